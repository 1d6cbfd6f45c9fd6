/*
 * Edits a list of decimals shown in a list box that is bound to a BindingList, so every add,
 * replace or remove in that list appears in the box. Toolbar buttons open a DecimalUC dialog to
 * add or change one value, or delete the selected lines. After an add or delete, the list is
 * checked again with the current ValidateTyp. ValidateTyp also sets how many decimal places are
 * shown, and that format is reused for the string view of the values.
 */
using NotarisEKW.Dialogs.Universal;
using NordeZa;
using NordeZa.Typy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Universal
{
    public partial class DecimalLinesEditUC : UserControl
    {
        /// <summary>
        /// Holds the data, and the list box is its view. Every public property reads or replaces
        /// these same items.
        /// </summary>
        private BindingList<decimal> values = new BindingList<decimal>();
        /// <summary>
        /// Format string of the form "F" followed by a digit count. It is used both for display and
        /// for ValuesS.
        /// </summary>
        private string decFormat = "F2";
        public string validateTyp = "";
        [Browsable(false)]
        public List<decimal> Values
        {
            get
            {
                // Returns a copy, so changing the returned list does not change the control.
                return values.ToList<decimal>();
            }
            set
            {
                values.Clear();
                if (value != null)
                {
                    foreach(decimal d in value)
                        values.Add(d);
                }
            }
        }
        [Browsable(false)]
        public List<int> ValuesInt
        {
            get
            {
                List<int> il = new List<int>();
                // Convert.ToInt32 rounds to the nearest integer and sends ties to the even one, so
                // 2.5 becomes 2 and 3.5 becomes 4. Values outside the int range throw.
                values.ToList().ForEach(x => il.Add(Convert.ToInt32(x)));
                return il;
            }
            set
            {
                values.Clear();
                if (value != null)
                {
                    foreach (int d in value)
                        values.Add(d);
                }
            }
        }
        public List<string> ValuesS
        {
            get
            {
                List<string> sl = new List<string>();
                // With decFormat "F2", the value 3 gives "3.00".
                values.ToList().ForEach(x => sl.Add(x.ToString(decFormat)));
                return sl;

            }
            set
            {
                values.Clear();
                if (value != null)
                {
                    // Convert.ToDecimal parses with the current culture and throws on text it
                    // cannot read, possibly after some values were already added.
                    foreach (string s in value)
                        values.Add(Convert.ToDecimal(s));
                }
            }
        }
        public string ValidateTyp { get => validateTyp;
            set
            {
                validateTyp = value;
                // Looks up the dictionary element with this type. A match with FractionDigits 3
                // gives "F3", and no match falls back to "F2".
                DictElement d = EkwDict.Notarialny.List.Find(x => x.Typ == ValidateTyp);
                if (d != null)
                {
                    decFormat = "F" + d.FractionDigits.ToString();
                }
                else
                    decFormat = "F2";
                valuesLB.DisplayMember = "ToString(\"" + decFormat + "\")";
            }
        }
        public DecimalLinesEditUC()
        {
            InitializeComponent();
            valuesLB.DataSource = values;
            EkwDict.Notarialny.List.Find(x => x.Typ == ValidateTyp);

            valuesLB.DisplayMember = "ToString(\"" + decFormat + "\")";

            updateButtons();
        }
        private void updateButtons()
        {
            // Editing needs exactly one selected line because it uses SelectedIndex. Deleting
            // works on any number of selected lines.
            editTSBT.Enabled = valuesLB.SelectedItems.Count == 1;
            usunBTTS.Enabled = valuesLB.SelectedItems.Count > 0;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void dodajBT_Click(object sender, EventArgs e)
        {
            DialogControlOkCencel<DecimalUC> diaCon = new DialogControlOkCencel<DecimalUC>();
            diaCon.ValueCtrl.ValidationTyp = ValidateTyp;

            if (diaCon.ShowDialog() == DialogResult.OK)
            {
                values.Add(diaCon.ValueCtrl.Value);
                updateButtons();
                // Runs the validation handler directly, so the error mark updates at once. Passing
                // null is possible because the handler never reads its arguments.
                DecimalLinesEditUC_Validating(this, null);
            }
        }
        private void editTSBT_Click(object sender, EventArgs e)
        {
            DialogControlOkCencel<DecimalUC> diaCon = new DialogControlOkCencel<DecimalUC>();
            diaCon.ValueCtrl.ValidationTyp = ValidateTyp;
            diaCon.ValueCtrl.Value = values[valuesLB.SelectedIndex];
            if (diaCon.ShowDialog() == DialogResult.OK)
            {
                values[valuesLB.SelectedIndex] = diaCon.ValueCtrl.Value;
                updateButtons();
            }
        }
        private void usunBTTS_Click(object sender, EventArgs e)
        {
            // The selected indices are taken before any removal, because the bound list box
            // selects its current line again after each one; the last is removed first, so the
            // earlier indices stay valid.
            foreach (int i in valuesLB.SelectedIndices.Cast<int>().OrderByDescending(x => x).ToList())
            {
                values.RemoveAt(i);
            }
            updateButtons();
            // Validates again after the deletion, the same way an add does.
            DecimalLinesEditUC_Validating(this, null);
        }

        private void valuesLB_SelectedValueChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void DecimalLinesEditUC_Validating(object sender, CancelEventArgs e)
        {
            // Puts the message from validating the whole list on the list box. The handler never
            // sets Cancel, so focus can still leave the control.
            Helpers.SetError(ref components, valuesLB, Helpers.ValidateTyp(Values, ValidateTyp), true);
        }
    }
}
