/*
 * Keeps an editable list of either applicants or proceeding participants and shows it in one
 * read-only grid through a single BindingSource. Whichever UstawDane overload ran last picks the
 * list and sets tryb to "W" or "U". Add and edit open a modal person or institution dialog whose
 * save and cancel events call back here, and edytowanyWnioskodawca tells the save handler whether
 * to append (-1) or overwrite at an index. Callers read edits back through the dajZakutalizowane
 * methods, and DajDaneOsobowe flattens the active list. Before any UstawDane call tryb is null, so
 * toolbar actions act on the participant list.
 */
using NotarisEKW.Dialogs;
using NordeZa;
using NordeZa.Typy;
using NordeZa.WnioskiStorage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls
{
    public partial class DaneWnioskodawcowUC : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Setting this stores the array only and does not rebuild the grid list; UstawDane does
        /// that. Edits made in the grid are read back through dajZakutalizowaneDaneWnioskodawcow,
        /// not through this property.
        /// </summary>
        public WnioskodawcaPostepowaniaPozwoleniaTyp[] Wnioskodawcy { get => wnioskodawcy; set => wnioskodawcy = value; }
        /// <summary>
        /// Like Wnioskodawcy, a plain setter that leaves listaUczestnikow and the grid untouched;
        /// UstawDane is the call that loads participants.
        /// </summary>
        public UczestnikPostepowaniaNotariuszTyp[] UczestnicyPostepowania { get => uczestnicyPostepowania; set => uczestnicyPostepowania = value; }
        public int Typ { get => typ; set => typ = value; }
        /// <summary>
        /// Passed as the argument when the next event is raised.
        /// </summary>
        public int TabID { get => tabID; set => tabID = value; }

        public event NextTab next;
        /// <summary>
        /// One BindingSource serves both lists; the bind methods swap its DataSource. A plain
        /// List&lt;T&gt; raises no change notifications, so every add, edit or delete ends with
        /// ResetBindings(false) to make the grid re-read the list.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// The open dialogs are kept in fields so the save and cancel handlers, which run while
        /// ShowDialog is still blocking, can close and dispose them.
        /// </summary>
        private NowaOsobaForm osobaFr;
        private NowaFirmaFRM firmaFR;
        /// <summary>
        /// Index into the active list of the entry being edited, or -1 when a new entry is being
        /// added. It is set before a dialog opens and reset to -1 by every save and cancel handler.
        /// </summary>
        private int edytowanyWnioskodawca;
        /// <summary>
        /// Wrapper objects shown in the grid; each holds the underlying record in DaneWnioskodawcy,
        /// which the save handlers replace in place.
        /// </summary>
        private List<Wnioskodawca> listaWnioskodawcow;
        private List<UczestnikPostepowania> listaUczestnikow;
        private WnioskodawcaPostepowaniaPozwoleniaTyp[] wnioskodawcy;
        /// <summary>
        /// "W" for applicants, "U" for participants; chooses which list the add, edit, delete and
        /// export code uses.
        /// </summary>
        private string tryb;
        private UczestnikPostepowaniaNotariuszTyp[] uczestnicyPostepowania;
        private int typ;
        private int tabID;

        public DaneWnioskodawcowUC()
        {
            InitializeComponent();

            // Starts the combo box on its first item, so the add button opens the person dialog
            // unless the user picks the institution entry.
            toolStripComboBox1.SelectedIndex = 0;
            // Both lists exist from the start, so counting, renumbering and exporting work before
            // UstawDane is called.
            listaUczestnikow = new List<UczestnikPostepowania>();
            listaWnioskodawcow = new List<Wnioskodawca>();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            next(tabID);
        }




        private void dodajWnioskodawceBT_Click(object sender, EventArgs e)
        {
            // -1 makes the save handler append the new entry rather than overwrite one.
            edytowanyWnioskodawca = -1;
            List<DaneOsobowe> dane = new List<DaneOsobowe>();
            dane.AddRange(EkwDict.DaneOsoboweExt);
            dane.AddRange(DajDaneOsobowe());

            // The combo box is a DropDownList set to index 0 in the constructor, so -1 only arises
            // if the selection is cleared elsewhere; in that case nothing opens.
            if (toolStripComboBox1.SelectedIndex != -1)
            {
                if (tryb == "W")
                {
                    // Index 0 is the natural-person item, any other index the institution item.
                    if (toolStripComboBox1.SelectedIndex == 0)
                    {
                        osobaFr = new NowaOsobaForm();

                        osobaFr.anulujEdycjeWnioskodawcyEV += AnulujEdycjeWnioskodawca;
                        osobaFr.zapisziZamknijWnioskodawceEV += ZapiszZmianyWnioskodawcy;
                        // The cast selects the applicant overload of the dialog's UstawDane,
                        // giving it no record so it opens empty.
                        osobaFr.UstawDane((WnioskodawcaPostepowaniaPozwoleniaTyp)null);
                        // Blocks until the dialog closes; the dialog's save or cancel event runs
                        // ZapiszZmianyWnioskodawcy or AnulujEdycjeWnioskodawca, which close it.
                        osobaFr.ShowDialog();
                    }
                    else
                    {
                        firmaFR = new NowaFirmaFRM();

                        firmaFR.anulujEdycjeWnioskodawcyEV += AnulujEdycjeWnioskodawca;
                        firmaFR.zapisziZamknijWnioskodawceEV += ZapiszZmianyWnioskodawcy;
                        firmaFR.UstawDane((WnioskodawcaPostepowaniaPozwoleniaTyp)null);
                        firmaFR.ShowDialog();
                    }
                }
                else
                {
                    if (toolStripComboBox1.SelectedIndex == 0)
                    {
                        osobaFr = new NowaOsobaForm();

                        osobaFr.anulujEdycjeUczestnikaEV += AnulujEdycjeUczestnika;
                        osobaFr.zapisziZamknijUczestnikaEV += ZapiszZmianyUczestnika;
                        osobaFr.ShowDialog();
                    }
                    else
                    {
                        firmaFR = new NowaFirmaFRM();
                        firmaFR.anulujEdycjeUczestnikaEV += AnulujEdycjeUczestnika;
                        firmaFR.zapisziZamknijUczestnikaEV += ZapiszZmianyUczestnika;
                        // The cast selects the participant overload, so the dialog opens empty for
                        // a new participant.
                        firmaFR.UstawDane((UczestnikPostepowaniaNotariuszTyp)null);
                        firmaFR.ShowDialog();
                    }
                }
            }
        }


        /// <summary>
        /// Cancel handler for applicant dialogs; the record argument is ignored. It closes and
        /// disposes whichever dialog fields are set and clears the edit index, leaving the list and
        /// grid unchanged.
        /// </summary>
        private void AnulujEdycjeWnioskodawca(WnioskodawcaPostepowaniaPozwoleniaTyp _osobaEdytowana)
        {
            if (osobaFr != null)
            {
                osobaFr.Close();
                osobaFr.Dispose();
            }
            if (firmaFR != null)
            {
                firmaFR.Close();
                firmaFR.Dispose();
            }
            edytowanyWnioskodawca = -1;


        }

        /// <summary>
        /// Save handler for applicant dialogs. With edytowanyWnioskodawca at -1 it appends: for a
        /// list of 2 entries the new record gets lp 3. Otherwise it overwrites: editing index 1
        /// sets lp to 2 and swaps the record inside the existing wrapper, so the entry keeps its
        /// place.
        /// </summary>
        private void ZapiszZmianyWnioskodawcy(WnioskodawcaPostepowaniaPozwoleniaTyp _osobaEdytowana)
        {
            if (edytowanyWnioskodawca == -1)
            {
                _osobaEdytowana.lp = listaWnioskodawcow.Count + 1;
                listaWnioskodawcow.Add(new Wnioskodawca(_osobaEdytowana));
            }
            else
            {
                _osobaEdytowana.lp = edytowanyWnioskodawca + 1;
                // Replacing the record inside the wrapper, rather than the wrapper itself, keeps
                // the entry at its current position in the grid.
                listaWnioskodawcow[edytowanyWnioskodawca].DaneWnioskodawcy = _osobaEdytowana;
                
            }
            if (osobaFr != null)
            {
                osobaFr.Close();
                osobaFr.Dispose();
            }
            if (firmaFR != null)
            {
                firmaFR.Close();
                firmaFR.Dispose();
            }
            edytowanyWnioskodawca = -1;
            // Refreshes the grid after the list change, because the list itself sends no
            // notifications.
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Cancel handler for participant dialogs; it works like AnulujEdycjeWnioskodawca but also
        /// refreshes the grid.
        /// </summary>
        private void AnulujEdycjeUczestnika(UczestnikPostepowaniaNotariuszTyp _osobaEdytowana)
        {
            if (osobaFr != null)
            {
                osobaFr.Close();
                osobaFr.Dispose();
            }
            if (firmaFR != null)
            {
                firmaFR.Close();
                firmaFR.Dispose();
            }
            edytowanyWnioskodawca = -1;
            bs.ResetBindings(false);

        }

        /// <summary>
        /// Save handler for participant dialogs, working like ZapiszZmianyWnioskodawcy: -1 appends
        /// with lp set to count + 1, and any other index overwrites the record at that index with
        /// lp set to index + 1.
        /// </summary>
        private void ZapiszZmianyUczestnika(UczestnikPostepowaniaNotariuszTyp _osobaEdytowana)
        {
            if (edytowanyWnioskodawca == -1)
            {
                _osobaEdytowana.lp = listaUczestnikow.Count + 1;
                listaUczestnikow.Add(new UczestnikPostepowania(_osobaEdytowana));
            }
            else
            {
                _osobaEdytowana.lp = edytowanyWnioskodawca + 1;
                listaUczestnikow[edytowanyWnioskodawca].DaneWnioskodawcy = _osobaEdytowana;

            }
            if (osobaFr != null)
            {
                osobaFr.Close();
                osobaFr.Dispose();
            }
            if (firmaFR != null)
            {
                firmaFR.Close();
                firmaFR.Dispose();
            }
            edytowanyWnioskodawca = -1;
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Loads applicants: a null array becomes an empty one, each record is wrapped in a new
        /// Wnioskodawca, the grid is bound to that list and the mode is set to "W". The participant
        /// list is left as it was, but the grid and toolbar now use only the applicant list.
        /// </summary>
        public void UstawDane(WnioskodawcaPostepowaniaPozwoleniaTyp[] _wnioskodawcy)
        {
            wnioskodawcy = _wnioskodawcy;
            if (wnioskodawcy == null)
            {
                wnioskodawcy = new WnioskodawcaPostepowaniaPozwoleniaTyp[0];
            }
            listaWnioskodawcow = new List<Wnioskodawca>();
            foreach (WnioskodawcaPostepowaniaPozwoleniaTyp wn in wnioskodawcy)
            {
                listaWnioskodawcow.Add(new Wnioskodawca(wn));
            }
            bindGVWnioskodawcy();
            tryb = "W";
        }

        /// <summary>
        /// Participant counterpart of the overload above: null becomes an empty array, each record
        /// is wrapped in UczestnikPostepowania, the grid is bound and the mode becomes "U".
        /// </summary>
        public void UstawDane(UczestnikPostepowaniaNotariuszTyp[] _uczestnicyPostępowania)
        {
            uczestnicyPostepowania = _uczestnicyPostępowania;
            if (uczestnicyPostepowania == null)
            {
                uczestnicyPostepowania = new UczestnikPostepowaniaNotariuszTyp[0];
            }
            listaUczestnikow = new List<UczestnikPostepowania>();
            foreach (UczestnikPostepowaniaNotariuszTyp up in uczestnicyPostepowania)
            {
                listaUczestnikow.Add(new UczestnikPostepowania(up));
            }
            bindGVUczestnicy();
            tryb = "U";
        }

        private void bindGVUczestnicy()
        {
            // With auto-generation off, only the three designer columns show, and they bind
            // through their DataPropertyName values Lp, NazwaWnioskodawcy and AdresDoreczen.
            listaGV.AutoGenerateColumns = false;
            this.bs.DataSource = listaUczestnikow;
            this.listaGV.DataSource = bs;
            // Makes the first row current, or does nothing when the list is empty.
            bs.MoveFirst();
        }

        private void bindGVWnioskodawcy()
        {
            listaGV.AutoGenerateColumns = false;
            this.bs.DataSource = listaWnioskodawcow;
            this.listaGV.DataSource = bs;
            bs.MoveFirst();
        }

        /// <summary>
        /// Returns the current participant records in list order, including any edits and
        /// deletions; an empty list gives an empty array.
        /// </summary>
        public UczestnikPostepowaniaNotariuszTyp[] dajZakutalizowaneDaneUczestnikow()
        {
            List<UczestnikPostepowaniaNotariuszTyp> dane = new List<UczestnikPostepowaniaNotariuszTyp>();
            foreach (UczestnikPostepowania up in listaUczestnikow)
            {
                dane.Add(up.DaneWnioskodawcy);
            }
            return dane.ToArray();
        }

        /// <summary>
        /// Returns the current applicant records in list order; this, not the Wnioskodawcy
        /// property, reflects what the user changed.
        /// </summary>
        public WnioskodawcaPostepowaniaPozwoleniaTyp[] dajZakutalizowaneDaneWnioskodawcow()
        {
            List<WnioskodawcaPostepowaniaPozwoleniaTyp> dane = new List<WnioskodawcaPostepowaniaPozwoleniaTyp>();
            foreach (Wnioskodawca wn in listaWnioskodawcow)
            {
                dane.Add(wn.DaneWnioskodawcy);
            }
            return dane.ToArray();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // MultiSelect is false and selection is by full row, so at most one row is selected. A
            // BindingSource over a List<T> offers no sorting, so the row index equals the list
            // index.
            if (listaGV.SelectedRows.Count > 0)
            {
                int idx = listaGV.SelectedRows[0].Index;
                if (tryb == "W")
                {
                    listaWnioskodawcow.RemoveAt(idx);
                }
                else
                {
                    listaUczestnikow.RemoveAt(idx);
                }
            }
            // Renumbering runs even when nothing was removed. After deleting the second of three
            // entries, the remaining two get Lp 1 and 2.
            NadajNumery();

            listaGV.ClearSelection();
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Numbers the Lp of every wrapper from 1 in list order, applicant and participant lists
        /// separately, so both stay gap-free.
        /// </summary>
        private void NadajNumery()
        {
            int licznik = 1;
            if (listaWnioskodawcow != null)
            {
                foreach (Wnioskodawca wn in listaWnioskodawcow)
                {
                    wn.Lp = licznik;
                    licznik++;
                }
            }
            licznik = 1;
            if (listaUczestnikow != null)
            {
                foreach (UczestnikPostepowania up in listaUczestnikow)
                {
                    up.Lp = licznik;
                    licznik++;
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (listaGV.SelectedRows.Count > 0)
            {
                int idx = listaGV.SelectedRows[0].Index;
                // Storing the index makes the save handler overwrite this entry instead of
                // appending.
                edytowanyWnioskodawca = idx;
                if (tryb == "W")
                {
                    // The dialog kind comes from the entry's own Typ ("O" opens the person dialog,
                    // anything else the institution dialog), not from the combo box.
                    if (listaWnioskodawcow[idx].Typ == "O")
                    {
                        osobaFr = new NowaOsobaForm();

                        osobaFr.anulujEdycjeWnioskodawcyEV += AnulujEdycjeWnioskodawca;
                        osobaFr.zapisziZamknijWnioskodawceEV += ZapiszZmianyWnioskodawcy;
                        // The dialog is filled with the stored record so the user edits the
                        // existing values.
                        osobaFr.UstawDane(listaWnioskodawcow[idx].DaneWnioskodawcy);
                        osobaFr.ShowDialog();
                    }
                    else
                    {
                        firmaFR = new NowaFirmaFRM();

                        firmaFR.anulujEdycjeWnioskodawcyEV += AnulujEdycjeWnioskodawca;
                        firmaFR.zapisziZamknijWnioskodawceEV += ZapiszZmianyWnioskodawcy;
                        firmaFR.UstawDane(listaWnioskodawcow[idx].DaneWnioskodawcy);
                        firmaFR.ShowDialog();
                    }
                }
                else
                {
                    if (listaUczestnikow[idx].Typ == "O")
                    {
                        osobaFr = new NowaOsobaForm();

                        osobaFr.anulujEdycjeUczestnikaEV += AnulujEdycjeUczestnika;
                        osobaFr.zapisziZamknijUczestnikaEV += ZapiszZmianyUczestnika;
                        osobaFr.UstawDane(listaUczestnikow[idx].DaneWnioskodawcy);
                        osobaFr.ShowDialog();
                    }
                    else
                    {
                        firmaFR = new NowaFirmaFRM();
                        firmaFR.anulujEdycjeUczestnikaEV += AnulujEdycjeUczestnika;
                        firmaFR.zapisziZamknijUczestnikaEV += ZapiszZmianyUczestnika;
                        firmaFR.UstawDane(listaUczestnikow[idx].DaneWnioskodawcy);
                        firmaFR.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Gives this control a validation hook that accepts any state.
        /// </summary>
        public bool Sprawdz()
        {
            return true;
        }

        /// <summary>
        /// Wired to CellContentDoubleClick in the designer, so double-clicking cell content does
        /// the same as the edit button. The null sender and args are fine because the edit handler
        /// does not read them.
        /// </summary>
        private void listaGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            toolStripButton2_Click(null, null);
        }

        /// <summary>
        /// Flattens the active list into DaneOsobowe records, one per entry, in list order. Typ
        /// marks the source list, and Rodzaj is "O" for a person or "F" for an institution. When
        /// tryb is null, neither branch runs and the result is an empty array.
        /// </summary>
        public DaneOsobowe[] DajDaneOsobowe()
        {
            List<DaneOsobowe> result = new List<DaneOsobowe>();
            if (tryb == "W")
            {
                if (listaWnioskodawcow != null)
                {
                    foreach (Wnioskodawca wn in listaWnioskodawcow)
                    {
                        DaneOsobowe dane = new DaneOsobowe();
                        dane.Typ = "Wnioskodawca";
                        // The address is copied only when the wrapper reports one. Every field
                        // except kraj is read through a cast to SkroconeDaneAdresoweTyp, so any
                        // other address type throws InvalidCastException here.
                        if (wn.AdresDoreczen != null)
                        {
                            dane.Ulica = ((SkroconeDaneAdresoweTyp)wn.DaneWnioskodawcy.adresDoreczenia).ulica;
                            dane.Kraj = wn.DaneWnioskodawcy.adresDoreczenia.kraj;
                            dane.Miasto = ((SkroconeDaneAdresoweTyp)wn.DaneWnioskodawcy.adresDoreczenia).miejscowosc;
                            dane.Poczta = ((SkroconeDaneAdresoweTyp)wn.DaneWnioskodawcy.adresDoreczenia).poczta;
                            dane.Kod = ((SkroconeDaneAdresoweTyp)wn.DaneWnioskodawcy.adresDoreczenia).kodPocztowy;
                            dane.NrDomu = ((SkroconeDaneAdresoweTyp)wn.DaneWnioskodawcy.adresDoreczenia).nrDomu;
                            dane.NrLokalu = ((SkroconeDaneAdresoweTyp)wn.DaneWnioskodawcy.adresDoreczenia).nrLokalu;
                        }
                        if (wn.DaneWnioskodawcy.Item != null)
                        {
                            if (wn.DaneWnioskodawcy.Item is PelneDaneOsoboweTyp daneOsob)
                            {
                                dane.Rodzaj = "O";
                                dane.Imie1 = daneOsob.imie1;
                                dane.Imie2 = daneOsob.imie2;
                                dane.ImieOjca = daneOsob.imieOjca;
                                dane.ImieMatki = daneOsob.imieMatki;
                                dane.Nazwisko1 = daneOsob.nazwisko1;
                                dane.Nazwisko2 = daneOsob.nazwisko2;
                                // A PESEL is taken only when Items holds more than one element and
                                // the first is a string; a single-element Items leaves Pesel
                                // unset. Items has no null check here, so a null Items throws from
                                // Count().
                                if (daneOsob.Items.Count() > 1)
                                {
                                    if (daneOsob.Items[0] is string pesel)
                                    {
                                        dane.Pesel = pesel;
                                    }
                                }
                            }
                            if (wn.DaneWnioskodawcy.Item is DaneInstytucjiTyp daneInst)
                            {
                                dane.Rodzaj = "F";
                                dane.Nazwa = daneInst.nazwa;
                                dane.Siedziba = daneInst.siedziba;
                                if (daneInst.Items != null)
                                {
                                    if (daneInst.Items.Count() > 1)
                                    {
                                        // The cast needs Items[0] to be a string, and as with
                                        // PESEL the value is copied only when more than one
                                        // element is present.
                                        dane.Regon = (string)daneInst.Items[0];
                                    }
                                }
                                if (daneInst.Items1 != null)
                                {
                                    if (daneInst.Items1.Count() > 1)
                                    {
                                        // Same rule for the KRS number: copied only from the first
                                        // of at least two Items1 elements, which must be a string.
                                        dane.Krs = (string)daneInst.Items1[0];
                                    }
                                }
                                if (daneInst.innyIdentyfikatorWartosc != null)
                                {
                                    dane.InnyIdId = daneInst.innyIdentyfikatorWartosc;
                                }
                                if (daneInst.innyIdentyfikatorRodzaj != null)
                                {
                                    dane.InnyIdRodzaj = daneInst.innyIdentyfikatorRodzaj;
                                }
                            }
                        }
                        result.Add(dane);
                    }
                }
            }

            // Participant branch mirroring the applicant one; it differs only in the source list
            // and the Typ label.
            if (tryb == "U")
            {
                if (listaUczestnikow != null)
                {
                    foreach (UczestnikPostepowania up in listaUczestnikow)
                    {
                        DaneOsobowe dane = new DaneOsobowe();
                        dane.Typ = "Uczestnik";
                        if (up.AdresDoreczen != null)
                        {
                            dane.Ulica = ((SkroconeDaneAdresoweTyp)up.DaneWnioskodawcy.adresDoreczenia).ulica;
                            dane.Kraj = up.DaneWnioskodawcy.adresDoreczenia.kraj;
                            dane.Miasto = ((SkroconeDaneAdresoweTyp)up.DaneWnioskodawcy.adresDoreczenia).miejscowosc;
                            dane.Poczta = ((SkroconeDaneAdresoweTyp)up.DaneWnioskodawcy.adresDoreczenia).poczta;
                            dane.Kod = ((SkroconeDaneAdresoweTyp)up.DaneWnioskodawcy.adresDoreczenia).kodPocztowy;
                            dane.NrDomu = ((SkroconeDaneAdresoweTyp)up.DaneWnioskodawcy.adresDoreczenia).nrDomu;
                            dane.NrLokalu = ((SkroconeDaneAdresoweTyp)up.DaneWnioskodawcy.adresDoreczenia).nrLokalu;
                        }
                        if (up.DaneWnioskodawcy.Item != null)
                        {
                            if (up.DaneWnioskodawcy.Item is PelneDaneOsoboweTyp daneOsob)
                            {
                                dane.Rodzaj = "O";
                                dane.Imie1 = daneOsob.imie1;
                                dane.Imie2 = daneOsob.imie2;
                                dane.ImieOjca = daneOsob.imieOjca;
                                dane.ImieMatki = daneOsob.imieMatki;
                                dane.Nazwisko1 = daneOsob.nazwisko1;
                                dane.Nazwisko2 = daneOsob.nazwisko2;
                                // As in the applicant branch, Items must be non-null, and a PESEL
                                // is read only when there are at least two elements and the first
                                // is a string.
                                if (daneOsob.Items.Count() > 1)
                                {
                                    if (daneOsob.Items[0] is string pesel)
                                    {
                                        dane.Pesel = pesel;
                                    }
                                }
                            }
                            if (up.DaneWnioskodawcy.Item is DaneInstytucjiTyp daneInst)
                            {
                                dane.Rodzaj = "F";
                                dane.Nazwa = daneInst.nazwa;
                                dane.Siedziba = daneInst.siedziba;
                                if (daneInst.Items != null)
                                {
                                    if (daneInst.Items.Count() > 1)
                                    {
                                        dane.Regon = (string)daneInst.Items[0];
                                    }
                                }
                                if (daneInst.Items1 != null)
                                {
                                    if (daneInst.Items1.Count() > 1)
                                    {
                                        dane.Krs = (string)daneInst.Items1[0];
                                    }
                                }
                                if (daneInst.innyIdentyfikatorWartosc != null)
                                {
                                    dane.InnyIdId = daneInst.innyIdentyfikatorWartosc;
                                }
                                if (daneInst.innyIdentyfikatorRodzaj != null)
                                {
                                    dane.InnyIdRodzaj = daneInst.innyIdentyfikatorRodzaj;
                                }
                            }
                        }
                        result.Add(dane);
                    }
                }
            }
            return result.ToArray();
        }

        private void listaGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
