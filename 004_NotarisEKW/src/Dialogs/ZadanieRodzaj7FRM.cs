/*
 * Edits one land-register request task held in a NotZadanieRodzaj7Typ: the user either types a
 * register number or points to a register entry created in the application, then ticks which
 * sections (I-O, I-SP, II, III, IV) to fill, and each tick enables that section's editor tab.
 * UstawDane loads a task into the controls, Sprawdz validates them and marks errors, and
 * dajZakutalizowaneZadanie writes the controls back into the same task object. In the stored
 * arrays, a section that is not chosen is a single false flag, and a chosen section is its data
 * followed by a trailing true. Saving and cancelling are reported to the owner through the two
 * events rather than by closing the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using NordeZa;
using NordeZa.WnioskiStorage;

namespace NotarisEKW.Dialogs
{
    public partial class ZadanieRodzaj7FRM : Form, IZadanieForm
    {
        /// <summary>
        /// Task passed to UstawDane; it is changed in place, and zczytajZadanie puts daneZadania
        /// back into its Item.
        /// </summary>
        ZadanieDoWnioskuNotariuszaTyp edytowaneZadanie;
        /// <summary>
        /// Base title taken from the designer, so the title handlers can rebuild it rather than
        /// keep appending register numbers.
        /// </summary>
        private string formNazwa;
        /// <summary>
        /// Null until UstawDane gets a non-null task, so dajZakutalizowaneZadanie can only be
        /// called after such a load.
        /// </summary>
        NotZadanieRodzaj7Typ daneZadania;
        public NotZadanieRodzaj7Typ DaneZadania
        {
            get { return daneZadania; }
        }

        /// <summary>
        /// Raised with no arguments when the user cancels; it is only raised if something has
        /// subscribed.
        /// </summary>
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeZadaniaiZamknij zapisziZamknijEV;

        List<DaneOsobowe> lsOs = new List<DaneOsobowe>();

        /// <summary>
        /// Starts in register-number mode: the number editor is enabled and the entry-position
        /// editor is disabled. Tryb is set after InitializeComponent, so this value replaces the
        /// one the designer set.
        /// </summary>
        public ZadanieRodzaj7FRM()
        {
            InitializeComponent();
            kwRB.Checked = true;
            numerKWTypUC1.Enabled = true;
            pozycjaDzKWTypUC1.Enabled = false;
            listaTresciZadanUC1.Tryb = UserControls.Zadania.ListaTresciZadanUC.typZadania.edycja;
            formNazwa = this.Text;
        }

        /// <summary>
        /// Passes premises data to the I-O section editor only.
        /// </summary>
        public void UstawDaneEx(DaneLokalu[] lokaleExt)
        {
            this.wpisDzialIOUC1.UstawDaneEx(lokaleExt);
        }

        // ZAPISZ ZAPISZ I ZAKOŃCZ
        private void zapiszBT_Click(object sender, EventArgs e)
        {

            // Sprawdz runs every check and marks each invalid control; only when all pass is 7
            // passed to the save-and-close subscriber.
            if (Sprawdz() == true)
            {
                zapisziZamknijEV(7);
                return;
            }
            else
                MessageBox.Show("Popraw wprowadzone dane.");
        }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            if (this.anulujEdycjeEV != null)
                anulujEdycjeEV();
        }

        /// <summary>
        /// kwRB and DzKWRB share mainTAB, so they act as one radio group, and this handler fires
        /// both when kwRB is selected and when DzKWRB takes over. It enables the matching editor
        /// and clears both editors. It also resets the title, because the number shown in it may no
        /// longer apply.
        /// </summary>
        private void kwRB_CheckedChanged(object sender, EventArgs e)
        {
            if (kwRB.Checked)
            {
                numerKWTypUC1.Enabled = true;
                pozycjaDzKWTypUC1.Enabled = false;
            }
            else
            {
                numerKWTypUC1.Enabled = false;
                pozycjaDzKWTypUC1.Enabled = true;
            }
            this.Text = formNazwa;
            numerKWTypUC1.Wyczysc();
            pozycjaDzKWTypUC1.Wyczysc();
        }

        /// <summary>
        /// Unlike the other section boxes, this one reacts to CheckedChanged, so it also runs when
        /// UstawDane sets Checked from code.
        /// </summary>
        private void dzialIOCB_CheckedChanged(object sender, EventArgs e)
        {
            if (this.dzialIOCB.Checked == true)
                this.wpisDzialIOUC1.Enabled = true;
            else
                wpisDzialIOUC1.Enabled = false;
        }

        /// <summary>
        /// Click handlers run only on user clicks, which is why UstawDane enables the I-SP, II, III
        /// and IV editors itself before ticking their boxes.
        /// </summary>
        private void dzialISPCB_Click(object sender, EventArgs e)
        {
            if (this.dzialISPCB.Checked == true)
                this.wpisISPUC1.Enabled = true;
            else
                this.wpisISPUC1.Enabled = false;
        }

        private void dzialIICB_Click(object sender, EventArgs e)
        {
            if (dzialIICB.Checked == true)
                this.wpisWDzialeIIUC1.Enabled = true;
            else
                wpisWDzialeIIUC1.Enabled = false;
        }

        private void dzialIIICB_Click(object sender, EventArgs e)
        {
            if (dzialIIICB.Checked == true)
                listaTresciZadanUC1.Enabled = true;
            else
                listaTresciZadanUC1.Enabled = false;
        }

        private void dzialIVCB_Click(object sender, EventArgs e)
        {
            if (dzialIVCB.Checked == true)
                listaTresciZadanUC2.Enabled = true;
            else
                listaTresciZadanUC2.Enabled = false;
        }

        private void dalejBT_Click(object sender, EventArgs e)
        {
            zadanieTAB.SelectedIndex = 1;
        }

        /// <summary>
        /// Clears the editors first so values from a previous task do not show through, then loads
        /// the given task. A task with no Item gets a new empty NotZadanieRodzaj7Typ.
        /// </summary>
        public void UstawDane(ZadanieDoWnioskuNotariuszaTyp zadanie)
        {
            numerKWTypUC1.Value = null;
            pozycjaDzKWTypUC1.UstawDane(null);
            wpisDzialIOUC1.ustawDane(null);
            wpisWDzialeIIUC1.ustawDane(null);
            edytowaneZadanie = zadanie;

            if (zadanie != null)
            {
                if (edytowaneZadanie.Item == null)
                {
                    edytowaneZadanie.Item = new NotZadanieRodzaj7Typ();
                }

                // wczytaj dane
                daneZadania = (NotZadanieRodzaj7Typ)edytowaneZadanie.Item;

                if (daneZadania.Item != null)
                {
                    // The radio button is checked before the value is set, because changing kwRB's
                    // state runs kwRB_CheckedChanged, which clears both editors. Reversing the
                    // order would wipe the loaded number.
                    if (daneZadania.Item is NumerKWTyp)
                    {
                        kwRB.Checked = true;
                        numerKWTypUC1.Value = (NumerKWTyp)daneZadania.Item;
                    }
                    else
                    {
                        DzKWRB.Checked = true;
                        pozycjaDzKWTypUC1.UstawDane((PozycjaDzKWTyp)daneZadania.Item);
                    }
                }

                // Length > 1 means the section holds data plus the trailing flag: [DzialIOTyp,
                // true] has length 2 and loads Items[0], while [false] has length 1 and is
                // skipped.
                if (daneZadania.Items != null && daneZadania.Items.Length > 1)
                {
                    wpisDzialIOUC1.Enabled = true;
                    wpisDzialIOUC1.ustawDane((DzialIOTyp)daneZadania.Items[0]);
                    dzialIOCB.Checked = true;
                }

                // The type test drops the trailing bool flag. For example, [a, b, true] becomes
                // the list [a, b].
                if (daneZadania.Items1 != null && daneZadania.Items1.Length > 1)
                {
                    List<DzialISpTyp> listaDzialISP = new List<DzialISpTyp>();

                    foreach (object element in daneZadania.Items1)
                    {
                        if (element is DzialISpTyp)
                        {
                            listaDzialISP.Add((DzialISpTyp)element);
                        }
                    }
                    wpisISPUC1.Enabled = true;
                    wpisISPUC1.Value = listaDzialISP.ToArray();
                    dzialISPCB.Checked = true;
                }

                if (daneZadania.Items2 != null && daneZadania.Items2.Length > 1)
                {
                    wpisWDzialeIIUC1.Enabled = true;
                    wpisWDzialeIIUC1.ustawDane((DzialIITyp)daneZadania.Items2[0]);
                    dzialIICB.Checked = true;
                }

                // Same data-then-flag layout as I-SP. Only DzialIIITyp elements go to the list
                // editor.
                if (daneZadania.Items3 != null && daneZadania.Items3.Length > 1)
                {
                    List<DzialIIITyp> listaDzialIII = new List<DzialIIITyp>();

                    foreach (object element in daneZadania.Items3)
                    {
                        if (element is DzialIIITyp)
                        {
                            listaDzialIII.Add((DzialIIITyp)element);
                        }
                    }
                    listaTresciZadanUC1.Enabled = true;
                    listaTresciZadanUC1.UstawDane(listaDzialIII.ToArray());
                    dzialIIICB.Checked = true;
                }

                // Same filtering for section IV entries.
                if (daneZadania.Items4 != null && daneZadania.Items4.Length > 1)
                {
                    List<DzialIVRodzajWpisuNotariuszaTyp> listaDzialIV = new List<DzialIVRodzajWpisuNotariuszaTyp>();

                    foreach (object element in daneZadania.Items4)
                    {
                        if (element is DzialIVRodzajWpisuNotariuszaTyp)
                        {
                            listaDzialIV.Add((DzialIVRodzajWpisuNotariuszaTyp)element);
                        }
                    }
                    listaTresciZadanUC2.Enabled = true;
                    listaTresciZadanUC2.Value = listaDzialIV.ToArray();
                    dzialIVCB.Checked = true;
                }

                edytowaneZadanie = zadanie;
            }
            else
            {
                pozycjaDzKWTypUC1.UstawDane(null);
                numerKWTypUC1.Value = null;
                wpisDzialIOUC1.ustawDane(null);
                wpisWDzialeIIUC1.ustawDane(null);
            }
        }

        /// <summary>
        /// Copies the controls into daneZadania, then returns the same task object that UstawDane
        /// received.
        /// </summary>
        public ZadanieDoWnioskuNotariuszaTyp dajZakutalizowaneZadanie()
        {
            zczytajZadanie();
            return edytowaneZadanie;
        }

        /// <summary>
        /// Whichever radio button is selected decides which editor supplies Item. The editor that
        /// is not selected is ignored.
        /// </summary>
        private void zczytajZadanie()
        {
            if (kwRB.Checked)
                daneZadania.Item = numerKWTypUC1.Value;
            else
                daneZadania.Item = pozycjaDzKWTypUC1.dajZaktualizowaneDane();

            //Dział I-O
            if (dzialIOCB.Checked == false)
            {
                // A section that is not ticked is stored as [false]. A ticked one is stored as
                // [data, true], which matches the Length > 1 test in UstawDane.
                daneZadania.Items = new object[1];
                daneZadania.Items[0] = false;
            }
            else
            {
                daneZadania.Items = new object[2];
                daneZadania.Items[0] = this.wpisDzialIOUC1.dajZaktualizowaneDane();
                daneZadania.Items[1] = true;
            }

            //Dział I-SP
            List<DzialISpTyp> list = this.wpisISPUC1.Value.ToList();
            // A ticked I-SP box with an empty list is still saved as [false], so it will load as
            // not ticked.
            if (dzialISPCB.Checked == false || list.Count == 0)
            {
                daneZadania.Items1 = new object[1];
                daneZadania.Items1[0] = false;
            }
            else
            {
                List<object> tmp2 = new List<object>();
                foreach (DzialISpTyp wpis in list)
                {
                    tmp2.Add(wpis);
                }
                tmp2.Add(true);
                daneZadania.Items1 = tmp2.ToArray();
            }

            //Dział II
            if (dzialIICB.Checked == false)
            {
                daneZadania.Items2 = new object[1];
                daneZadania.Items2[0] = false;
            }
            else
            {
                daneZadania.Items2 = new object[2];
                daneZadania.Items2[0] = this.wpisWDzialeIIUC1.dajZaktualizowaneDane();
                daneZadania.Items2[1] = true;
            }

            //Dział III
            List<DzialIIITyp> listIII = new List<DzialIIITyp>();
            // Section III is read through dajZaktualizowaneDane, while section IV is read from
            // Value. With two records the result is [r1, r2, true], length 3.
            foreach (DzialIIITyp rec in listaTresciZadanUC1.dajZaktualizowaneDane())
            {
                listIII.Add(rec);
            }
            if (dzialIIICB.Checked == false || listIII.Count == 0)
            {
                daneZadania.Items3 = new object[1];
                daneZadania.Items3[0] = false;
            }
            else
            {
                List<object> tmpIII = new List<object>();
                foreach (DzialIIITyp wpis in listIII)
                {
                    tmpIII.Add(wpis);
                }
                tmpIII.Add(true);
                daneZadania.Items3 = tmpIII.ToArray();
            }

            //Dział IV
            List<DzialIVRodzajWpisuNotariuszaTyp> listIV = new List<DzialIVRodzajWpisuNotariuszaTyp>();
            foreach (DzialIVRodzajWpisuNotariuszaTyp rec in listaTresciZadanUC2.Value)
            {
                listIV.Add(rec);
            }
            // Ticked but empty IV is saved as [false], the same as an unticked one.
            if (dzialIVCB.Checked == false || listIV.Count == 0)
            {
                daneZadania.Items4 = new object[1];
                daneZadania.Items4[0] = false;
            }
            else
            {
                List<object> tmpIV = new List<object>();
                foreach (DzialIVRodzajWpisuNotariuszaTyp wpis in listIV)
                {
                    tmpIV.Add(wpis);
                }
                tmpIV.Add(true);
                daneZadania.Items4 = tmpIV.ToArray();
            }
            edytowaneZadanie.Item = daneZadania;
        }

        /// <summary>
        /// Every check runs even after an earlier one fails, so each control's error marker is
        /// updated in one pass. The result is false if any check failed.
        /// </summary>
        public bool Sprawdz()
        {
            Boolean poprawne = true;

            // Only the identifier editor for the selected radio button is validated.
            if (kwRB.Checked)
            {
                if (numerKWTypUC1.Sprawdz() == false)
                    poprawne = false;
            }
            else
            {
                if (pozycjaDzKWTypUC1.Sprawdz() == false)
                    poprawne = false;
            }
            // At least one of the five sections must be ticked. Otherwise the marker is placed on
            // the checkbox row.
            if (this.dzialIOCB.Checked == false && this.dzialISPCB.Checked == false && this.dzialIICB.Checked == false && this.dzialIIICB.Checked == false && this.dzialIVCB.Checked == false)
            {
                Helpers.SetError(ref components, this.tableLayoutPanel1, "Nie może być puste");
                poprawne = false;
            }
            else
                Helpers.SetError(ref components, this.tableLayoutPanel1, "");

            // For the list sections I-SP, III and IV, a ticked box needs at least one entry. For
            // I-O and II, the check is left to the editor's own Sprawdz.
            if (dzialISPCB.Checked == true && wpisISPUC1.Value.Count() ==0)
            {
                Helpers.SetError(ref components, this.wpisISPUC1, "Nie może być puste");
                poprawne = false;
            }
            else
                Helpers.SetError(ref components, this.wpisISPUC1, "");

            if (dzialIIICB.Checked == true && listaTresciZadanUC1.dajZaktualizowaneDane().Count() == 0)
            {
                Helpers.SetError(ref components, this.listaTresciZadanUC1, "Nie może być puste");
                poprawne = false;
            }
            else
                Helpers.SetError(ref components, this.listaTresciZadanUC1, "");

            if (dzialIVCB.Checked == true && listaTresciZadanUC2.Value.Count() == 0)
            {
                Helpers.SetError(ref components, this.listaTresciZadanUC2, "Nie może być puste");
                poprawne = false;
            }
            else
                Helpers.SetError(ref components, this.listaTresciZadanUC2, "");

            if (dzialIOCB.Checked == true && !wpisDzialIOUC1.Sprawdz())
            {
                Helpers.SetError(ref components, this.wpisDzialIOUC1, "Nie może być puste");
                poprawne = false;
            }
            else
                Helpers.SetError(ref components, this.wpisDzialIOUC1, "");
            if (dzialIICB.Checked == true && wpisWDzialeIIUC1.Sprawdz() == false)
            {
                Helpers.SetError(ref components, this.wpisWDzialeIIUC1, "Nie może być puste");
                poprawne = false;
            }
            else
                Helpers.SetError(ref components, this.wpisWDzialeIIUC1, "");

            return poprawne;
        }

        private void dzialIVCB_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared Leave handler for both identifier editors. It sets the title to the base title
        /// plus ". KW: " or ". DzKW: " and the text Helpers.GetKWNString gives for the currently
        /// selected identifier.
        /// </summary>
        private void pozycjaDzKWTypPodstawowyUC1_Leave(object sender, EventArgs e)
        {
            if (kwRB.Checked)
                this.Text = formNazwa + ". KW: " + Helpers.GetKWNString(numerKWTypUC1.Value);
            else
                this.Text = formNazwa + ". DzKW: " + Helpers.GetKWNString(pozycjaDzKWTypUC1.dajZaktualizowaneDane());
        }
    }
}
