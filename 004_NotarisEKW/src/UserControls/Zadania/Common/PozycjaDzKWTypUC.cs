/*
 * Edits one PozycjaDzKWTyp: a WKW dictionary item chosen in a combo box, plus a number and a
 * two-character year typed into text boxes. UstawDane loads the sorted dictionary into the combo
 * box and displays the given object. Sprawdz checks the inputs, and dajZaktualizowaneDane writes
 * them back into the same object and fills its oznaczenieWydzialu from the dictionary. Combo box
 * indexes are used as indexes into listaKW, so the combo box must be filled only by loadCB from
 * that list.
 */
using System;
using System.Collections.Generic;
using NordeZa;
using System.Windows.Forms;
using NordeZa.Slowniki;

namespace NotarisEKW.UserControls.Zadania.Common
{
    public partial class PozycjaDzKWTypUC : UserControl
    {
        /// <summary>
        /// The object that is edited in place; it is the caller's own instance once UstawDane
        /// receives a non-null one.
        /// </summary>
        private PozycjaDzKWTyp numerDzKW;
        public PozycjaDzKWTyp NumerDzKW
        {
            get { return numerDzKW; }
            set { numerDzKW = value; }
        }
        /// <summary>
        /// Sorted WKW items; position i corresponds to combo box item i.
        /// </summary>
        private List<WKWSlownikItem> listaKW;

        public PozycjaDzKWTypUC()
        {
            InitializeComponent();
            numerDzKW = new PozycjaDzKWTyp();
        }

        /// <summary>
        /// Clears only the inputs; numerDzKW keeps its values until dajZaktualizowaneDane writes to
        /// it again.
        /// </summary>
        public void Wyczysc()
        {
            rokTB.Text = "";
            numerTB.Text = "";
            wkwCB.SelectedIndex = -1;
        }

        private void inicjalizujSlownik()
        {
            listaKW = SlowDict.WKW.Items;
            listaKW.Sort();
            loadCB();
        }

        internal void UstawDane(PozycjaDzKWTyp nKW)
        {
            // Clears any error left on rokTB by an earlier failed Sprawdz.
            Helpers.SetError(ref components, rokTB, "", false);
            inicjalizujSlownik();
            if (nKW != null)
            {
                numerDzKW = nKW;
                rokTB.Text = nKW.rok.ToString();
                // The number is shown through Helpers.GetKWNumber, the same formatting that is
                // applied when numerTB loses focus.
                numerTB.Text = Helpers.GetKWNumber(nKW.numer);
                // FindIndex returns -1 when no item's Kod equals kodWKW, which leaves the combo
                // box with no selection.
                wkwCB.SelectedIndex = listaKW.FindIndex(x => x.Kod == nKW.kodWKW);
            }
            else
            {
                // A null input clears the fields but keeps the previous numerDzKW object.
                rokTB.Text = "";
                numerTB.Text = "";
                wkwCB.SelectedIndex = -1;
            }
        }

        private void loadCB()
        {
            wkwCB.Items.Clear();
            foreach (WKWSlownikItem item in listaKW)
            {
                wkwCB.Items.Add(item);
            }
        }

        /// <summary>
        /// Strips non-digits when focus leaves the field. If anything was removed, it warns and
        /// refocuses without formatting; otherwise it formats the number with Helpers.GetKWNumber.
        /// </summary>
        private void TB_NumericLeave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            string before = tb.Text;
            tb.Text = Helpers.RemoveNotDigits(tb.Text);
            if (tb.Text.Length != before.Length)
            {
                MessageBox.Show("W polu usunięto niedozwolone znaki.");
                tb.Focus();
            }
            else
            {
                tb.Text = Helpers.GetKWNumber(tb.Text);
            }
        }

        private void numerTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Used by both numerTB and rokTB; only digits and control keys such as Backspace get
            // through.
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar)))
                e.Handled = true;
        }

        private void numerTB_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            tb.Text = Helpers.GetKWNumber(tb.Text);
        }

        /// <summary>
        /// Returns null when no WKW is selected. Int32.Parse throws on an empty or non-numeric
        /// number or year, so Sprawdz should pass before this is called.
        /// </summary>
        public PozycjaDzKWTyp dajZaktualizowaneDane()
        {
            if (wkwCB.SelectedIndex >= 0)
            {
                numerDzKW = numerDzKW ?? new PozycjaDzKWTyp();
                numerDzKW.kodWKW = listaKW[wkwCB.SelectedIndex].Kod;
                numerDzKW.numer = Int32.Parse(numerTB.Text);
                numerDzKW.rok = Int32.Parse(rokTB.Text);
                if(numerDzKW.kodWKW != null && numerDzKW.kodWKW.Length > 0)
                {
                    if (numerDzKW.oznaczenieWydzialu == null)
                        numerDzKW.oznaczenieWydzialu = new OznaczenieWydzialu();
                    // Looks up the dictionary item whose Id equals the stored kodWKW; if there is
                    // no match, oznaczenieWydzialu keeps its existing values.
                    WKWSlownikItem wkwslown = SlowDict.WKW.Items.Find(x => x.Id == numerDzKW.kodWKW);
                    if(wkwslown != null && wkwslown.Id != null && wkwslown.Id.Length > 0)
                    {
                        numerDzKW.oznaczenieWydzialu.kodWydzialu = wkwslown.Kod;
                        numerDzKW.oznaczenieWydzialu.nazwaSR = wkwslown.Nazwa;
                        // nazwaSR and nazwaWKW both take the item's Nazwa.
                        numerDzKW.oznaczenieWydzialu.nazwaWKW = wkwslown.Nazwa;
                        numerDzKW.oznaczenieWydzialu.numerWKW = wkwslown.Numer;
                    }
                }
                return numerDzKW;
            }
            return null;
        }

        /// <summary>
        /// Passes only when a WKW is selected and both texts parse as Int32; the error on rokTB is
        /// set or cleared to match the result.
        /// </summary>
        public Boolean Sprawdz()
        {
            int n;
            if (wkwCB.SelectedIndex >= 0 && numerTB.Text != "" && rokTB.Text != "" &&
                Int32.TryParse(numerTB.Text, out n) && Int32.TryParse(rokTB.Text, out n))
            {
                Helpers.SetError(ref components, rokTB, "", false);
                return true;
            }
            else
            {
                Helpers.SetError(ref components, rokTB, "Numer błędny:\r\n kod wydziału 4 zanaki \r\nrok 2 cyfry\r\n numerKW 8 cyfr", false);
                return false;
            }
            
        }

        #region Helpers
        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }

        /// <summary>
        /// The combo box text goes through Helpers.RemoveBadChars with "#", and any '#' in the
        /// result, even one the user typed, triggers a warning and puts focus back on the field.
        /// </summary>
        private void CB_Leave(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.Text = Helpers.RemoveBadChars(cb.Text, "#");
            if (cb.Text.IndexOf("#") > -1)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                cb.Focus();
            }
        }
        #endregion
    }
}
