/*
 * Edits a list of strings in a ListBox, entering each one in a TextMultilineUC shown in a modal
 * OK/Cancel dialog. The strings sit in a BindingList bound to the ListBox, so changes show at
 * once. Each dialog gets ValidateTyp, or the LenMin/LenMax bounds if ValidateTyp is empty. The
 * whole list is then checked against ValidateTyp, and the result is shown as an error on the
 * control.
 */
using Classes;
using NotarisEKW.Dialogs.Universal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Universal
{
    public partial class StringLinesEditUC : UserControl
    {
        public StringLinesEditUC()
        {
            InitializeComponent();
            valuesLB.DataSource = values;
            updateButtons();
        }

        /// <summary>
        /// These bounds are passed to the entry dialog only when ValidateTyp is empty.
        /// </summary>
        public int LenMin;
        public int LenMax;

        private BindingList<string> values = new BindingList<string>();
        public List<string> Values { get => values.ToList(); 
            set
            {
                values.Clear();
                if(value!=null)
                foreach (var item in value)
                {
                        values.Add(item);
                }
            }
        }

        /// <summary>
        /// When non-empty, this field takes precedence over LenMin/LenMax for single entries and
        /// also drives the list-wide check.
        /// </summary>
        public string ValidateTyp = "";

        private void updateButtons()
        {
            editTSBT.Enabled = valuesLB.SelectedItems.Count == 1;
            usunBTTS.Enabled = valuesLB.SelectedItems.Count > 0;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void dodajBT_Click(object sender, EventArgs e)
        {
            DialogControlOkCencel<TextMultilineUC> f = new DialogControlOkCencel<TextMultilineUC>();
            if (ValidateTyp.Length>0)
            {
                f.ValueCtrl.ValidationTyp = ValidateTyp;
            }
            else
            {
                f.ValueCtrl.LenMin = LenMin;
                f.ValueCtrl.LenMax = LenMax;
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Appending and re-validating right away keeps the error indicator in step with
                // the list.
                values.Add(f.ValueCtrl.Value);
                updateButtons();
                StringLinesEditUC_Validating(this, null);
            }
        }

        private void editTSBT_Click(object sender, EventArgs e)
        {
            DialogControlOkCencel<TextMultilineUC> f = new DialogControlOkCencel<TextMultilineUC>();
            if (ValidateTyp.Length > 0)
            {
                f.ValueCtrl.ValidationTyp = ValidateTyp;
            }
            else
            {
                f.ValueCtrl.LenMin = LenMin;
                f.ValueCtrl.LenMax = LenMax;
            }
            // This needs a selected row; the edit button is enabled only when exactly one row is
            // selected.
            f.ValueCtrl.Value = values[valuesLB.SelectedIndex];
            if (f.ShowDialog() == DialogResult.OK)
            {
                values[valuesLB.SelectedIndex] = f.ValueCtrl.Value;
                updateButtons();
            }
        }

        private void usunBTTS_Click(object sender, EventArgs e)
        {
            while (valuesLB.SelectedIndices.Count>0)
            {
                // Selected indices are read again on each pass, since each removal shifts the rows
                // after it.
                values.RemoveAt(valuesLB.SelectedIndices[0]);
                if (valuesLB.SelectedIndices.Count>0)
                {
                    valuesLB.SetSelected(valuesLB.SelectedIndices[0], false);
                }
            }

            updateButtons();
            StringLinesEditUC_Validating(this, null);
        }

        private void valuesLB_SelectedValueChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void StringLinesEditUC_Validating(object sender, CancelEventArgs e)
        {
            // ValidateTyp may be empty here; the list is still handed to the helper, and its
            // message, if any, is set on this control.
            NordeZa.Helpers.SetError(ref components, this, NordeZa.Helpers.ValidateTyp(Values, ValidateTyp), true);
        }
    }
}
