/*
 * Keeps an editable list of plot locations (PolozenieDzialkiTyp) shown in a read-only grid. lista
 * holds the entries returned by dajZaktualizowaneDane. listaRozszerzona holds a DzialkaRozszerzona
 * wrapper for each entry at the same index, and the grid binds to it through bs. The add and edit
 * buttons, and a double click, open a modal NowaDzialkaFRM whose save and cancel events call back
 * into this control, while edytowanaDzialka tells the save handler whether to append or replace.
 * Deleting removes the row from both lists and renumbers the rest.
 */
using GalbeNex.Dialogs;
using NordeZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GalbeNex.UserControls.Zadania {
    public partial class ListaDzialekUC : UserControl {
        private BindingSource bs = new BindingSource();

        private NowaDzialkaFRM currForm;

        private List<PolozenieDzialkiTyp> lista;
        private List<DzialkaRozszerzona> listaRozszerzona;
        /// <summary>
        /// Index into both lists of the plot being edited, or -1 when the dialog adds a new one.
        /// </summary>
        int edytowanaDzialka = -1;
        public ListaDzialekUC() {
            InitializeComponent();

            lista = new List<PolozenieDzialkiTyp>();
            listaRozszerzona = new List<DzialkaRozszerzona>();

            // Only the designer's columns, bound by DataPropertyName, are shown; automatic
            // generation would add a column per public wrapper property.
            listaGV.AutoGenerateColumns = false;
            bs.DataSource = listaRozszerzona;
            listaGV.DataSource = bs;
            bs.MoveFirst();
        }

        /// <summary>
        /// Metoda ustawia wartość tablicy z klasami reprezentującymi działki. Metoda używana w celu 
        /// zaprezentowania zapamiętanych wartości.
        /// </summary>
        /// <param name="_listaDzialek">Tablica z klasami reprezentującymi działki.</param>
        public void ustawDane(PolozenieDzialkiTyp[] _listaDzialek) {
            // A null array keeps the current list; the wrappers below are rebuilt either way so
            // both lists match.
            if (_listaDzialek != null) {
                lista = _listaDzialek.ToList();
            }

            listaRozszerzona.Clear();
            foreach (PolozenieDzialkiTyp _DZ in lista) {
                listaRozszerzona.Add(new DzialkaRozszerzona(_DZ));
            }

            // The binding source already points at listaRozszerzona, so a reset is enough to show
            // the rebuilt rows.
            bs.ResetBindings(false);
        }

        private void dodajBT_Click(object sender, EventArgs e) {
            edytowanaDzialka = -1;
            currForm = new NowaDzialkaFRM();
            currForm.anulujEdycjeEV += new AnulujEdycje(anulujZadanie);
            // Both events are attached before ShowDialog since the dialog raises them while open
            // and the handlers close it.
            currForm.zapisziZamknijEV += new ZakonczEdycjeDzialkiiZamknij(ZapisziZakonczZadanie);
            currForm.UstawDane(new PolozenieDzialkiTyp());
            currForm.ShowDialog();
        }

        private void anulujZadanie() {
            edytowanaDzialka = -1;
            currForm.Close();
        }

        private void ZapisziZakonczZadanie(PolozenieDzialkiTyp _dzialka) {
            if (edytowanaDzialka < 0) {
                // New plots are numbered after the last, e.g. the fourth of four gets lp 4.
                _dzialka.lp = lista.Count + 1;
                lista.Add(_dzialka);
                listaRozszerzona.Add(new DzialkaRozszerzona(_dzialka));
            }
            else {
                // Replacing at the same index in both lists keeps each grid row paired with its
                // entry.
                lista[edytowanaDzialka] = _dzialka;
                listaRozszerzona[edytowanaDzialka] = new DzialkaRozszerzona(lista[edytowanaDzialka]);
            }
            bs.ResetBindings(false);
            currForm.Close();
        }

        /// <summary>
        /// Metoda zwraca zaktualizowaną tablicę z tablicą reprezentującą działki.
        /// </summary>
        /// <returns> Tablica reprezentująca działki</returns>
        public PolozenieDzialkiTyp[] dajZaktualizowaneDane() {
            if (lista != null) {
                // Returns a fresh array of the same entry objects, not copies of the entries.
                return lista.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Metoda sprawdzająca poprawność danych wprowadzonych w ListaDzialekUC UserControl.
        /// </summary>
        /// <returns> True jeżeli wszystkie dane są prawidłowe, w przeciwnym razie false. </returns>
        public bool Sprawdz() {
            // Performs no checks and always reports the data as valid.
            return true;
        }

        private void editTSBT_Click(object sender, EventArgs e) {
            if (listaGV.SelectedRows.Count > 0) {
                int index = listaGV.SelectedRows[0].Index;
                currForm = new NowaDzialkaFRM();
                currForm.anulujEdycjeEV += new AnulujEdycje(anulujZadanie);
                currForm.zapisziZamknijEV += new ZakonczEdycjeDzialkiiZamknij(ZapisziZakonczZadanie);

                // Set before the dialog opens so a save replaces this index instead of appending.
                edytowanaDzialka = index;
                currForm.UstawDane(lista[index]);
                currForm.ShowDialog();
            }
        }

        private void usunBTTS_Click(object sender, EventArgs e) {
            if (listaGV.SelectedRows.Count > 0) {
                lista.RemoveAt(listaGV.SelectedRows[0].Index);
                // The same selected position is removed from both lists to keep them aligned.
                listaRozszerzona.RemoveAt(listaGV.SelectedRows[0].Index);
                listaGV.ClearSelection();
                // Without renumbering, deleting the middle of three plots would leave lp 1 and 3;
                // afterwards they are 1 and 2.
                NadajNumery();
                bs.ResetBindings(false);
            }
        }

        /// <summary>
        /// Metoda nadaje na nowo numery porządkowe.
        /// </summary>
        private void NadajNumery() {
            int i = 1;
            foreach (PolozenieDzialkiTyp _DZ in lista) {
                _DZ.lp = i;
                i++;
            }
            // The wrapper's displayed Lp text and its wrapped object's lp are both updated, so the
            // grid and the returned data agree.
            i = 1;
            foreach (DzialkaRozszerzona _DZ in listaRozszerzona) {
                _DZ.Lp = i.ToString();
                _DZ.Obiekt.lp = i;
                i++;
            }
        }

        private void listaGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // The edit handler reads the selected row itself, so null arguments are enough.
            editTSBT_Click(null, null);
        }
    }
}
