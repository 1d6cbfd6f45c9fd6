/*
 * Edits one DzialIOTyp entry: a request text plus optional lists of plots, buildings and devices
 * and one flat record, each section switched on by a checkbox that enables its child control.
 * ustawDane pushes an object into the child controls, dajZaktualizowaneDane builds a fresh object
 * from their current state, and Sprawdz flags missing parts with the red "!" labels. Setting
 * PodTyp runs UstawTryb, which fixes checkbox states and visibility for subtypes 11 to 17. Both
 * UstawTryb and ustawDane set checkboxes, so the final state depends on which of them runs last.
 */
using NordeZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using NordeZa.WnioskiStorage;
using NordeZa.Source;

namespace GalbeNex.UserControls.Zadania
{
    public partial class WpisDzialIOUC : UserControl
    {
        /// <summary>
        /// Both lists are replaced by a new list on every call of UstawDaneOsobowe or UstawDaneEx,
        /// so earlier contents are dropped rather than merged.
        /// </summary>
        private List<WnioskiStorage.DaneOsobowe> lsOs = new List<WnioskiStorage.DaneOsobowe>();
        private List<WnioskiStorage.DaneLokalu> lsLok = new List<WnioskiStorage.DaneLokalu>();

        /// <summary>
        /// Starts at 0, which matches none of the branches in UstawTryb, so the controls keep their
        /// designer state until PodTyp is set.
        /// </summary>
        int podTyp;
        [System.ComponentModel.Browsable(false)]
        public int PodTyp
        {
            get { return podTyp; }
            set
            {
                podTyp = value;
                // Runs on every assignment, so setting the same value again re-applies that mode
                // and resets any checkbox the user changed.
                UstawTryb();
            }
        }

        /// <summary>
        /// A null array leaves an empty list rather than null, so later code can enumerate lsOs
        /// without a null check.
        /// </summary>
        public void UstawDaneOsobowe(WnioskiStorage.DaneOsobowe[] listaDanychExt)
        {
            this.lsOs = new List<DaneOsobowe>();
            if (listaDanychExt != null)
            {
                foreach (var x in listaDanychExt)
                {
                    this.lsOs.Add(x);
                }
            }
        }


        /// <summary>
        /// Same contract as UstawDaneOsobowe: null gives an empty list, otherwise the array's
        /// elements are added in order.
        /// </summary>
        public void UstawDaneEx(WnioskiStorage.DaneLokalu[] lokaleExt)
        {
            this.lsLok = new List<DaneLokalu>();
            if (lokaleExt != null)
            {
                lsLok.AddRange(lokaleExt);
            }
        }

