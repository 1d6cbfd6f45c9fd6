/*
 * Keeps an editable list of DzialIVRozszerzonyNotariuszaTyp entries in a read-only grid, each
 * wrapped in a DzialIVRozszerzonyNotariuszaT row held in lista and shown through bs. Adding and
 * editing open a DialogControlOkCencel around DzialIVRozszerzonyNotariuszaTypUC and store its
 * Value only on OK, while deleting removes the selected row. After each change, NadajNumery
 * renumbers the rows and ResetBindings refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NotarisEKW.Controls.Extensions;
using NotarisEKW.Dialogs.Universal;
using NordeZa.Typy;

namespace NotarisEKW.UserControls.Zadania
{
    public partial class DzialIVRozszerzonyNotariuszaTypListUC : UserControl
    {
        /// <summary>
        /// The handlers use the selected grid row index as the index into this list, which matches
        /// because the grid shows this list through bs in its own order.
        /// </summary>
        List<DzialIVRozszerzonyNotariuszaT> lista = new List<DzialIVRozszerzonyNotariuszaT>();
        BindingSource bs = new BindingSource();

        public DzialIVRozszerzonyNotariuszaTypListUC()
        {
            InitializeComponent();
            // Columns come from the designer and bind by DataPropertyName, so auto-generation
            // stays off to avoid extra columns.
            listaGV.AutoGenerateColumns = false;
            bs.DataSource = lista;
            listaGV.DataSource = bs;
            bs.MoveFirst();
            // List<T> raises no change events, so every later change to lista repeats this call to
            // make the grid re-read it.
            bs.ResetBindings(false);
        }

        public DzialIVRozszerzonyNotariuszaTyp[] Value
        {
            get
            {
                // Renumbers first so Lp follows the current order; an empty list gives an empty
                // array.
                NadajNumery();
                List<DzialIVRozszerzonyNotariuszaTyp> l = new List<DzialIVRozszerzonyNotariuszaTyp>();
                lista.ForEach(x => l.Add(x.Value));
                return l.ToArray();
            }
            set
            {
                // Replaces all rows; Lp is only assigned on the next add, delete or read of Value.
                lista.Clear();
                foreach (var i in value)
                {
                    lista.Add(new DzialIVRozszerzonyNotariuszaT() { Value = i });
                }
                bs.ResetBindings(false);
            }
        }

        private void editTSBT_Click(object sender, EventArgs e)
        {
            if (listaGV.SelectedRows != null && listaGV.SelectedRows.Count > 0)
            {
                var idx = listaGV.SelectedRows[0].Index;
                // Rows whose Value is null do not open the editor.
                if (lista[idx].Value != null)
                {
                    var c = new DialogControlOkCencel<DzialIVRozszerzonyNotariuszaTypUC>();
                    if (lista[idx].Value != null)
                    {
                        c.ValueCtrl.Value = lista[idx].Value;
                    }
                    // Cancel leaves the row untouched; on OK the dialog's value replaces the
                    // stored one.
                    if (c.ShowDialog() == DialogResult.OK)
                    {
                        lista[idx].Value = c.ValueCtrl.Value;
                        bs.ResetBindings(false);
                    }

                }
            }
        }

        private void usunBTTS_Click(object sender, EventArgs e)
        {
            if (listaGV.SelectedRows.Count > 0)
            {
                // Example: deleting the second of three rows and renumbering turns Lp 1,2,3 into
                // 1,2.
                lista.RemoveAt(listaGV.SelectedRows[0].Index);
                listaGV.ClearSelection();
                NadajNumery();
                bs.ResetBindings(false);

            }
        }
        /// <summary>
        /// Passes each row its 1-based position in list order.
        /// </summary>
        void NadajNumery()
        {
            int licznik = 1;
            lista.ForEach(x => x.SetLp(licznik++));
        }

        private void listaGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            editTSBT_Click(null, null);
        }

        private void listaGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            editTSBT_Click(null, null);
        }

        private void newDzialIVRozszerzonyNotariuszaTypMI_Click(object sender, EventArgs e)
        {
            var c = new DialogControlOkCencel<DzialIVRozszerzonyNotariuszaTypUC>();
            // A new entry is appended at the end only on OK.
            if (c.ShowDialog() == DialogResult.OK)
            {
                lista.Add(new DzialIVRozszerzonyNotariuszaT() { Value = c.ValueCtrl.Value });
                NadajNumery();
                bs.ResetBindings(false);
            }
        }
    }
}
