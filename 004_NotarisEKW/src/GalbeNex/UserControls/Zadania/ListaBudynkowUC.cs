/*
 * Keeps an editable list of building locations shown in a grid. lista holds the
 * PolozenieBudynkuDoWpisuTypDzialka0 entries that are handed back to the caller. listaRozszerzona
 * holds one BudynekRozszerzony wrapper per entry at the same index, and the grid binds to it
 * through bs. Adding and editing both open a modal NowyBudynekFRM whose save and cancel events
 * call back into this control, and edytowany tells the save handler whether to append or replace.
 * Every change to the lists is followed by bs.ResetBindings so the grid redraws.
 */
using NordeZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GalbeNex.UserControls.Zadania {
    public partial class ListaBudynkowUC : UserControl {
        private Dialogs.NowyBudynekFRM currForm;
        private BindingSource bs = new BindingSource();
        private List<PolozenieBudynkuDoWpisuTypDzialka0> lista;
        private List<BudynekRozszerzony> listaRozszerzona;

        /// <summary>
        /// Row index being edited in both lists, or -1 while the dialog adds a new entry;
        /// ZapisziZakonczBudynek reads it to choose between append and replace.
        /// </summary>
        int edytowany = -1;

        public ListaBudynkowUC() {
            InitializeComponent();

            lista = new List<PolozenieBudynkuDoWpisuTypDzialka0>();
            listaRozszerzona = new List<BudynekRozszerzony>();

            // Columns come from the designer and bind by DataPropertyName, so automatic generation
            // is off to stop a column appearing for every public property of the wrapper.
            listaGV.AutoGenerateColumns = false;
            bs.DataSource = listaRozszerzona;
            listaGV.DataSource = bs;
            bs.MoveFirst();
        }

        private void dodajBT_Click(object sender, EventArgs e) {
            edytowany = -1;
            currForm = new Dialogs.NowyBudynekFRM();
            currForm.anulujEdycjeEV += new AnulujEdycje(anulujZadanie);
            // Handlers are attached before ShowDialog because the modal dialog raises them while
            // still open, and each handler closes it.
            currForm.zapisziZamknijEV += new ZakonczEdycjeBudynekiZamknij(ZapisziZakonczBudynek);
            currForm.UstawDane(new PolozenieBudynkuDoWpisuTypDzialka0());
            currForm.ShowDialog();
        }

        private void anulujZadanie() {
            edytowany = -1;
            currForm.Close();
        }

        private void ZapisziZakonczBudynek(PolozenieBudynkuDoWpisuTypDzialka0 _budynek) {
            if (edytowany < 0) {
                // A new entry is numbered after the current last one, e.g. with three entries it
                // gets lp 4.
                _budynek.lp = lista.Count + 1;
                lista.Add(_budynek);
                listaRozszerzona.Add(new BudynekRozszerzony(_budynek));
            }
            else {
                // Both lists are replaced at the same index so the row shown reflects the saved
                // object.
                lista[edytowany] = _budynek;
                listaRozszerzona[edytowany] = new BudynekRozszerzony(lista[edytowany]);
            }
            bs.ResetBindings(false);
            currForm.Close();
        }

        internal void ustawDane(PolozenieBudynkuDoWpisuTypDzialka0[] polozenieBudynkuDoWpisuTypDzialka0) {
            // On null the previously held list is kept and only the wrappers are rebuilt from it.
            if (polozenieBudynkuDoWpisuTypDzialka0 != null) {
                lista = polozenieBudynkuDoWpisuTypDzialka0.ToList();
            }
            listaRozszerzona.Clear();
            foreach (PolozenieBudynkuDoWpisuTypDzialka0 _budynek in lista) {
                listaRozszerzona.Add(new BudynekRozszerzony(_budynek));
            }

            bs.DataSource = listaRozszerzona;
            listaGV.DataSource = bs;
            bs.ResetBindings(false);
        }

        internal PolozenieBudynkuDoWpisuTypDzialka0 [] dajZaktualizowaneDane() {
            if (lista != null) {
                // Returns a new array, so changing its length leaves the control's list alone; the
                // entry objects are shared.
                return lista.ToArray();
            }

            return null;
        }

        public bool Sprawdz() {
            // No checks are made; the data is always reported as valid.
            return true;
        }

        private void groupBox1_Enter(object sender, EventArgs e) {

        }

        private void toolStripButton2_Click(object sender, EventArgs e) {
            if (listaGV.SelectedRows.Count > 0) {
                int index = listaGV.SelectedRows[0].Index;
                currForm = new Dialogs.NowyBudynekFRM();
                currForm.anulujEdycjeEV += new AnulujEdycje(anulujZadanie);
                currForm.zapisziZamknijEV += new ZakonczEdycjeBudynekiZamknij(ZapisziZakonczBudynek);
                // Set before the dialog opens so that saving replaces this row instead of
                // appending.
                edytowany = index;
                currForm.UstawDane(lista[index]);
                currForm.ShowDialog();
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e) {
            if (listaGV.SelectedRows.Count > 0) {
                // The selected position is removed from both lists so they stay aligned by index.
                lista.RemoveAt(listaGV.SelectedRows[0].Index);
                listaRozszerzona.RemoveAt(listaGV.SelectedRows[0].Index);
                listaGV.ClearSelection();
                edytowany = -1;
                // Renumbering restores lp as 1..n, e.g. deleting the second of three entries
                // leaves 1 and 2.
                NadajNumery();
                bs.ResetBindings(false);
            }
        }

        /// <summary>
        /// Metoda nadaje na nowo numery porządkowe.
        /// </summary>
        private void NadajNumery() {
            int i = 1;
            foreach (PolozenieBudynkuDoWpisuTypDzialka0 _budynek in lista) {
                _budynek.lp = i;
                i++;
            }
            i = 1;
            foreach (BudynekRozszerzony _budynek in listaRozszerzona) {
                _budynek.Lp = i.ToString();
                _budynek.Obiekt.lp = i;
                i++;
            }
        }

        private void listaGV_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Reuses the edit handler, which works from the selected row and ignores its
            // arguments.
            toolStripButton2_Click(null, null);
        }
    }
}
