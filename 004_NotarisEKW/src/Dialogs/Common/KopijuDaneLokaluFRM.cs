/*
 * Shows a read-only list of premises data for the user to pick one, and passes the pick out
 * through events instead of a dialog result. The list is filled from the shared set on
 * DodajWniosekFRM at construction and can be refilled by UstawDane. Choosing a row by the
 * "Wybierz" button or a double-click raises wybranoEV with that item, and "Anuluj" raises
 * anulujEV.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NordeZa;

namespace NotarisEKW.Dialogs.Common
{
    public partial class KopijuDaneLokaluFRM : Form
    {
        /// <summary>
        /// The binding source and grid hold this one instance, so it is only changed in place,
        /// never replaced after binding.
        /// </summary>
        private List<WnioskiStorage.DaneLokalu> lista = new List<WnioskiStorage.DaneLokalu>();
        private BindingSource bs = new BindingSource();

        public event Anuluj anulujEV;
        public event WybranoLokal wybranoEV;

        public KopijuDaneLokaluFRM()
        {
            InitializeComponent();
            lista = new List<WnioskiStorage.DaneLokalu>();
            // Keeps the grid to the three designer columns bound to Id, Opis and Adres rather than
            // one column per property.
            listaGV.AutoGenerateColumns = false;
            if (DodajWniosekFRM.ZestawDanychLokaliPrzekazanych != null && DodajWniosekFRM.ZestawDanychLokaliPrzekazanych.DaneLokali.Length > 0)
            {
                lista.AddRange(DodajWniosekFRM.ZestawDanychLokaliPrzekazanych.DaneLokali);
            }
            bs.DataSource = lista;
            listaGV.DataSource = bs;
            bs.MoveFirst();
        }

        /// <summary>
        /// Replaces the list with the given items followed by the shared set, e.g. 2 passed plus 3
        /// shared gives 5 rows; a null array adds only the shared set.
        /// </summary>
        public void UstawDane(WnioskiStorage.DaneLokalu[] daneLokali)
        {
            lista.Clear();
            if (daneLokali != null)
            {
                lista.AddRange(daneLokali);
            }
            if (DodajWniosekFRM.ZestawDanychLokaliPrzekazanych != null && DodajWniosekFRM.ZestawDanychLokaliPrzekazanych.DaneLokali.Length > 0)
            {
                lista.AddRange(DodajWniosekFRM.ZestawDanychLokaliPrzekazanych.DaneLokali);
            }
            // List<T> raises no change events, so the grid is refreshed here by hand.
            bs.ResetBindings(false);
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {
            if (listaGV.SelectedRows.Count > 0)
            {
                // A List<T> source cannot be sorted through the binding, so the row index equals
                // the position in lista.
                int index = listaGV.SelectedRows[0].Index;
                wybranoEV(lista[index]);
            }
        }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            anulujEV();
        }

        private void listaGV_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Full-row selection with MultiSelect off leaves at most one selected row; a
            // double-click on the header row, with nothing selected, does nothing.
            if (listaGV.SelectedRows.Count > 0)
            {
                int index = listaGV.SelectedRows[0].Index;
                wybranoEV(lista[index]);
            }
        }
        // metoda niszczy nieprawidłowe znaki w załadowanyvh danych
        private void KonwertujDaneLokalue()
        {
            int zm = 0;
            foreach (WnioskiStorage.DaneLokalu dl in lista)
            {
                // Builds a copy with each text field passed through RemoveBadChars with "#", and
                // rebuilds each nested array item by item with Ilosc kept unchanged.
                WnioskiStorage.DaneLokalu srd = new WnioskiStorage.DaneLokalu();
                srd.Id = Helpers.RemoveBadChars(dl.Id, "#");
                srd.Ulica = Helpers.RemoveBadChars(dl.Ulica, "#");
                srd.NrBudynku = Helpers.RemoveBadChars(dl.NrBudynku, "#");
                srd.NrLokalu = Helpers.RemoveBadChars(dl.NrLokalu, "#");
                srd.PolozenieDzielnica = Helpers.RemoveBadChars(dl.PolozenieDzielnica, "#");
                srd.PolozenieGmina = Helpers.RemoveBadChars(dl.PolozenieGmina, "#");
                srd.PolozenieMiejscowosc = Helpers.RemoveBadChars(dl.PolozenieMiejscowosc, "#");
                srd.PolozeniePowiat = Helpers.RemoveBadChars(dl.PolozeniePowiat, "#");
                srd.PolozenieWojewodztwo = Helpers.RemoveBadChars(dl.PolozenieWojewodztwo, "#");
                srd.Przeznaczenie = Helpers.RemoveBadChars(dl.Przeznaczenie, "#");
                if (dl.PomieszczeniePrzynalezne != null)
                {
                    srd.PomieszczeniePrzynalezne = new WnioskiStorage.ElementIlosc[dl.PomieszczeniePrzynalezne.Length];
                    for (int i = 0; i < dl.PomieszczeniePrzynalezne.Length; i++)
                    {
                        srd.PomieszczeniePrzynalezne[i] = new WnioskiStorage.ElementIlosc()
                        {
                            Ilosc = dl.PomieszczeniePrzynalezne[i].Ilosc,
                            Opis = Helpers.RemoveBadChars(dl.PomieszczeniePrzynalezne[i].Opis, "#"),
                        };
                    }
                }
                if (dl.RodzajIzby != null)
                {
                    srd.RodzajIzby = new WnioskiStorage.ElementIlosc[dl.RodzajIzby.Length];
                    for (int i = 0; i < dl.RodzajIzby.Length; i++)
                    {
                        srd.RodzajIzby[i] = new WnioskiStorage.ElementIlosc()
                        {
                            Ilosc = dl.RodzajIzby[i].Ilosc,
                            Opis = Helpers.RemoveBadChars(dl.RodzajIzby[i].Opis, "#"),
                        };
                    }
                }
            }
            // The two red labels hold one warning split over two lines, so both are shown
            // together.
            if (zm > 0)
            {
                errER.Visible = true;
                errER2.Visible = true;
            }
        }

        private void listaGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
