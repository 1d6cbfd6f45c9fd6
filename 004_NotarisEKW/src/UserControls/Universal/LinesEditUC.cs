/*
 * Edits a list of T items in a ListBox, with C as the control used to enter one item inside a
 * modal OK/Cancel dialog. Items live in a BindingList bound as the ListBox data source, so adding,
 * replacing and removing entries refreshes the display. Each row's text comes from the overridable
 * Format. The toolbar follows the selection, and the whole list is checked against ValidationTyp
 * with the result shown as an error on the control.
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
    public partial class LinesEditUC<T, C> : UserControl, IListUC<T> where C : UserControl, IUC<T>, new()
        where T : new()
    {
        public LinesEditUC()
        {
            InitializeComponent();
            valuesLB.DataSource = values;
            updateButtons();
            valuesLB.Format += ValuesLB_Format;
        }

        private void ValuesLB_Format(object sender, ListControlConvertEventArgs e)
        {
            // Only string conversions of T items are replaced; any other request keeps the ListBox
            // default text.
            if (e.DesiredType == typeof(string)&&e.ListItem is T)
            {
                e.Value = Format((T)e.ListItem);
            }
        }
        public virtual string Format(T o)
        {
            return o.ToString();
        }



        private BindingList<T> values = new BindingList<T>();
        /// <summary>
        /// The getter returns a new list, so changing it leaves the control untouched. Assign
        /// Values to replace the content; assigning null just empties it.
        /// </summary>
        public List<T> Values { get => values.ToList();
            set
            {
                values.Clear();
                if (value!=null)
                    foreach (var item in value)
                    {
                        values.Add(item);
                    }
            }
        }
        private string validationTyp = "";

        public string ValidationTyp { get => validationTyp; set => validationTyp = value; }

        private void updateButtons()
        {
            // Editing needs exactly one selected row because the edit handler reads SelectedIndex;
            // deleting works on any non-empty selection.
            editTSBT.Enabled = valuesLB.SelectedItems.Count == 1;
            usunBTTS.Enabled = valuesLB.SelectedItems.Count > 0;
        }

        private void dodajBT_Click(object sender, EventArgs e)
        {
            DialogControlOkCencel<C> f = new DialogControlOkCencel<C>();
            if (ValidationTyp.Length>0)
            {
                f.ValueCtrl.ValidationTyp = ValidationTyp;
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                values.Add(f.ValueCtrl.Value);
                updateButtons();
                // The whole list is re-validated immediately rather than waiting for the control's
                // Validating event.
                StringLinesEditUC_Validating(this, null);
            }
        }

        private void editTSBT_Click(object sender, EventArgs e)
        {
            DialogControlOkCencel<C> f = new DialogControlOkCencel<C>();
            if (ValidationTyp.Length > 0)
            {
                f.ValueCtrl.ValidationTyp = ValidationTyp;
            }
            f.ValueCtrl.Value = values[valuesLB.SelectedIndex];
            if (f.ShowDialog() == DialogResult.OK)
            {
                values[valuesLB.SelectedIndex] = f.ValueCtrl.Value;
                updateButtons();
            }
        }

        private void usunBTTS_Click(object sender, EventArgs e)
        {
            while (valuesLB.SelectedIndices.Count > 0)
            {
                // Indices are re-read on each pass because RemoveAt shifts later items and the
                // bound selection.
                values.RemoveAt(valuesLB.SelectedIndices[0]);
                if (valuesLB.SelectedIndices.Count > 0)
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
            // The handler ignores e, so it never cancels a focus change; it only sets or clears
            // the error for the whole list.
            NordeZa.Helpers.SetError(ref components, this, NordeZa.Helpers.ValidateTyp(Values, validationTyp), true);
        }

        private void valuesLB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // IndexFromPoint returns -1 when the click lands on empty space below the items, so
            // nothing opens then.
            int index = valuesLB.IndexFromPoint(e.Location);
            if (index != -1)
            {
                if (valuesLB.SelectedIndex!=index)
                {
                    valuesLB.SelectedIndex = index;
                }
                editTSBT_Click(null, null);
            }
        }
    }
}
