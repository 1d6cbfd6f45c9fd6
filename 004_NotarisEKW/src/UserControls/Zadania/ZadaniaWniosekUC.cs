/*
 * Lets the user build the list of requests for a notary's application, shown in a grid, by
 * choosing a request type and subtype in two combo boxes and opening a matching modal dialog to
 * add or edit a request. The authoritative data is listaZadan; listaZadanRozszerzonych holds
 * wrappers rebuilt from it in the same order and is the grid's data source through bs, so a grid
 * row index is also a position in listaZadan. Dialogs report back through their save and cancel
 * events, which reach the open dialog through currForm, and edytowany tells the save handler
 * whether to append or replace. The host loads data with UstawDane and reads it back with
 * dajZaktualizowanaListeZadan.
 */
using NotarisEKW.Dialogs;
using NotarisEKW.Dialogs.Zadania;
using NordeZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania
{
    public partial class ZadaniaWniosekUC : UserControl
    {
        /// <summary>
        /// Tab identifier handed back to the host when the next event is raised.
        /// </summary>
        private int tabID;
        /// <summary>
        /// Authoritative list of requests; add, edit and delete change it first, and the grid's
        /// wrapper list is then rebuilt or changed to match.
        /// </summary>
        private List<ZadanieDoWnioskuNotariuszaTyp> listaZadan;
        /// <summary>
        /// Grid-facing wrappers, one per entry of listaZadan in the same order. Always cleared and
        /// refilled in place rather than replaced, because bs keeps a reference to this exact list
        /// object.
        /// </summary>
        private List<ZadanieRozszerzony> listaZadanRozszerzonych;
        /// <summary>
        /// The dialog currently shown modally. The save and cancel handlers read and close it, so
        /// it must be set before ShowDialog is called.
        /// </summary>
        private Form currForm;

        /// <summary>
        /// Binds the wrapper list to listaGV; ResetBindings makes the grid reread the list after it
        /// changes.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// -1 means the open dialog is adding a request; any other value is the index in listaZadan
        /// of the request being edited.
        /// </summary>
        private int edytowany = -1;

        /// <summary>
        /// Raised by dalejBT_Click with tabID.
        /// </summary>
        public event NextTab next;

        public int TabID
        {
            get { return tabID; }
            set { tabID = value; }
        }

        /// <summary>
        /// Setting zadaniaTyp1CB.SelectedIndex raises its SelectedIndexChanged handler, wired in
        /// InitializeComponent, so the subtype list and tooltips are filled before the grid is
        /// bound. Columns are not generated automatically, so only the four designer columns show,
        /// bound by DataPropertyName.
        /// </summary>
        public ZadaniaWniosekUC()
        {
            InitializeComponent();

            listaZadan = new List<ZadanieDoWnioskuNotariuszaTyp>();
            listaZadanRozszerzonych = new List<ZadanieRozszerzony>();


            zaladujTyp1CB();
            zadaniaTyp1CB.SelectedIndex = 0;

            ustawTyp2(0);
            zadaniaTyp2CB.SelectedIndex = 0;

            listaGV.AutoGenerateColumns = false;
            bs.DataSource = listaZadanRozszerzonych;
            listaGV.DataSource = bs;
            bs.MoveFirst();
        }

        /// <summary>
        /// Adds the seven request types; the item at index i carries the label number i+1, for
        /// example index 4 is the entry labelled "5.", and every index check in this class relies
        /// on that order.
        /// </summary>
        private void zaladujTyp1CB()
        {
            zadaniaTyp1CB.Items.Add("1. Żądanie założenia księgi wieczystej ");
            zadaniaTyp1CB.Items.Add("2. Żądanie założenia KW w wyniku odłączenia z jednej lub kilku KW ");
            zadaniaTyp1CB.Items.Add("3. Żądanie odłączenia części lub całości nieruchomości i przyłączenia do istniejącej KW ");
            zadaniaTyp1CB.Items.Add("4. Żądanie założenia KW w wyniku wyodrębnienia lokalu ");
            zadaniaTyp1CB.Items.Add("5. Żądanie przekształcenia prawa ujawnionego w KW w inne prawo / oddania gruntu w użytkowanie wieczyste");
            zadaniaTyp1CB.Items.Add("6. Żądanie wpisu/zmiany/wykreślenia wpisów współobciążających więcej niż jedną KW oraz wpisu/zmiany/wykreślenia wpisów dla nieruchomości wspólnej, z której wyodrębniono lokale");
            zadaniaTyp1CB.Items.Add("7. Żądanie wpisu / zmiany / wykreślenia w księdze istniejącej ");
        }

        /// <summary>
        /// Refills the subtype combo for a type index. Index 0 gets seven subtypes, 4 gets four and
        /// 5 gets five, each preselecting the first; indices 1, 2, 3 and 6 leave it empty and
        /// disabled. Any other value also leaves it empty but enabled.
        /// </summary>
        private void ustawTyp2(int zadanieTyp1)
        {
            zadaniaTyp2CB.Items.Clear();
            // Re-enabled on every call so a type with subtypes works again after a type that
            // disabled the combo.
            zadaniaTyp2CB.Enabled = true;
            if (zadanieTyp1 == 0)
            {
                zadaniaTyp2CB.Items.Add("1. Nieruchomość gruntowa ");
                zadaniaTyp2CB.Items.Add("2. Grunt oddany w użytkowanie wieczyste");
                zadaniaTyp2CB.Items.Add("3. Grunt oddany w użytkowanie wieczyste i budynek stanowiący odrębną nieruchomość ");
                zadaniaTyp2CB.Items.Add("4. Grunt oddany w użytkowanie wieczyste i urządzenie stanowiące odrębną nieruchomość");
                zadaniaTyp2CB.Items.Add("5. Grunt oddany w użytkowanie wieczyste, budynek i urządzenie stanowiące odrębną nieruchomość");
                zadaniaTyp2CB.Items.Add("6. Budynek stanowiący odrębną nieruchomość ");
                zadaniaTyp2CB.Items.Add("7. Spółdzielcze własnościowe prawo do lokalu ");
                zadaniaTyp2CB.SelectedIndex = 0;
            }
            // These types have no subtypes, so the cleared combo is disabled instead of filled.
            if (zadanieTyp1 == 1 || zadanieTyp1 == 2 || zadanieTyp1 == 3 || zadanieTyp1 == 6)
            {
                zadaniaTyp2CB.Enabled = false;
            }
            if (zadanieTyp1 == 4)
            {
                zadaniaTyp2CB.Items.Add("1. Przekształcenie spółdzielczego własnościowego prawa do lokalu w prawo własności (również dotyczącego domu jednorodzinnego w spółdzielni mieszkaniowej) ");
                zadaniaTyp2CB.Items.Add("2. Przekształcenie prawa użytkowania wieczystego w prawo własności nieruchomości, z której wyodrębniono lokale lub Oddanie...");
                zadaniaTyp2CB.Items.Add("3. Przekształcenie prawa użytkowania wieczystego w prawo własności nieruchomości, z której nie wyodrębniono lokali lub Oddanie...");
                zadaniaTyp2CB.Items.Add("4. Przekształcenie nieruchomości budynkowej w nieruchomość gruntową");
                zadaniaTyp2CB.SelectedIndex = 0;
            }
            if (zadanieTyp1 == 5)
            {
                zadaniaTyp2CB.Items.Add("1. Wpis/zmiana/wykreślenie hipoteki łącznej ");
                zadaniaTyp2CB.Items.Add("2. Wpis/zmiana/wykreślenie służebności gruntowej (jedna KW władnąca - wiele obciążonych) ");
                zadaniaTyp2CB.Items.Add("3. Wpis/zmiana/wykreślenie prawa/roszczenia/ograniczenia/ostrzeżenia obciążającego więcej niż jedną KW ");
                zadaniaTyp2CB.Items.Add("4. Wpis/zmiana, wykreślenie udziałów, którą stanowi grunt oraz części budynku i urządzenia, które nie służą wyłącznie do użytku właścicieli...");
                zadaniaTyp2CB.Items.Add("5. Wpis/zmiana/wykreślenie służebności gruntowej (jedna KW obciążona - wiele władnących) ");
                zadaniaTyp2CB.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Refills subtypes before rebuilding tooltips, because ustawToolTip reads the subtype
        /// index that the refill has just set.
        /// </summary>
        private void zadaniaTyp1CB_SelectedIndexChanged(object sender, EventArgs e)
        {
            ustawTyp2(zadaniaTyp1CB.SelectedIndex);
            ustawToolTip();
        }

        /// <summary>
        /// Opens a dialog that adds a request. The dialog class follows from the type index and,
        /// for types 4 and 5, also from the subtype index, giving one dialog per subtype (51–54,
        /// 61–65).
        /// </summary>
        private void dodajBT_Click(object sender, EventArgs e)
        {
            ZadanieDoWnioskuNotariuszaTyp zadanie = new ZadanieDoWnioskuNotariuszaTyp();
            // Preview number shown in the dialog: 1 for an empty list, else the last request's
            // number plus one, so with numbers 1, 2, 3 the new one gets 4. ZapisziZakonczZadanie
            // overwrites it with listaZadan.Count + 1 on save.
            if (listaZadan.Count == 0)
            {
                zadanie.liczbaPorzadkowa = 1;
            }
            else
            {
                zadanie.liczbaPorzadkowa = listaZadan[listaZadan.Count - 1].liczbaPorzadkowa + 1;
            }
            zadanie.Item = null;

            IZadanieForm okno = null;

            if (zadaniaTyp1CB.SelectedIndex == 6)
            {
                okno = new ZadanieRodzaj7FRM();
                okno.UstawDane(null);
            }

            if (zadaniaTyp1CB.SelectedIndex == 0)
            {
                // Type 0 passes the selected subtype index as PodTyp. If no subtype is selected
                // (index -1), 1 is used instead.
                ZadanieRodzaj1FRM zad = new ZadanieRodzaj1FRM();
                if (zadaniaTyp2CB.SelectedIndex > -1)
                {
                    zad.PodTyp = zadaniaTyp2CB.SelectedIndex;
                }
                else
                {
                    zad.PodTyp = 1;
                }
                zad.UstawDane(null);

                okno = zad;
            }

            if (zadaniaTyp1CB.SelectedIndex == 1)
            {
                // This dialog, like those for types 2, 3 and the 61–65 subtypes, also receives the
                // current wrapper list.
                ZadanieRodzaj2FRM zad = new ZadanieRodzaj2FRM();
                zad.UstawDane(null, listaZadanRozszerzonych);
                okno = zad;
            }

            if (zadaniaTyp1CB.SelectedIndex == 2)
            {
                ZadanieRodzaj3FRM zad = new ZadanieRodzaj3FRM();
                zad.UstawDane(null, listaZadanRozszerzonych);
                okno = zad;
            }

            if (zadaniaTyp1CB.SelectedIndex == 3)
            {
                ZadanieRodzaj4FRM zad = new ZadanieRodzaj4FRM();
                zad.UstawDane(null, listaZadanRozszerzonych);
                okno = zad;
            }

            if (zadaniaTyp1CB.SelectedIndex == 4)
            {
                if (zadaniaTyp2CB.SelectedIndex == 0)
                {
                    okno = new ZadanieRodzaj51FRM();
                    okno.UstawDane(null);
                }
                if (zadaniaTyp2CB.SelectedIndex == 1)
                {
                    okno = new ZadanieRodzaj52FRM();
                    okno.UstawDane(null);
                }
                if (zadaniaTyp2CB.SelectedIndex == 2)
                {
                    okno = new ZadanieRodzaj53FRM();
                    okno.UstawDane(null);
                }
                if (zadaniaTyp2CB.SelectedIndex == 3)
                {
                    okno = new ZadanieRodzaj54FRM();
                    okno.UstawDane(null);
                }
            }

            if (zadaniaTyp1CB.SelectedIndex == 5)
            {
                if (zadaniaTyp2CB.SelectedIndex == 0)
                {
                    ZadanieRodzaj61FRM zad = new ZadanieRodzaj61FRM();
                    zad.UstawDane(null, listaZadanRozszerzonych);
                    okno = zad;
                }
                if (zadaniaTyp2CB.SelectedIndex == 1)
                {
                    ZadanieRodzaj62FRM zad = new ZadanieRodzaj62FRM();
                    zad.UstawDane(null, listaZadanRozszerzonych);
                    okno = zad;
                }
                if (zadaniaTyp2CB.SelectedIndex == 2)
                {
                    ZadanieRodzaj63FRM zad = new ZadanieRodzaj63FRM();
                    zad.UstawDane(null, listaZadanRozszerzonych);
                    okno = zad;
                }
                if (zadaniaTyp2CB.SelectedIndex == 3)
                {
                    ZadanieRodzaj64FRM zad = new ZadanieRodzaj64FRM();
                    zad.UstawDane(null, listaZadanRozszerzonych);
                    okno = zad;
                }
                if (zadaniaTyp2CB.SelectedIndex == 4)
                {
                    ZadanieRodzaj65FRM zad = new ZadanieRodzaj65FRM();
                    zad.UstawDane(null, listaZadanRozszerzonych);
                    okno = zad;
                }
            }

            // Subscribing before ShowDialog ensures the dialog's save or cancel, raised while it
            // is modal, reaches this control.
            okno.zapisziZamknijEV += ZapisziZakonczZadanie;
            okno.anulujEdycjeEV += anulujZadanie;
            // Each branch above prepared its dialog with no task; this call hands it the new
            // numbered task. It relies on one branch having set okno, so Typ1 indices 4 and
            // 5 need a subtype selected.
            okno.UstawDane(zadanie);
            // currForm is set before ShowDialog because the save and cancel handlers act on it.
            // edytowany is set to -1 so the save appends.
            currForm = okno as Form;
            edytowany = -1;
            currForm.ShowDialog();
        }

        /// <summary>
        /// Hands tabID to whoever subscribed to next; at least one subscriber is expected, since
        /// the event is invoked directly.
        /// </summary>
        private void dalejBT_Click(object sender, EventArgs e)
        {
            next(tabID);
        }

        /// <summary>
        /// Closes the open dialog without changing any list and sets edytowany back to -1, so the
        /// next save is treated as an addition.
        /// </summary>
        private void anulujZadanie()
        {
            currForm.Close();
            edytowany = -1;
        }

        /// <summary>
        /// Runs while the dialog is still modal. It takes the dialog's finished request, stores it,
        /// closes the dialog and refreshes the grid.
        /// </summary>
        private void ZapisziZakonczZadanie(int nrFormularza)
        {
            ZadanieDoWnioskuNotariuszaTyp zadanie = ((IZadanieForm)currForm).dajZakutalizowaneZadanie();
            if (edytowany < 0)
            {
                // When adding, the request is numbered after its position, so with three requests
                // it becomes number 4.
                zadanie.liczbaPorzadkowa = listaZadan.Count + 1;
                listaZadan.Add(zadanie);
            }
            else
            {
                // When editing, the request replaces the old one in place and keeps its position
                // as number, so editing row index 2 gives number 3.
                zadanie.liczbaPorzadkowa = edytowany + 1;
                listaZadan[edytowany] = zadanie;
            }
            currForm.Close();

            // The wrappers are rebuilt from listaZadan in place rather than as a new list, so bs
            // still points at the grid's source. ResetBindings(false) then redraws the rows.
            listaZadanRozszerzonych.Clear();
            foreach (ZadanieDoWnioskuNotariuszaTyp item in listaZadan)
            {
                listaZadanRozszerzonych.Add(new ZadanieRozszerzony(item));
            }
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Loads requests from the host; a null array gives an empty list. ToList makes a new list,
        /// so adding or removing here leaves the caller's array unchanged, though the request
        /// objects are shared.
        /// </summary>
        public void UstawDane(ZadanieDoWnioskuNotariuszaTyp[] zadanieDoWnioskuNotariuszaTyp)
        {
            if (zadanieDoWnioskuNotariuszaTyp != null)
            {
                listaZadan = zadanieDoWnioskuNotariuszaTyp.ToList();
            }
            else
            {
                listaZadan = new List<ZadanieDoWnioskuNotariuszaTyp>();
            }
            // Same in-place rebuild as after a save, so the grid stays bound to the same list
            // object.
            listaZadanRozszerzonych.Clear();
            foreach (ZadanieDoWnioskuNotariuszaTyp item in listaZadan)
            {
                listaZadanRozszerzonych.Add(new ZadanieRozszerzony(item));
            }
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Returns a new array with the current requests in their list order.
        /// </summary>
        internal ZadanieDoWnioskuNotariuszaTyp[] dajZaktualizowanaListeZadan()
        {
            return listaZadan.ToArray();
        }

        /// <summary>
        /// Opens the edit dialog by the runtime type of the request's Item. For types 5 and 6 it
        /// goes one level deeper, to the nested Item's subtype. Each dialog gets the existing
        /// request, and some also get the wrapper list, matching how dodajBT_Click creates them.
        /// </summary>
        private void OtworzEdycjeZadania(ZadanieDoWnioskuNotariuszaTyp zadanie)
        {
            IZadanieForm okno = null;

            if (zadanie.Item is NotZadanieRodzaj7Typ)
            {
                okno = new ZadanieRodzaj7FRM();
                okno.UstawDane(zadanie);
            }

            if (zadanie.Item is NotZadanieRodzaj1Typ)
            {
                okno = new ZadanieRodzaj1FRM();
                okno.UstawDane(zadanie);
            }

            if (zadanie.Item is NotZadanieRodzaj2Typ)
            {
                ZadanieRodzaj2FRM zad = new ZadanieRodzaj2FRM();
                zad.UstawDane(zadanie, listaZadanRozszerzonych);
                okno = zad;
            }

            if (zadanie.Item is NotZadanieRodzaj3Typ)
            {
                ZadanieRodzaj3FRM zad = new ZadanieRodzaj3FRM();
                zad.UstawDane(zadanie, listaZadanRozszerzonych);
                okno = zad;
            }

            if (zadanie.Item is NotZadanieRodzaj4Typ)
            {
                ZadanieRodzaj4FRM zad = new ZadanieRodzaj4FRM();
                zad.UstawDane(zadanie, listaZadanRozszerzonych);
                okno = zad;
            }

            if (zadanie.Item is NotZadanieRodzaj5Typ)
            {
                NotZadanieRodzaj5Typ item = (NotZadanieRodzaj5Typ)zadanie.Item;

                if (item.Item is NotZadanieRodzaj5Podtyp1Typ)
                {
                    okno = new ZadanieRodzaj51FRM();
                    okno.UstawDane(zadanie);
                }
                if (item.Item is NotZadanieRodzaj5Podtyp2Typ)
                {
                    okno = new ZadanieRodzaj52FRM();
                    okno.UstawDane(zadanie);
                }
                if (item.Item is NotZadanieRodzaj5Podtyp3Typ)
                {
                    okno = new ZadanieRodzaj53FRM();
                    okno.UstawDane(zadanie);
                }
                if (item.Item is NotZadanieRodzaj5Podtyp4Typ)
                {
                    okno = new ZadanieRodzaj54FRM();
                    okno.UstawDane(zadanie);
                }
            }

            if (zadanie.Item is NotZadanieRodzaj6Typ)
            {
                NotZadanieRodzaj6Typ item = (NotZadanieRodzaj6Typ)zadanie.Item;

                if (item.Item is NotZadanieRodzaj6Podtyp1Typ)
                {

                    ZadanieRodzaj61FRM zad = new ZadanieRodzaj61FRM();
                    zad.UstawDane(zadanie, listaZadanRozszerzonych);
                    okno = zad;
                }
                if (item.Item is NotZadanieRodzaj6Podtyp2Typ)
                {
                    ZadanieRodzaj62FRM zad = new ZadanieRodzaj62FRM();
                    zad.UstawDane(zadanie, listaZadanRozszerzonych);
                    okno = zad;
                }
                if (item.Item is NotZadanieRodzaj6Podtyp3Typ)
                {
                    ZadanieRodzaj63FRM zad = new ZadanieRodzaj63FRM();
                    zad.UstawDane(zadanie, listaZadanRozszerzonych);
                    okno = zad;
                }
                if (item.Item is NotZadanieRodzaj6Podtyp4Typ)
                {
                    ZadanieRodzaj64FRM zad = new ZadanieRodzaj64FRM();
                    zad.UstawDane(zadanie, listaZadanRozszerzonych);
                    okno = zad;
                }
                if (item.Item is NotZadanieRodzaj6Podtyp5Typ)
                {
                    ZadanieRodzaj65FRM zad = new ZadanieRodzaj65FRM();
                    zad.UstawDane(zadanie, listaZadanRozszerzonych);
                    okno = zad;
                }
            }
            // If Item matches none of the known types, okno stays null and no dialog opens. The
            // caller's edytowany then stays set to the selected index.
            if (okno != null)
            {
                okno.zapisziZamknijEV += ZapisziZakonczZadanie;
                okno.anulujEdycjeEV += anulujZadanie;

                currForm = okno as Form;
                currForm.ShowDialog();

            }
        }

        /// <summary>
        /// Validation hook for the tab; it reports the tab as valid without checking anything.
        /// </summary>
        public bool Sprawdz()
        {
            return true;
        }

        /// <summary>
        /// Uses the first selected row's index directly as a position in listaZadan, which holds
        /// because the wrappers are built in the same order. Storing it in edytowany makes the
        /// later save replace that entry.
        /// </summary>
        private void editTSBT_Click(object sender, EventArgs e)
        {
            if (listaGV.SelectedRows.Count > 0)
            {
                int index = listaGV.SelectedRows[0].Index;
                edytowany = index;
                OtworzEdycjeZadania(listaZadan[index]);
            }
        }

        /// <summary>
        /// Only a Yes answer deletes; No, Cancel or closing the box leave both lists unchanged.
        /// </summary>
        private void usunBTTS_Click(object sender, EventArgs e)
        {
            if (listaGV.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Potwierdź usunięcie żądania.", "Usunięcie żądania.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // Both lists lose the entry at the same index. The selected row index is read
                    // twice, but the grid is only refreshed after both removals, so it reports the
                    // same row each time.
                    listaZadan.RemoveAt(listaGV.SelectedRows[0].Index);
                    listaZadanRozszerzonych.RemoveAt(listaGV.SelectedRows[0].Index);
                    listaGV.ClearSelection();
                    // Renumbers the remaining requests so the numbers stay consecutive; deleting
                    // the second of four leaves numbers 1, 2, 3.
                    NadajNumery();
                    bs.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Numbers requests from 1 in list order, in listaZadan and again through each wrapper's
        /// Zadanie. It also refreshes each wrapper's Lp text, which the Lp grid column shows.
        /// </summary>
        private void NadajNumery()
        {
            int i = 1;
            foreach (ZadanieDoWnioskuNotariuszaTyp item in listaZadan)
            {
                item.liczbaPorzadkowa = i;
                i++;
            }

            i = 1;
            foreach (ZadanieRozszerzony item in listaZadanRozszerzonych)
            {
                item.Zadanie.liczbaPorzadkowa = i;
                item.Lp = i.ToString();
                i++;
            }
        }

        /// <summary>
        /// Wired to the grid's double-click. It ignores which cell was clicked and edits the
        /// selected row, which FullRowSelect makes the clicked row.
        /// </summary>
        private void listaGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            editTSBT_Click(null, null);
        }

        /// <summary>
        /// Resets both tooltips to a default first, so no text from an earlier selection is left
        /// behind. The first tooltip then follows the type index. The second changes only for types
        /// 0, 4 and 5, the ones with subtypes, and otherwise keeps the default.
        /// </summary>
        private void ustawToolTip()
        {
            mainTool.SetToolTip(mainHelp, "Wybierz żądanie");
            secondTool.SetToolTip(zadanie2, "Wybierz żądanie");

            if (zadaniaTyp1CB.SelectedIndex == 0)
            {
                mainTool.SetToolTip(mainHelp, "Żądanie dotyczy założenia księgi wieczystej. W kolejnym kroku należy wybrać typ zakładanej księgi.");
            }
            if (zadaniaTyp1CB.SelectedIndex == 1)
            {
                mainTool.SetToolTip(mainHelp, "Żądanie dotyczy założenia księgi wieczystej na podstawie odłączenia nieruchomości z jednej lub kilku ksiąg.");
            }
            if (zadaniaTyp1CB.SelectedIndex == 2)
            {
                mainTool.SetToolTip(mainHelp, "Żądanie dotyczy odłączenia nieruchomości z jednej lub kilku ksiąg wieczystych i przyłączenia ich do innej istniejącej księgi.");
            }
            if (zadaniaTyp1CB.SelectedIndex == 3)
            {
                mainTool.SetToolTip(mainHelp, "Żądanie dotyczy wyodrębnienia lokalu z księgi wieczystej i założenia dla niego nowej księgi.");
            }
            if (zadaniaTyp1CB.SelectedIndex == 4)
            {
                mainTool.SetToolTip(mainHelp, "Żądanie dotyczy przekształcenia prawa ujawnionego w księdze wieczystej w inne prawo lub oddania gruntu w użytkowanie wieczyste. W kolejnym kroku należy wybrać jeden z czterech podtypów żądania.");
            }
            if (zadaniaTyp1CB.SelectedIndex == 5)
            {
                mainTool.SetToolTip(mainHelp, "Żądanie dotyczy wpisu, zmiany bądź wykreślenia wpisów współobciążających więcej niż jedną księgę wieczystą lub wpisu, zmiany bądź wykreślenia wpisów dla nieruchomości wspólnej, z której wyodrębniono lokale. W kolejnym kroku należy wybrać jeden z czterech podtypów żądania.");
            }
            if (zadaniaTyp1CB.SelectedIndex == 6)
            {
                mainTool.SetToolTip(mainHelp, "Żądanie dotyczy wpisu, zmiany lub wykreślenia w istniejącej księdze wieczystej.");
            }


            // The subtype tooltip depends on both indices, because the same subtype index means
            // different things under different types.
            if (zadaniaTyp1CB.SelectedIndex == 0)
            {
                if (zadaniaTyp2CB.SelectedIndex == 0)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy założenia księgi wieczystej dla nieruchomości gruntowej. W nowozakładanej księdze powinna zostać wpisana co najmniej jedna działka.");
                }
                if (zadaniaTyp2CB.SelectedIndex == 1)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy założenia księgi wieczystej dla nieruchomości gruntowej oddanej w użytkowanie wieczyste. W nowozakładanej księdze powinna zostać wpisana co najmniej jedna działka oraz dane dotyczące użytkowania wieczystego.");
                }
                if (zadaniaTyp2CB.SelectedIndex == 2)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy założenia księgi wieczystej dla nieruchomości gruntowej oddanej w użytkowanie wieczyste oraz budynku stanowiącego odrębną nieruchomość. W nowozakładanej księdze powinna zostać wpisana co najmniej jedna działka, budynek oraz dane dotyczące użytkowania wieczystego.");
                }
                if (zadaniaTyp2CB.SelectedIndex == 3)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy założenia księgi wieczystej dla nieruchomości gruntowej oddanej w użytkowanie wieczyste oraz urządzenia stanowiącego odrębną nieruchomość. W nowozakładanej księdze powinna zostać wpisana co najmniej jedna działka, urządzenie oraz dane dotyczące użytkowania wieczystego.");
                }
                if (zadaniaTyp2CB.SelectedIndex == 4)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy założenia księgi wieczystej dla nieruchomości gruntowej oddanej w użytkowanie wieczyste, budynku oraz urządzenia stanowiących odrębną nieruchomość. W nowozakładanej księdze powinna zostać wpisana co najmniej jedna działka, budynek, urządzenie oraz dane dotyczące użytkowania wieczystego.");
                }
                if (zadaniaTyp2CB.SelectedIndex == 5)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy założenia księgi dla budynku stanowiącego odrębną nieruchomość. W nowozakładanej księdze powinien zostać wpisany co najmniej jeden budynek.");
                }
                if (zadaniaTyp2CB.SelectedIndex == 6)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy założenia księgi wieczystej dla lokalu. W nowozakładanej księdze powinien zostać wpisany lokal lub budynek oraz dane spółdzielni mieszkaniowej.");
                }
            }

            if (zadaniaTyp1CB.SelectedIndex == 4)
            {
                if (zadaniaTyp2CB.SelectedIndex == 0)
                {
                    secondTool.SetToolTip(zadanie2, "Przekształcenie spółdzielczego własnościowego prawa do lokalu w prawo własności (również dotyczącego domu jednorodzinnego w spółdzielni mieszkaniowej).");
                }
                if (zadaniaTyp2CB.SelectedIndex == 1)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy przekształcenie prawa użytkowania wieczystego w prawo własności nieruchomości, z której wyodrębniono lokale lub Oddanie w użytkowanie wieczyste nieruchomości, z której wyodrębniono lokale.");
                }
                if (zadaniaTyp2CB.SelectedIndex == 2)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy przekształcenia prawa użytkowania wieczystego w prawo własności nieruchomości, z której nie wyodrębniono lokali lub oddania w użytkowanie wieczyste nieruchomości, z której nie wyodrębniono lokali.");
                }
                if (zadaniaTyp2CB.SelectedIndex == 3)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy przekształcenia nieruchomości budynkowej w nieruchomość gruntową.");
                }
            }
            if (zadaniaTyp1CB.SelectedIndex == 5)
            {
                if (zadaniaTyp2CB.SelectedIndex == 0)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy wpisu, zmiany lub wykreślenia hipoteki łącznej.");
                }
                if (zadaniaTyp2CB.SelectedIndex == 1)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy wpisu, zmiany lub wykreślenia służebności gruntowej (jedna KW władnąca - wiele obciążonych).");
                }
                if (zadaniaTyp2CB.SelectedIndex == 2)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy wpisu, zmiany, lub wykreślenia prawa, roszczenia, ograniczenia bądź ostrzeżenia obciążającego więcej niż jedną księgę wieczystą.");
                }
                if (zadaniaTyp2CB.SelectedIndex == 3)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy wpisu, zmiany bądź wykreślenia udziałów, którą stanowi grunt oraz części budynku i urządzenia, które nie służą wyłącznie do użytku właścicieli lokali lub wpisu, zmiany bądź wykreślenia prawa użytkowania wieczystego oraz części budynku i urządzenia niesłużących wyłącznie do użytku właścicieli lokali.");
                }
                if (zadaniaTyp2CB.SelectedIndex == 4)
                {
                    secondTool.SetToolTip(zadanie2, "Dotyczy wpisu, zmiany lub wykreślenia służebności gruntowej (jedna KW obciążona - wiele władnących).");
                }
            }
        }

        /// <summary>
        /// Changing only the subtype still rebuilds both tooltips, since ustawToolTip always sets
        /// them together.
        /// </summary>
        private void zadaniaTyp2CB_SelectedIndexChanged(object sender, EventArgs e)
        {
            ustawToolTip();
        }
    }
}
