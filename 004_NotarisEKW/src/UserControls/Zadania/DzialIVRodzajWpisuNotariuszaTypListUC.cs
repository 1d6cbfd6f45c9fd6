/*
 * Keeps an editable, numbered list of DzialIVRodzajWpisuNotariuszaTyp entries and shows it in a
 * read-only grid. The Value setter wraps each incoming entry in a DzialIVRodzajWpisuNotariuszaT
 * row in lista, and the getter unwraps the rows into a new array in list order. The grid is bound
 * to lista through bs, so each change to lista is followed by bs.ResetBindings(false) to redraw
 * the grid. Each "new" menu item opens an OK/Cancel dialog with a matching editor and appends an
 * entry whose Items holds the dialog's result. Editing picks the dialog from the element type
 * found in Items. Adding and deleting both end with NadajNumery renumbering the rows from 1.
 */
using NotarisEKW.Dialogs.Universal;
using NotarisEKW.UserControls.Universal;
using NordeZa;
using NordeZa.Typy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania
{
    public partial class DzialIVRodzajWpisuNotariuszaTypListUC : UserControl
    {
        #region QUES_DzialIVRodzajWpisuNotariuszaTypListUC

        /// <summary>
        /// Constructor.
        /// </summary>
        public DzialIVRodzajWpisuNotariuszaTypListUC()
        {
            // InitializeComponent has to run first, because it creates listaGV.
            InitializeComponent();

            // Without automatic columns, only the three designer columns appear, bound by
            // DataPropertyName to Lp, Rodzaj and Tresc.
            listaGV.AutoGenerateColumns = false;

            // lista itself is the data source, so edits made directly to lista reach the grid only
            // after ResetBindings.
            bs.DataSource = lista;
            listaGV.DataSource = bs;

            bs.MoveFirst();

            bs.ResetBindings(false);
        }

        /// <summary>
        /// These are the rows behind the grid, and their order sets both the order of Value and the
        /// numbers given by NadajNumery.
        /// </summary>
        List<DzialIVRodzajWpisuNotariuszaT> lista = new List<DzialIVRodzajWpisuNotariuszaT>();

        BindingSource bs = new BindingSource();

        #endregion QUES_DzialIVRodzajWpisuNotariuszaTypListUC

        #region INTF_DzialIVRodzajWpisuNotariuszaTypListUC

        /// <summary>
        /// Wartość kontrolki.
        /// </summary>
        public DzialIVRodzajWpisuNotariuszaTyp[] Value
        {
            // Builds a new array from each row's Value in grid order, so an empty list gives an
            // empty array.
            get
            {
                List<DzialIVRodzajWpisuNotariuszaTyp> l = new List<DzialIVRodzajWpisuNotariuszaTyp>();
                this.lista.ForEach(x => l.Add(x.Value));
                return l.ToArray();
            }
            set
            {
                // Replaces all rows and does not renumber them. A null value throws in the foreach
                // after lista has already been cleared.
                this.lista.Clear();

                foreach (var wn in value)
                {
                    this.lista.Add(new DzialIVRodzajWpisuNotariuszaT { Value = wn });
                }

                this.bs.ResetBindings(false);
            }
        }

        #endregion INTF_DzialIVRodzajWpisuNotariuszaTypListUC      


        #region METH_DzialIVRodzajWpisuNotariuszaTypListUC

        /// <summary>
        /// Tests the selected row's Items for DzialIVRozszerzonyNotariuszaTyp, DzialIVTyp,
        /// DzialIVTypProsty, string and DaneWierzycielaTyp, in that order. The first type that
        /// gives a non-empty result picks the editor, and the method returns after that dialog. A
        /// row whose Items is null or empty, or holds none of these types, does nothing.
        /// </summary>
        private void editTSBT_Click(object sender, EventArgs e)
        {
            if (this.listaGV.SelectedRows != null && this.listaGV.SelectedRows.Count > 0)
            {
                // The grid row index is used directly as the index into lista, which holds only
                // while bs shows lista unsorted and unfiltered.
                int id = this.listaGV.SelectedRows[0].Index;

                if (lista[id].Value.Items != null && lista[id].Value.Items.Length > 0)
                {
                    DzialIVRozszerzonyNotariuszaTyp[] o1 = Helpers.GetItems<DzialIVRozszerzonyNotariuszaTyp>(lista[id].Value.Items);
                    if (o1 != null && o1.Length > 0)
                    {
                        DialogControlOkCencel<DzialIVRozszerzonyNotariuszaTypUC> d = new DialogControlOkCencel<DzialIVRozszerzonyNotariuszaTypUC>();

                        if (lista[id].Value.Items != null && lista[id].Value.Items.Length > 0)
                        {
                            // Only the first element is edited, and OK replaces Items with a
                            // one-element array.
                            d.ValueCtrl.Value = lista[id].Value.Items[0] as DzialIVRozszerzonyNotariuszaTyp;
                        }

                        if (d.ShowDialog() == DialogResult.OK)
                        {
                            lista[id].Value.Items = new object[] { d.ValueCtrl.Value };
                            bs.ResetBindings(false);
                        }

                        return;
                    }

                    DzialIVTyp[] o2 = Helpers.GetItems<DzialIVTyp>(lista[id].Value.Items);
                    if (o2 != null && o2.Length > 0)
                    {
                        DialogControlOkCencel<ListaTresciZadanUC> d = new DialogControlOkCencel<ListaTresciZadanUC>();

                        // The dialog gets a new array of the entries, so Cancel leaves the stored
                        // array as it was.
                        d.ValueCtrl.Value = o2;
                        if (d.ShowDialog() == DialogResult.OK)
                        {
                            // OK replaces the whole Items array with the array returned by the
                            // dialog.
                            lista[id].Value.Items = d.ValueCtrl.Value;
                            bs.ResetBindings(false);
                        }

                        return;
                    }

                    DzialIVTypProsty[] o3 = Helpers.GetItems<DzialIVTypProsty>(lista[id].Value.Items);
                    if (o3 != null && o3.Length > 0)
                    {
                        DialogControlOkCencel<TrescZadaniaTypeListDzialIVTypProstyUC> d = new DialogControlOkCencel<TrescZadaniaTypeListDzialIVTypProstyUC>();

                        d.ValueCtrl.Value = o3;
                        if (d.ShowDialog() == DialogResult.OK)
                        {
                            lista[id].Value.Items = d.ValueCtrl.Value;
                            bs.ResetBindings(false);
                        }

                        return;
                    }

                    string[] o4 = Helpers.GetItems<string>(lista[id].Value.Items);
                    if (o4 != null && o4.Length > 0)
                    {
                        DialogControlOkCencel<TrescZadaniaTypeUC> d = new DialogControlOkCencel<TrescZadaniaTypeUC>();

                        // The string editor reads Items[0] and writes back into it in place,
                        // leaving any other elements of Items unchanged.
                        d.ValueCtrl.Value = lista[id].Value.Items[0] as string;
                        if (d.ShowDialog() == DialogResult.OK)
                        {
                            lista[id].Value.Items[0] = d.ValueCtrl.Value;
                            bs.ResetBindings(false);
                        }

                        return;
                    }

                    DaneWierzycielaTyp[] o5 = Helpers.GetItems<DaneWierzycielaTyp>(lista[id].Value.Items);
                    if (o5 != null && o5.Length > 0)
                    {
                        DialogControlOkCencel<ListaPodmiotowUC> d = new DialogControlOkCencel<ListaPodmiotowUC>();

                        d.ValueCtrl.Value = o5;
                        if (d.ShowDialog() == DialogResult.OK)
                        {
                            lista[id].Value.Items = d.ValueCtrl.Value;
                            bs.ResetBindings(false);
                        }

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the selected row and renumbers the rest so that Lp stays 1..n with no gaps. For
        /// example, deleting row 2 of 3 turns the old row 3 into row 2.
        /// </summary>
        private void usunBTTS_Click(object sender, EventArgs e)
        {
            if (this.listaGV.SelectedRows.Count > 0)
            {
                this.lista.RemoveAt(this.listaGV.SelectedRows[0].Index);

                // No row stays selected, so Edit and Delete do nothing until the user picks a row
                // again.
                listaGV.ClearSelection();

                this.NadajNumery();

                bs.ResetBindings(false);
            }
        }

        /// <summary>
        /// Numbers the rows 1, 2, 3 and so on in list order through SetLp. The post-increment gives
        /// 1 to the first row and 2 to the next.
        /// </summary>
        private void NadajNumery()
        {
            int licznik = 1;
            this.lista.ForEach(x => x.SetLp(licznik++));
        }

        private void listaGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.editTSBT_Click(null, null);
        }

        /// <summary>
        /// A double-click runs the same edit as the Edit button, which uses neither sender nor e.
        /// </summary>
        private void listaGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.editTSBT_Click(null, null);
        }

        /// <summary>
        /// The new entry starts with liczbaPorzadkowa 0 and is added at the end. NadajNumery then
        /// numbers every row, so the new row becomes number n.
        /// </summary>
        private void newDzialIVRozszerzonyNotariuszaTypMI_Click(object sender, EventArgs e)
        {
            var d = new DialogControlOkCencel<DzialIVRozszerzonyNotariuszaTypUC>();
            if (d.ShowDialog() == DialogResult.OK)
            {
                DzialIVRozszerzonyNotariuszaTyp wpis = d.ValueCtrl.Value;

                this.lista.Add(new DzialIVRodzajWpisuNotariuszaT { Value = new DzialIVRodzajWpisuNotariuszaTyp { liczbaPorzadkowa = 0, Items = new object[] { wpis } } });

                NadajNumery();
                bs.ResetBindings(false);
            }
        }

        private void newDzialIVTypMI_Click(object sender, EventArgs e)
        {
            var d = new DialogControlOkCencel<ListaTresciZadanUC>();
            // Adding sets Tryb on the editor before showing it, while the edit path leaves Tryb at
            // the control's starting value.
            d.ValueCtrl.Tryb = 4;
            if (d.ShowDialog() == DialogResult.OK)
            {
                this.lista.Add(new DzialIVRodzajWpisuNotariuszaT { Value = new DzialIVRodzajWpisuNotariuszaTyp { liczbaPorzadkowa = 0, Items = d.ValueCtrl.Value } });

                NadajNumery();
                bs.ResetBindings(false);
            }
        }

        private void newDzialIVTypProstyMI_Click(object sender, EventArgs e)
        {
            var d = new DialogControlOkCencel<TrescZadaniaTypeListDzialIVTypProstyUC>();
            if (d.ShowDialog() == DialogResult.OK)
            {
                this.lista.Add(new DzialIVRodzajWpisuNotariuszaT { Value = new DzialIVRodzajWpisuNotariuszaTyp { liczbaPorzadkowa = 0, Items = d.ValueCtrl.Value } });

                NadajNumery();
                bs.ResetBindings(false);
            }
        }

        private void newTrescZadaniaTypeMI_Click(object sender, EventArgs e)
        {
            var d = new DialogControlOkCencel<TrescZadaniaTypeUC>();
            if (d.ShowDialog() == DialogResult.OK)
            {
                // The single string is wrapped in a one-element array, which matches the string
                // branch of editing that reads Items[0].
                this.lista.Add(new DzialIVRodzajWpisuNotariuszaT { Value = new DzialIVRodzajWpisuNotariuszaTyp { liczbaPorzadkowa = 0, Items = new object[] { d.ValueCtrl.Value } } });

                NadajNumery();
                bs.ResetBindings(false);
            }
        }

        private void newDaneWierzycielaTypMI_Click(object sender, EventArgs e)
        {
            var d = new DialogControlOkCencel<ListaPodmiotowUC>();
            // Tryb is set before ShowDialog here, as with the DzialIVTyp list, so the editor opens
            // in that mode only when adding.
            d.ValueCtrl.Tryb = 2;
            if (d.ShowDialog() == DialogResult.OK)
            {
                // Items takes the dialog's array as it is, so the row holds one DaneWierzycielaTyp
                // per chosen creditor.
                this.lista.Add(new DzialIVRodzajWpisuNotariuszaT { Value = new DzialIVRodzajWpisuNotariuszaTyp { liczbaPorzadkowa = 0, Items = d.ValueCtrl.Value } });

                NadajNumery();
                bs.ResetBindings(false);
            }
        }

        #endregion METH_DzialIVRodzajWpisuNotariuszaTypListUC
    }
}
