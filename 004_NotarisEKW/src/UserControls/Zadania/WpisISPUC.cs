/*
 * Edits a list of DzialISpTyp entries that a grid shows through a BindingSource. The caller loads
 * entries with ustawDane and reads them back with dajZaktualizowaneDane. In between, the text box
 * and buttons add an entry, change the selected one or delete it. The field edytowany switches the
 * add button between adding and changing. After each change the binding is reset so the grid
 * redraws from lista.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NordeZa;

namespace NotarisEKW.UserControls.Zadania
{
    public partial class WpisISPUC : UserControl
    {

        private List<DzialISpTyp> lista = new List<DzialISpTyp>();
        private System.Windows.Forms.BindingSource bs = new BindingSource();

        public WpisISPUC()
        {
            InitializeComponent();
            lista = new List<DzialISpTyp>();

            listaGV.AutoGenerateColumns = false;
            bs.DataSource = lista;

            listaGV.DataSource = bs;
            bs.MoveFirst();

        }

        /// <summary>
        /// Index in lista of the entry being changed, or -1 when the add button appends a new
        /// entry.
        /// </summary>
        private int edytowany = -1;

        private void listaGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        /// <summary>
        /// Copies the array into a new list, while a null array keeps the current list; rebinding
        /// is needed because lista may now be a different object.
        /// </summary>
        internal void ustawDane(DzialISpTyp[] _lista)
        {
            if (_lista != null)
            {
                lista = _lista.ToList<DzialISpTyp>();
            }
            bs.DataSource = lista;
            listaGV.DataSource = bs;
            bs.ResetBindings(false);
        }

        internal DzialISpTyp[] dajZaktualizowaneDane()
        {
            return lista.ToArray();
        }

        private void dodajWnioskodawceBT_Click(object sender, EventArgs e)
        {
            if (trescTB.Text != "")
            {
                if (edytowany < 0)
                {
                    DzialISpTyp nowyWpis = new DzialISpTyp();
                    // Numbers start at 1 from the current count, so with three entries the new one
                    // gets lp 4.
                    nowyWpis.lp = lista.Count + 1;
                    nowyWpis.trescZadania = trescTB.Text;
                    lista.Add(nowyWpis);
                }
                else
                {
                    lista[edytowany].trescZadania = trescTB.Text;
                    // Resets the button and the hidden cancel button so the next click adds again.
                    edytowany = -1;
                    dodajWnioskodawceBT.Text = "Dodaj";
                    anulujBT.Visible = false;
                }
                trescTB.Text = "";

                bs.ResetBindings(false);
            }
        }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            edytowany = -1;
            trescTB.Text = "";
            dodajWnioskodawceBT.Text = "Dodaj";
            anulujBT.Visible = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        public bool Sprawdz()
        {
            return true;
        }
        private void usunBTTS_Click(object sender, EventArgs e)
        {
            if (listaGV.SelectedRows.Count > 0)
            {
                // Deletion is skipped while an entry is being edited, because removing a row would
                // shift the index held in edytowany.
                if (edytowany < 0)
                {
                    lista.RemoveAt(listaGV.SelectedRows[0].Index);
                    listaGV.ClearSelection();
                    // Renumbers after removal, so deleting the second of entries 1, 2, 3 leaves 1,
                    // 2 rather than 1, 3.
                    NadajNumery();
                    bs.ResetBindings(false);
                }

            }
        }

        private void NadajNumery()
        {
            int i = 1;
            foreach (var wpis in lista)
            {
                wpis.lp = i;
                i++;
            }
        }

        private void editTSBT_Click(object sender, EventArgs e)
        {
            if (listaGV.SelectedRows.Count > 0)
            {
                // The grid row index is used directly as the index into lista.
                int sel = listaGV.SelectedRows[0].Index;
                trescTB.Text = lista[sel].trescZadania;
                dodajWnioskodawceBT.Text = "Zmien";
                anulujBT.Visible = true;
                edytowany = sel;
            }
        }

        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }

        private void TB_Leave(object sender, EventArgs e)
        {
            TextBox obj = ((TextBox)sender);

            // This handler also runs on TextChanged, so every edit replaces disallowed characters
            // and shows the warning when a replacement was made.
            string oczyszczony = Helpers.RemoveBadChars(obj.Text, "#");

            if (oczyszczony != obj.Text)
            {
                // Assigning Text moves the caret, so the old position is restored, clamped to the
                // shorter text; the assignment raises TextChanged again, but the text then matches
                // and nothing more changes.
                int poz = obj.SelectionStart;
                obj.Text = oczyszczony;
                obj.SelectionStart = Math.Min(poz, oczyszczony.Length);
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                obj.Focus();
            }
        }
    }
}
