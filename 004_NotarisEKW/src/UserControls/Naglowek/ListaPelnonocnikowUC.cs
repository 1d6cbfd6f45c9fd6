/*
 * Keeps an editable list of the entries shown as "Dane pełnomocnika / przedstawiciela ustawowego"
 * in a read-only grid bound to a plain list through a BindingSource. UstawDane loads wrapped
 * entries, and the toolbar opens a person or entity dialog modally. Each dialog reports back
 * through a save event or a cancel event, and the save handler appends or replaces a row depending
 * on edytowany. DajZaktualizowaneDane renumbers and unwraps the list for the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NotarisEKW.Good;
using NordeZa;
using NotarisEKW.Dialogs.Naglowek;

namespace NotarisEKW.UserControls.Naglowek
{
    public partial class ListaPelnonocnikowUC : UserControl
    {
        /// <summary>
        /// Holds the dialog currently shown; the save and cancel handlers close it, so it must be
        /// assigned before ShowDialog.
        /// </summary>
        private Form currForm = null;
        private BindingSource bs = new BindingSource();
        List<PelnomocnikPostepowaniaTypRozszerzony> lista = null;
        /// <summary>
        /// -1 means the next save appends a new entry; any other value is the list index being
        /// replaced. Both handlers reset it to -1.
        /// </summary>
        private int edytowany = -1;

        public ListaPelnonocnikowUC()
        {
            InitializeComponent();

            lista = new List<PelnomocnikPostepowaniaTypRozszerzony>();
            
            // Only the designer columns are shown, matched to the wrapper by DataPropertyName.
            listaGV.AutoGenerateColumns = false;
            

            // Preselects the first type so the add button always has a valid index (0 and 2 open
            // the person dialog, 1 and 3 the entity dialog).
            nowyWnioskodawcaTypCB.SelectedIndex = 0;


            bs.DataSource = lista;
            listaGV.DataSource = bs;
            bs.MoveFirst();

        }

        /// <summary>
        /// Appends to the current list without clearing it, keeping each entry's incoming lp.
        /// </summary>
        public void UstawDane(PelnomocnikPostepowaniaTyp[] _pelnomocnicy)
        {
            if(_pelnomocnicy != null)
            {
                foreach(PelnomocnikPostepowaniaTyp tmp in _pelnomocnicy)
                lista.Add(new PelnomocnikPostepowaniaTypRozszerzony(tmp));
            }
            // A List<T> raises no change notifications, so the grid is refreshed by hand here and
            // after every edit.
            bs.ResetBindings(false);
        }

        public PelnomocnikPostepowaniaTyp[] DajZaktualizowaneDane()
        {
            // Renumbering first makes the exported lp values run 1..n in list order.
            NadajNumery();
            List<PelnomocnikPostepowaniaTyp> _pelnomocnicy = new List<PelnomocnikPostepowaniaTyp>();
            foreach(PelnomocnikPostepowaniaTypRozszerzony tmp in lista)
            _pelnomocnicy.Add(tmp.Pelnonocnik);
            return _pelnomocnicy.ToArray();
        }

        private void dodajWnioskodawceBT_Click(object sender, EventArgs e)
        {
            // Osoba pelnomocnik fizyczny lub przedstawiciel ustawowy
            if(nowyWnioskodawcaTypCB.SelectedIndex == 0 || nowyWnioskodawcaTypCB.SelectedIndex == 2)
            {
                PrzedstawicielOsobaFRM f = new PrzedstawicielOsobaFRM();
                // The combo index is passed on so the dialog knows which role it is creating.
                f.UstawDane(null, nowyWnioskodawcaTypCB.SelectedIndex);
                f.anulujEdycjeEV += anulujZadanie;
                f.zapisziZamknijEV += ZapisziZakonczEvent;
                currForm = f;
                currForm.ShowDialog();
            }
            // Podmiot pelnomicienik lub przedstawiciel ustawowy
            if (nowyWnioskodawcaTypCB.SelectedIndex == 1 || nowyWnioskodawcaTypCB.SelectedIndex == 3)
            {
                PrzedstawicielPodmiotFRM f = new PrzedstawicielPodmiotFRM();
                f.UstawDane(null, nowyWnioskodawcaTypCB.SelectedIndex);
                f.anulujEdycjeEV += anulujZadanie;
                f.zapisziZamknijEV += ZapisziZakonczEvent;
                currForm = f;
                currForm.ShowDialog();
            }
        }

        /// <summary>
        /// Appends with lp = Count + 1 (two rows give 3) when adding; otherwise it keeps the
        /// replaced row's Lp.
        /// </summary>
        private void ZapisziZakonczEvent(object _obiekt)
        {
            PelnomocnikPostepowaniaTyp pelnomocnik = (PelnomocnikPostepowaniaTyp)_obiekt;

            if(edytowany < 0)
            {
                pelnomocnik.lp = lista.Count + 1;
                lista.Add(new PelnomocnikPostepowaniaTypRozszerzony(pelnomocnik));
            }
            else
            {
                pelnomocnik.lp = lista[edytowany].Lp;
                lista[edytowany] = new PelnomocnikPostepowaniaTypRozszerzony(pelnomocnik);
            }
            bs.ResetBindings(false);
            // Closing the dialog from its own event ends the modal ShowDialog call that opened it.
            currForm.Close();

            edytowany = -1;
        }

        private void anulujZadanie()
        {
            edytowany = -1;
            currForm.Close();
        }


        public bool Sprawdz()
        {
            return true;
        }

        private void editTSBT_Click(object sender, EventArgs e)
        {
            if (listaGV.SelectedRows.Count > 0)
            {
                // The row index is used directly as the list index, relying on the grid showing
                // the list in its own order.
                int index = listaGV.SelectedRows[0].Index;

                PelnomocnikPostepowaniaTyp pelnomocnik = lista[index].Pelnonocnik;

                if (pelnomocnik.Item is RozszerzoneDaneOsoboweTyp)
                {
                    PrzedstawicielOsobaFRM f = new PrzedstawicielOsobaFRM();
                    f.UstawDane(pelnomocnik);
                    f.anulujEdycjeEV += anulujZadanie;
                    f.zapisziZamknijEV += ZapisziZakonczEvent;
                    currForm = f;
                }
                if (pelnomocnik.Item is RozszerzoneDaneInstytucjiTyp)
                {
                    PrzedstawicielPodmiotFRM f = new PrzedstawicielPodmiotFRM();
                    f.UstawDane(pelnomocnik);
                    f.anulujEdycjeEV += anulujZadanie;
                    f.zapisziZamknijEV += ZapisziZakonczEvent;
                    currForm = f;
                }
                // Set before showing the dialog so the save handler replaces this entry instead of
                // appending.
                edytowany = index;
                currForm.ShowDialog();
            }
        }

        private void usunBTTS_Click(object sender, EventArgs e)
        {
            if (listaGV.SelectedRows.Count > 0)
            {
                lista.RemoveAt(listaGV.SelectedRows[0].Index);
                listaGV.ClearSelection();
                // Closes gaps after a delete, e.g. removing row 2 of 3 turns the old row 3 into 2.
                NadajNumery();
                bs.ResetBindings(false);
            }
        }

        private void NadajNumery()
        {
            int i = 1;
            foreach (PelnomocnikPostepowaniaTypRozszerzony pelnomocnik in lista)
            {
                // Both numbers are kept in step because the grid shows the wrapper's Lp while the
                // export returns the wrapped object.
                pelnomocnik.Pelnonocnik.lp = i;
                pelnomocnik.Lp = i;
                i++;
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void listaGV_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses the edit handler, which ignores both arguments and acts on the selected row.
            editTSBT_Click(null, null);
        }
    }
}
