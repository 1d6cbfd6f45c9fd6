/*
 * Shows a read-only grid of personal-data entries where the user picks one to copy. The choice is
 * reported through wybranoEV, and cancelling through anulujEV. The constructor fills lista with
 * the entries in DodajWniosekFRM.ZestawDanychOsobowychPrzekazanych and binds it to the grid
 * through bs. UstawDane later rebuilds lista from EkwDict.DaneOsoboweExt plus those same entries,
 * keeping only the Rodzaj chosen by the mode. Each rebuild runs KonwertujDaneOsobowe, which swaps
 * every entry's Osoba for a cleaned copy and shows the red warning labels when any field changed.
 * The form never closes itself; its owner reacts to both events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NordeZa.Typy;
using NordeZa.WnioskiStorage;
using NordeZa;

namespace NotarisEKW.Dialogs.Common
{
    public partial class KopijuDaneFRM : Form
    {
        /// <summary>
        /// Raised by the Anuluj button without a null check, so the owner must subscribe before
        /// showing the form.
        /// </summary>
        public event Anuluj anulujEV;
        /// <summary>
        /// Raised with the chosen entry's Osoba by the Wybierz button or a grid double-click, also
        /// without a null check.
        /// </summary>
        public event WybranoOsobe wybranoEV;

        /// <summary>
        /// Mode set by UstawDane: 0 keeps entries with Rodzaj "O", any other value keeps Rodzaj
        /// "F".
        /// </summary>
        private int tryb;
        public int Tryb
        {
            get
            {
                return tryb;
            }

            set
            {
                tryb = value;
            }
        }

        /// <summary>
        /// Backing list for the grid; its order is the grid's row order, which the selection
        /// handlers use to index it.
        /// </summary>
        List<DaneOsoboweRozszerzony> lista = new List<DaneOsoboweRozszerzony>();

        BindingSource bs = new BindingSource();

        public KopijuDaneFRM()
        {
            InitializeComponent();

            lista = new List<DaneOsoboweRozszerzony>();
            // Turned off so only the three designer columns appear, each bound through its
            // DataPropertyName.
            listaGV.AutoGenerateColumns = false;
           
         
            // Passed entries are shown here unfiltered and unconverted until UstawDane runs.
            if (DodajWniosekFRM.ZestawDanychOsobowychPrzekazanych != null && DodajWniosekFRM.ZestawDanychOsobowychPrzekazanych.Daneosobowe.Length > 0)
            {
                foreach (var f in DodajWniosekFRM.ZestawDanychOsobowychPrzekazanych.Daneosobowe)
                {
                    lista.Add(new DaneOsoboweRozszerzony(f));
                }
            }

            


            bs.DataSource = lista;
            listaGV.DataSource = bs;
            bs.MoveFirst();
        }

        public void UstawDane(int _tryb)
        {
            tryb = _tryb;
            // Cleared in place rather than replaced, because bs still points at this same list
            // instance.
            lista.Clear();


            foreach (DaneOsobowe f in EkwDict.DaneOsoboweExt)
            {
                if (tryb == 0)
                {
                    if (f.Rodzaj == "O")
                        lista.Add(new DaneOsoboweRozszerzony(f));
                }
                else
                    if (f.Rodzaj == "F")
                    lista.Add(new DaneOsoboweRozszerzony(f));

                // Runs the cleaning pass over every entry added so far, once for each dictionary
                // item.
                KonwertujDaneOsobowe();
            }

            if (DodajWniosekFRM.ZestawDanychOsobowychPrzekazanych != null && DodajWniosekFRM.ZestawDanychOsobowychPrzekazanych.Daneosobowe.Length > 0)
            {
                foreach (var f in DodajWniosekFRM.ZestawDanychOsobowychPrzekazanych.Daneosobowe)
                {
                    if (tryb == 0)
                    {
                        if (f.Rodzaj == "O")
                            lista.Add(new DaneOsoboweRozszerzony(f));
                    }
                    else
                        if (f.Rodzaj == "F")
                        lista.Add(new DaneOsoboweRozszerzony(f));
                }

                KonwertujDaneOsobowe();
            }

            // List<T> raises no change notifications, so the grid is told to re-read every row;
            // false means the column schema is unchanged.
            bs.ResetBindings(false);
        }




        private void zapiszBT_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; with none selected the click
            // does nothing.
            if (listaGV.SelectedRows.Count > 0)
            {
                // The row index doubles as the lista index because the grid is bound straight to
                // lista through bs.
                int row = listaGV.SelectedRows[0].Index;
                wybranoEV(lista[row].Osoba);
            }
        }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            // Only raises the event; closing or hiding the form is left to the subscriber.
            anulujEV();
        }

        private void listaGV_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the selected row rather than e.RowIndex, so a double-click behaves like the
            // Wybierz button.
            if (listaGV.SelectedRows.Count > 0)
            {
                int row = listaGV.SelectedRows[0].Index;
                wybranoEV(lista[row].Osoba);
            }
        }

        private void KonwertujDaneOsobowe()
        {
            // Counts changed fields across all entries. For example, two changed fields in one
            // entry and one in another give 3, which shows the warnings.
            int zmienionePola = 0;
          

            foreach (var f in lista)
            {
                // f.Osoba is replaced by this object below, so it carries only the fields set in
                // this loop.
                DaneOsobowe ds = new DaneOsobowe();

                ds.Imie1 = Helpers.RemoveBadChars(f.Osoba.Imie1, "#");
                if (ds.Imie1 != f.Osoba.Imie1)
                    zmienionePola++;

                ds.Imie2 = Helpers.RemoveBadChars(f.Osoba.Imie2, "#");
                if (ds.Imie2 != f.Osoba.Imie2)
                    zmienionePola++;

                ds.ImieMatki = Helpers.RemoveBadChars(f.Osoba.ImieMatki, "#");
                if (ds.ImieMatki != f.Osoba.ImieMatki)
                    zmienionePola++;

                ds.ImieOjca = Helpers.RemoveBadChars(f.Osoba.ImieOjca, "#");
                if (ds.ImieOjca != f.Osoba.ImieOjca)
                    zmienionePola++;

                ds.InnyIdId = Helpers.RemoveBadChars(f.Osoba.InnyIdId, "#");
                if (ds.InnyIdId != f.Osoba.InnyIdId)
                    zmienionePola++;

                ds.InnyIdRodzaj = Helpers.RemoveBadChars(f.Osoba.InnyIdRodzaj, "#");
                if (ds.InnyIdRodzaj != f.Osoba.InnyIdRodzaj)
                    zmienionePola++;


                ds.Kod = Helpers.RemoveBadChars(f.Osoba.Kod, "#");
                if (ds.Kod != f.Osoba.Kod)
                    zmienionePola++;

                ds.Kraj = Helpers.RemoveBadChars(f.Osoba.Kraj, "#");
                if (ds.Kraj != f.Osoba.Kraj)
                    zmienionePola++;

                // Krs, Nip, Pesel and Regon go through RemoveNotDigits instead of RemoveBadChars;
                // the warning text calls these the numeric fields.
                ds.Krs = Helpers.RemoveNotDigits(f.Osoba.Krs);
                if (ds.Krs != f.Osoba.Krs)
                    zmienionePola++;

                ds.Miasto = Helpers.RemoveBadChars(f.Osoba.Miasto, "#");
                if (ds.Miasto != f.Osoba.Miasto)
                    zmienionePola++;

                ds.Nazwa = Helpers.RemoveBadChars(f.Osoba.Nazwa, "#");
                if (ds.Nazwa != f.Osoba.Nazwa)
                    zmienionePola++;

                ds.Nazwisko1 = Helpers.RemoveBadChars(f.Osoba.Nazwisko1, "#");
                if (ds.Nazwisko1 != f.Osoba.Nazwisko1)
                    zmienionePola++;

                ds.Nazwisko2 = Helpers.RemoveBadChars(f.Osoba.Nazwisko2, "#");
                if (ds.Nazwisko2 != f.Osoba.Nazwisko2)
                    zmienionePola++;

                ds.Nip = Helpers.RemoveNotDigits(f.Osoba.Nip);
                if (ds.Nip != f.Osoba.Nip)
                    zmienionePola++;

                ds.NrDomu = Helpers.RemoveBadChars(f.Osoba.NrDomu, "#");
                if (ds.NrDomu != f.Osoba.NrDomu)
                    zmienionePola++;

                ds.NrLokalu = Helpers.RemoveBadChars(f.Osoba.NrLokalu, "#");
                if (ds.NrLokalu != f.Osoba.NrLokalu)
                    zmienionePola++;

                ds.Pesel = Helpers.RemoveNotDigits(f.Osoba.Pesel);
                if (ds.Pesel != f.Osoba.Pesel)
                    zmienionePola++;

                ds.Poczta = Helpers.RemoveBadChars(f.Osoba.Poczta, "#");
                if (ds.Poczta != f.Osoba.Poczta)
                    zmienionePola++;

                ds.Regon = Helpers.RemoveNotDigits(f.Osoba.Regon);
                if (ds.Regon != f.Osoba.Regon)
                    zmienionePola++;

                ds.Siedziba = Helpers.RemoveBadChars(f.Osoba.Siedziba, "#");
                if (ds.Siedziba != f.Osoba.Siedziba)
                    zmienionePola++;

                ds.Ulica = Helpers.RemoveBadChars(f.Osoba.Ulica, "#");
                if (ds.Ulica != f.Osoba.Ulica)
                    zmienionePola++;

                // Typ and Rodzaj are copied unchanged and never count as changes.
                ds.Typ = f.Osoba.Typ;
                ds.Rodzaj = f.Osoba.Rodzaj;

                f.Osoba = ds;



            }

            // The labels are only ever shown here, never hidden again, so they stay visible for
            // the rest of this form's life.
            if (zmienionePola > 0)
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