        /// <summary>
        /// Only the branch equal to podTyp runs, and any value outside 11–17 changes nothing. No
        /// branch sets Visible back to true, so controls hidden by an earlier subtype stay hidden
        /// after switching. Setting Checked raises the CheckedChanged handlers below, which enable
        /// or disable the matching child list. Every branch disables trescZadaniaTB, which turns
        /// off the empty-text check in Sprawdz.
        /// </summary>
        void UstawTryb()
        {
            // Plots are forced on and the flat is forced off; the building and device boxes stay
            // free for the user.
            if (podTyp == 11)
            {
                dzialkaCB.Enabled = false;
                dzialkaCB.Checked = true;
                lokalCB.Checked = false;
                lokalCB.Enabled = false;
                daneLokaluUC1.Enabled = false;
                trescZadaniaTB.Enabled = false;
                tab1.SelectedIndex = 0;
            }
            // Plots only: building and device boxes are unchecked and hidden together with their
            // lists.
            if (podTyp == 12)
            {
                dzialkaCB.Enabled = false;
                dzialkaCB.Checked = true;
                lokalCB.Checked = false;
                lokalCB.Enabled = false;
                budynekCB.Checked = false;
                budynekCB.Visible = false;
                urzadzenieCB.Checked = false;
                urzadzenieCB.Visible = false;
                trescZadaniaTB.Enabled = false;
                listaUrzadzenUC1.Visible = false;
                listaBudynkowUC1.Visible = false;
                daneLokaluUC1.Enabled = false;
                tab1.SelectedIndex = 0;
            }
            // Plots and buildings are forced on and locked; devices are hidden.
            if (podTyp == 13)
            {
                dzialkaCB.Enabled = false;
                dzialkaCB.Checked = true;
                lokalCB.Checked = false;
                lokalCB.Enabled = false;
                budynekCB.Checked = true;
                budynekCB.Enabled = false;
                urzadzenieCB.Checked = false;
                urzadzenieCB.Visible = false;
                trescZadaniaTB.Enabled = false;
                listaUrzadzenUC1.Visible = false;
                daneLokaluUC1.Enabled = false;
                tab1.SelectedIndex = 0;
            }
            // Plots and devices are forced on and locked; buildings are hidden.
            if (podTyp == 14)
            {
                dzialkaCB.Enabled = false;
                dzialkaCB.Checked = true;
                lokalCB.Checked = false;
                lokalCB.Enabled = false;
                urzadzenieCB.Checked = true;
                urzadzenieCB.Enabled = false;
                budynekCB.Checked = false;
                budynekCB.Visible = false;
                trescZadaniaTB.Enabled = false;
                listaBudynkowUC1.Visible = false;
                daneLokaluUC1.Enabled = false;
                tab1.SelectedIndex = 0;
            }
            // All three of plots, buildings and devices are forced on and locked.
            if (podTyp == 15)
            {
                dzialkaCB.Enabled = false;
                dzialkaCB.Checked = true;
                lokalCB.Checked = false;
                lokalCB.Enabled = false;
                urzadzenieCB.Checked = true;
                urzadzenieCB.Enabled = false;
                budynekCB.Checked = true;
                budynekCB.Enabled = false;
                trescZadaniaTB.Enabled = false;
                daneLokaluUC1.Enabled = false;
                tab1.SelectedIndex = 0;
            }
            // Buildings only: the plot box is unchecked and hidden, so its list is disabled
            // through dzialkaCB_CheckedChanged.
            if (podTyp == 16)
            {
                dzialkaCB.Visible = false;
                dzialkaCB.Checked = false;
                lokalCB.Checked = false;
                lokalCB.Enabled = false;
                urzadzenieCB.Checked = false;
                urzadzenieCB.Visible = false;
                budynekCB.Checked = true;
                budynekCB.Enabled = false;
                trescZadaniaTB.Enabled = false;
                daneLokaluUC1.Enabled = false;
                listaDzialekUC1.Visible = false;
                listaUrzadzenUC1.Visible = false;
                tab1.SelectedIndex = 0;
            }
            // Flat only: lokalCB is checked and left enabled, so the user may still untick it, and
            // checking it enables daneLokaluUC1 through lokalCB_CheckedChanged.
            if (podTyp == 17)
            {
                dzialkaCB.Enabled = false;
                dzialkaCB.Visible = false;
                lokalCB.Checked = true;
                lokalCB.Enabled = true;
                budynekCB.Checked = false;
                urzadzenieCB.Checked = false;
                urzadzenieCB.Visible = false;
                trescZadaniaTB.Enabled = false;
                listaUrzadzenUC1.Visible = false;
                listaDzialekUC1.Visible = false;
                tab1.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Holds the object last passed to ustawDane; dajZaktualizowaneDane does not read it, and
        /// the setter stores a value without refreshing any control.
        /// </summary>
        DzialIOTyp dzialOI;
        [System.ComponentModel.Browsable(false)]
        public DzialIOTyp DzialOI
        {
            get { return dzialOI; }
            set
            {
                dzialOI = value;

            }
        }

        public WpisDzialIOUC()
        {
            InitializeComponent();
            // Keeps DzialOI non-null before any data is loaded.
            dzialOI = new DzialIOTyp();
        }

        /// <summary>
        /// Clears all four child controls first so nothing from a previous object survives. Each
        /// section loads only when its array has more than one element, matching the layout
        /// dajZaktualizowaneDane writes: elements followed by a trailing true, or a lone false. For
        /// example Items = [plotA, plotB, true] has length 3, the type test keeps plotA and plotB
        /// and skips the bool. This method only ever checks boxes; it never unchecks one.
        /// </summary>
        public void ustawDane(DzialIOTyp _dzialOI)
        {
            listaDzialekUC1.ustawDane(null);
            listaBudynkowUC1.ustawDane(null);
            listaUrzadzenUC1.ustawDane(null);
            daneLokaluUC1.ustawDane((PolozenieLokaluTypNieruchomosc)null);

            // A null argument is replaced by an empty DzialIOTyp so the reads below never
            // dereference null.
            if (_dzialOI != null)
            {
                dzialOI = _dzialOI;
            }
            else
            {
                dzialOI = new DzialIOTyp();
            }
            trescZadaniaTB.Text = dzialOI.trescZadania;
            if (dzialOI.Items != null)
            {
                if (dzialOI.Items.Length > 1)
                {
                    List<PolozenieDzialkiTyp> Dzialki = new List<PolozenieDzialkiTyp>();
                    foreach (var x in dzialOI.Items)
                    {
                        if (x is PolozenieDzialkiTyp)
                        {
                            Dzialki.Add((PolozenieDzialkiTyp)x);
                        }
                    }
                    listaDzialekUC1.ustawDane(Dzialki.ToArray());
                    dzialkaCB.Checked = true;
                }
            }
            else
            {
                listaDzialekUC1.ustawDane(null);
            }
            if (dzialOI.Items1 != null)
            {
                if (dzialOI.Items1.Length > 1)
                {
                    List<PolozenieBudynkuDoWpisuTypDzialka0> budynki = new List<PolozenieBudynkuDoWpisuTypDzialka0>();
                    foreach (var x in dzialOI.Items1)
                    {
                        if (x is PolozenieBudynkuDoWpisuTypDzialka0)
                        {
                            budynki.Add((PolozenieBudynkuDoWpisuTypDzialka0)x);
                        }
                    }
                    listaBudynkowUC1.ustawDane(budynki.ToArray());
                    budynekCB.Checked = true;
                }
            }
            else
            {
                listaBudynkowUC1.ustawDane(null);
            }
            if (dzialOI.Items2 != null)
            {
                if (dzialOI.Items2.Length > 1)
                {
                    List<PolozenieUrzadzeniaTypDzialka0> urzadzenia = new List<PolozenieUrzadzeniaTypDzialka0>();
                    foreach (var x in dzialOI.Items2)
                    {
                        if (x is PolozenieUrzadzeniaTypDzialka0)
                        {
                            urzadzenia.Add((PolozenieUrzadzeniaTypDzialka0)x);
                        }
                    }
                    listaUrzadzenUC1.ustawDane(urzadzenia.ToArray());
                    urzadzenieCB.Checked = true;
                }
            }
            else
            {
                listaUrzadzenUC1.ustawDane(null);
            }

            // Both positions are tested; in the layout written by dajZaktualizowaneDane the record
            // sits at index 0 and index 1 holds true. If both positions hold a record, the one at
            // index 1 is loaded last and wins.
            if (dzialOI.Items3 != null)
            {
                if (dzialOI.Items3.Length > 1)
                {
                    lokalCB.Checked = true;

                    if (dzialOI.Items3[0] is PolozenieLokaluTypNieruchomosc)
                    {
                        daneLokaluUC1.ustawDane((PolozenieLokaluTypNieruchomosc)dzialOI.Items3[0]);
                    }
                    if (dzialOI.Items3[1] is PolozenieLokaluTypNieruchomosc)
                    {
                        daneLokaluUC1.ustawDane((PolozenieLokaluTypNieruchomosc)dzialOI.Items3[1]);
                    }
                }
            }
            else
            {
                daneLokaluUC1.ustawDane((PolozenieLokaluTypNieruchomosc)null);
            }
        }

        /// <summary>
        /// Builds a new DzialIOTyp from the controls. Each list section becomes [false] when its
        /// box is unchecked or its list is empty, otherwise its elements followed by true; for
        /// instance two checked buildings give Items1 = [b1, b2, true]. The flat becomes [record,
        /// true] whenever lokalCB is checked, whether or not its data passes Sprawdz.
        /// </summary>
        public DzialIOTyp dajZaktualizowaneDane()
        {
            DzialIOTyp retVal = new DzialIOTyp();
            retVal.trescZadania = trescZadaniaTB.Text;
            List<PolozenieDzialkiTyp> Dzialki = listaDzialekUC1.dajZaktualizowaneDane().ToList();
            if (dzialkaCB.Checked == false || Dzialki.Count == 0)
            {
                retVal.Items = new object[1];
                retVal.Items[0] = false;
            }
            else
            {
                List<object> items = new List<object>();
                foreach (var x in Dzialki)
                {
                    items.Add(x);
                }
                items.Add(true);
                retVal.Items = items.ToArray();
            }

            List<PolozenieBudynkuDoWpisuTypDzialka0> Budynki = listaBudynkowUC1.dajZaktualizowaneDane().ToList();
            if (budynekCB.Checked == false || Budynki.Count == 0)
            {
                retVal.Items1 = new object[1];
                retVal.Items1[0] = false;
            }
            else
            {
                List<object> items = new List<object>();
                foreach (var x in Budynki)
                {
                    items.Add(x);
                }
                items.Add(true);
                retVal.Items1 = items.ToArray();
            }

            List<PolozenieUrzadzeniaTypDzialka0> Urzadzenia = listaUrzadzenUC1.dajZaktualizowaneDane().ToList();
            if (urzadzenieCB.Checked == false || Urzadzenia.Count == 0)
            {
                retVal.Items2 = new object[1];
                retVal.Items2[0] = false;
            }
            else
            {
                List<object> items = new List<object>();
                foreach (var x in Urzadzenia)
                {
                    items.Add(x);
                }
                items.Add(true);
                retVal.Items2 = items.ToArray();
            }
            // Unlike the other sections, no emptiness test applies here; the checkbox alone
            // decides.
            if (lokalCB.Checked == false)
            {
                retVal.Items3 = new object[1];
                retVal.Items3[0] = false;
            }
            else
            {
                retVal.Items3 = new object[2];
                retVal.Items3[0] = daneLokaluUC1.dajZaktualizowaneDane();
                retVal.Items3[1] = true;

            }

            return retVal;
        }

        private void dalejBT_Click(object sender, EventArgs e)
        {
            tab1.SelectedIndex = tab1.SelectedIndex + 1;
        }


        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }


        /// <summary>
        /// The designer also wires this to TextChanged, so it runs on every edit, not just on
        /// leaving the box. The message shows and focus stays only when the text was changed.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            // Assigning tb.Text raises TextChanged again when the cleaned text differs, so this
            // handler re-enters with the new text before the comparison below runs.
            TextBox tb = (TextBox)sender;
            string stary = tb.Text;
            tb.Text = Helpers.RemoveBadChars(tb.Text, "#");

            if (tb.Text != stary)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                tb.Focus();
            }
        }

