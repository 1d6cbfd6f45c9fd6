/*
 * Edits one legal person or organisational unit in the same three roles as the natural-person
 * form: a plain entity (tryb 0), an owner with a share list (1), or a creditor with the
 * mortgage-administrator flag (2, and 4 both when saving and when enabling controls). UstawDane
 * sets tryb from the runtime type of the loaded object, and the Tryb setter enables the share
 * control or the checkbox to match. Saving validates through Sprawdz, copies nazwa, siedziba,
 * regon, krs and stanPrzejsciowy into a new role object and raises zapisziZamknijEV. Cancelling
 * raises anulujEdycjeEV. Copy buttons fill the entity control from a modeless picker or from a
 * modal database dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NotarisEKW.Dialogs.Common;
using NordeZa;
using NordeZa.WnioskiStorage;

namespace NotarisEKW.Dialogs.Zadania
{
    public partial class OsobaPrawnaFRM : Form
    {
        /// <summary>
        /// Current picker instance, kept so the handlers the picker calls back can close it.
        /// </summary>
        KopijuDaneFRM frmk;

        #region Zdarzenia
        /// <summary>
        /// Invoked without a null check, so the caller must subscribe before the user can press
        /// Anuluj or Zapisz.
        /// </summary>
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeIZamknij zapisziZamknijEV;
        #endregion

        #region Wlasciwosci
        /// <summary>
        /// Okresla tryb:
        /// 1-wlasciciel
        /// 2-wierzyciel
        /// </summary>
        private int tryb = 1;
        /// <summary>
        /// The setter reapplies UstawFormularzDoTrybu on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        public int Tryb { get { return tryb; } set { tryb = value; UstawFormularzDoTrybu(); } }
        #endregion

        #region Metody
        /// <summary>
        /// Konstruktor
        /// </summary>
        public OsobaPrawnaFRM()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the control only exists from there on; it
            // replaces the Tryb 1 the designer assigned to udzialUC1.
            udzialUC1.Tryb = 2;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="_tryb">tryb</param>
        public OsobaPrawnaFRM(int _tryb) : this()
        {
            // Sets the field only, so UstawFormularzDoTrybu does not run and the controls keep
            // their constructor state until Tryb is assigned.
            tryb = _tryb;
        }
        #endregion

        #region Metody publiczne
        /// <summary>
        /// Ustawia dane w komponentach
        /// </summary>
        /// <param name="osoba">Obiekt</param>
        internal void UstawDane(object osoba)
        {
            if (osoba != null)
            {
                // Each check ends by assigning Tryb. The owner and creditor checks use is, which
                // also accepts derived types. The plain check compares the exact runtime type, so
                // an owner or creditor object never lands in tryb 0, even if its type derives from
                // OsPrawnaJednoOrganizacyjnaTyp.
                if (osoba is OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp)
                {
                    OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp od = (OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp)osoba;
                    osobaPrawnaUC1.UstawDane(od);
                    // Only owners load the share control.
                    udzialUC1.UstawDane(od.udzial);
                    Tryb = 1;
                }
                if (osoba.GetType() == typeof(OsPrawnaJednoOrganizacyjnaTyp))
                {
                    OsPrawnaJednoOrganizacyjnaTyp od = (OsPrawnaJednoOrganizacyjnaTyp)osoba;
                    osobaPrawnaUC1.UstawDane(od);
                    Tryb = 0;
                }
                if (osoba is OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp)
                {
                    OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp od = (OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp)osoba;
                    osobaPrawnaUC1.UstawDane(od);
                    administratorCB.Checked = od.administratorHipoteki;
                    Tryb = 2;
                }
            }
        }
        #endregion

        #region Eventy
        private void anulujBT_Click(object sender, EventArgs e)
        {
            anulujEdycjeEV();
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {
            // Save happens only after validation; tryb decides whether the payload is the bare
            // entity, an owner with shares, or a creditor with the checkbox state.
            if (Sprawdz())
            {
                if (tryb == 1)
                {
                    OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp daw = new OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp();
                    OsPrawnaJednoOrganizacyjnaTyp ospraw = osobaPrawnaUC1.dajZaktualizowaneDane();
                    daw.nazwa = ospraw.nazwa;
                    daw.siedziba = ospraw.siedziba;
                    daw.regon = ospraw.regon;
                    daw.krs = ospraw.krs;
                    daw.stanPrzejsciowy = ospraw.stanPrzejsciowy;
                    daw.udzial = udzialUC1.dajZaktualizowaneDane();
                    zapisziZamknijEV(daw);
                }
                if (tryb == 0)
                {
                    zapisziZamknijEV(osobaPrawnaUC1.dajZaktualizowaneDane());
                }
                // tryb 4 is saved exactly like a creditor.
                if (tryb == 2 || tryb == 4)
                {
                    OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp wierzyciel = new OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp();
                    OsPrawnaJednoOrganizacyjnaTyp ospraw = osobaPrawnaUC1.dajZaktualizowaneDane();
                    wierzyciel.nazwa = ospraw.nazwa;
                    wierzyciel.siedziba = ospraw.siedziba;
                    wierzyciel.regon = ospraw.regon;
                    wierzyciel.krs = ospraw.krs;
                    wierzyciel.stanPrzejsciowy = ospraw.stanPrzejsciowy;
                    wierzyciel.administratorHipoteki = administratorCB.Checked;
                    zapisziZamknijEV(wierzyciel);
                }
            }
            else
            {
                MessageBox.Show("Popraw dane.");
            }
        }
        #endregion

        #region Metody prywatne
        /// <summary>
        /// Ustawia widocznosc i aktywnosc kontrolek w zaleznosci od trybu
        /// </summary>
        private void UstawFormularzDoTrybu()
        {
            if (tryb == 0)
            {
                udzialUC1.Enabled = false;
                administratorCB.Enabled = false;
            }
            if (tryb == 1)
            {
                udzialUC1.Enabled = true;
                administratorCB.Enabled = false;
            }
            // Here 4 is also treated like a creditor, enabling only the checkbox.
            if (tryb == 2 || tryb == 4)
            {
                udzialUC1.Enabled = false;
                administratorCB.Enabled = true;
            }
        }

        /// <summary>
        /// Sprawdza czy dane w komponentach sa prawidlowe
        /// </summary>
        /// <returns>true-tak, false-nie</returns>
        public bool Sprawdz()
        {
            int licznikBledow = 0;
            udzialER.Visible = false;
            // udzialER is hidden first so that only the current result can show it; the count then
            // starts from the problems reported by the entity control.
            licznikBledow = osobaPrawnaUC1.Sprawdz().Count();
            if (tryb == 1)
            {
                // An owner needs at least one share entry: for example, three entity problems plus
                // an empty share list give 3 + 1 = 4 errors and a false result.
                if (udzialUC1.dajZaktualizowaneDane().Count() < 1)
                {
                    licznikBledow++;
                    udzialER.Visible = true;
                }
            }

            if (licznikBledow > 0)
                return false;
            else
                return true;
        }
        #endregion

        private void kopiujBT_Click(object sender, EventArgs e)
        {
            frmk = new KopijuDaneFRM();
            frmk.wybranoEV += KopiujDaneOsoby;
            frmk.anulujEV += AnulujKopiujDane;
            // This form passes 1 to the picker, where the natural-person form passes 0.
            frmk.UstawDane(1);
            frmk.Show();
        }

        private void KopiujDaneOsoby(DaneOsobowe dos)
        {
            // A null selection still closes the picker without touching the entity control.
            if (dos != null)
            {
                osobaPrawnaUC1.KopiujDane(dos);
            }
            frmk.Close();
        }

        private void AnulujKopiujDane()
        {
            frmk.Close();
        }

        private void kopiujDbBT_Click(object sender, EventArgs e)
        {
            try
            {
                KlientForm26Ekw k26f = new KlientForm26Ekw();
                if (k26f.ShowDialog() == DialogResult.OK)
                {
                    DaneOsobowe dos = k26f.DaneOsobowe;
                    if (dos == null || dos == null)
                    {
                        MessageBox.Show("Nie udało się pobrać danych osoby.");
                        return;
                    }
                    osobaPrawnaUC1.KopiujDane(dos);
                }
            }
            catch (Exception)
            {
                // Any exception in the dialog or the copy ends here with a generic message; the
                // form and its current data stay as they were.
                MessageBox.Show("Nie udało się pobrać danych osoby.");
            }
        }
    }
}