        /// <summary>
        /// Hides every marker first so markers from an earlier call disappear, then counts failures
        /// and returns true only when the count is zero. Empty text counts as an error only while
        /// the box is enabled, which no subtype 11–17 allows. dzialyER is hidden here but never
        /// shown. A failing flat adds an error without a marker in this control;
        /// daneLokaluUC1.Sprawdz handles its own display.
        /// </summary>
        public bool Sprawdz()
        {
            trescER.Visible = false;
            dzialkiER.Visible = false;
            urzadzeniaER.Visible = false;
            budynkiER.Visible = false;
            dzialyER.Visible = false;
            int bledy = 0;
            if (trescZadaniaTB.Text == "" && trescZadaniaTB.Enabled == true)
            {
                bledy++;
                trescER.Visible = true;
            }
            // Count(el => true) counts every element, so a checked section with no entries is the
            // only case flagged.
            if (dzialkaCB.Checked && listaDzialekUC1.dajZaktualizowaneDane().Count(el => true) == 0)
            {
                bledy++;
                dzialkiER.Visible = true;
            }
            if (budynekCB.Checked && listaBudynkowUC1.dajZaktualizowaneDane().Count(el => true) == 0)
            {
                bledy++;
                budynkiER.Visible = true;
            }
            if (urzadzenieCB.Checked && listaUrzadzenUC1.dajZaktualizowaneDane().Count(el => true) == 0)
            {
                bledy++;
                urzadzeniaER.Visible = true;
            }
            if (lokalCB.Checked && daneLokaluUC1.Sprawdz() == false)
            {
                bledy++;
            }

            return bledy == 0;
        }

        /// <summary>
        /// These four handlers also run on programmatic changes to Checked, so UstawTryb and
        /// ustawDane enable the child controls through them; the designer starts every child
        /// disabled.
        /// </summary>
        private void dzialkaCB_CheckedChanged(object sender, EventArgs e)
        {
            listaDzialekUC1.Enabled = dzialkaCB.Checked;
        }

        private void budynekCB_CheckedChanged(object sender, EventArgs e)
        {
            listaBudynkowUC1.Enabled = budynekCB.Checked;
        }

        private void urzadzenieCB_CheckedChanged(object sender, EventArgs e)
        {
            listaUrzadzenUC1.Enabled = urzadzenieCB.Checked;
        }

        private void lokalCB_CheckedChanged(object sender, EventArgs e)
        {
            daneLokaluUC1.Enabled = lokalCB.Checked;
        }
    }
}
