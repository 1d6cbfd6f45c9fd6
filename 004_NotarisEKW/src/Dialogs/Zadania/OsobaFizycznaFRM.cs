/*
 * Edits one natural person in one of three roles, chosen by the integer tryb: a plain person (0),
 * an owner with a share list (1), or a creditor with the mortgage-administrator flag (2, and also
 * 4 when saving). UstawDane loads an object and picks tryb from its runtime type. The Tryb setter
 * then enables either the share control or the checkbox. On save, Sprawdz validates the person
 * control and, for owners, the share list; the handler then copies the person fields into a new
 * role object and passes it to the owner of the form through zapisziZamknijEV. Two copy buttons
 * fill the person control, one from a modeless picker form and one from a modal database dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NotarisEKW.Dialogs.Common;
using NordeZa;
using NordeZa.WnioskiStorage;

namespace NotarisEKW.Dialogs.Zadania
{
    public partial class OsobaFizycznaFRM : Form
    {
        /// <summary>
        /// Holds the modeless picker opened by kopiujBT_Click so that KopiujDaneOsoby and
        /// AnulujKopiujDane can close it; each click replaces it with a new instance.
        /// </summary>
        KopijuDaneFRM frmk;

        #region Zdarzenia
        /// <summary>
        /// Both events are invoked without a null check, so the caller must subscribe before the
        /// buttons can be clicked; with no handler attached the click throws
        /// NullReferenceException.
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
        /// Assigning through the property also reapplies control enabling; writing the field
        /// directly, as the int constructor does, leaves both controls in their designer state
        /// until Tryb is assigned.
        /// </summary>
        public int Tryb { get { return tryb; } set { tryb = value; UstawFormularzDoTrybu(); } }
        #endregion

        #region Metody
        /// <summary>
        /// Konstruktor
        /// </summary>
        public OsobaFizycznaFRM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="_tryb">tryb</param>
        public OsobaFizycznaFRM(int _tryb) : this()
        {
            tryb = _tryb;
        }
        #endregion

        #region Eventy
        private void anulujBT_Click(object sender, EventArgs e)
        {
            anulujEdycjeEV();
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {
            // Nothing is raised unless Sprawdz passes; after that, tryb picks the payload: 0 sends
            // the person object as returned, 1 adds the share list, and 2 or 4 add the checkbox
            // state. Any other tryb value raises no event.
            if (Sprawdz())
            {
                if (tryb == 1)
                {
                    OsobaFizycznaDaneWlascicielaTyp daw = new OsobaFizycznaDaneWlascicielaTyp();
                    // The person fields are copied one by one into the new owner object, which
                    // also receives the share list read from udzialUC1.
                    OsobaFizycznaTyp osfiz = osobaFizycznaUC1.dajZaktualizowaneDane();
                    daw.imie1 = osfiz.imie1;
                    daw.imie2 = osfiz.imie2;
                    daw.nazwisko1 = osfiz.nazwisko1;
                    daw.nazwisko2 = osfiz.nazwisko2;
                    daw.imieMatki = osfiz.imieMatki;
                    daw.imieOjca = osfiz.imieOjca;
                    daw.pesel = osfiz.pesel;
                    daw.udzial = udzialUC1.dajZaktualizowaneDane();
                    zapisziZamknijEV(daw);
                }
                if (tryb == 0)
                {
                    zapisziZamknijEV(osobaFizycznaUC1.dajZaktualizowaneDane());
                }
                if (tryb == 2 || tryb == 4)
                {
                    OsobaFizycznaDaneWierzycielaTyp wierzyciel = new OsobaFizycznaDaneWierzycielaTyp();
                    OsobaFizycznaTyp osfiz = osobaFizycznaUC1.dajZaktualizowaneDane();
                    wierzyciel.imie1 = osfiz.imie1;
                    wierzyciel.imie2 = osfiz.imie2;
                    wierzyciel.nazwisko1 = osfiz.nazwisko1;
                    wierzyciel.nazwisko2 = osfiz.nazwisko2;
                    wierzyciel.imieMatki = osfiz.imieMatki;
                    wierzyciel.imieOjca = osfiz.imieOjca;
                    wierzyciel.pesel = osfiz.pesel;
                    // Only creditors carry the administrator flag, read from the checkbox at the
                    // moment of saving.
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

        #region Metody publiczne
        /// <summary>
        /// Ustawia dane do formularza
        /// </summary>
        /// <param name="osoba">Obiekt</param>
        internal void UstawDane(object osoba)
        {
            // A null argument is ignored, leaving the controls and tryb unchanged.
            if (osoba != null)
            {
                // Each branch loads the data and then sets Tryb through the property, so the
                // matching controls get enabled; the checks are independent ifs, so an object
                // passing several is tests ends with the tryb of the last match.
                if (osoba is OsobaFizycznaTyp)
                {
                    OsobaFizycznaTyp oft = (OsobaFizycznaTyp)osoba;
                    osobaFizycznaUC1.UstawDane(oft);
                    Tryb = 0;
                }
                if (osoba is OsobaFizycznaDaneWlascicielaTyp)
                {
                    OsobaFizycznaDaneWlascicielaTyp odw = (OsobaFizycznaDaneWlascicielaTyp)osoba;
                    osobaFizycznaUC1.UstawDane(odw);
                    // Only the owner branch loads the share control; the other branches leave
                    // whatever it held.
                    udzialUC1.UstawDane(odw.udzial);
                    Tryb = 1;
                }
                if (osoba is OsobaFizycznaDaneWierzycielaTyp)
                {
                    OsobaFizycznaDaneWierzycielaTyp wierzyciel = (OsobaFizycznaDaneWierzycielaTyp)osoba;
                    osobaFizycznaUC1.UstawDane(wierzyciel);
                    administratorCB.Checked = wierzyciel.administratorHipoteki;
                    Tryb = 2;
                }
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
            if (tryb == 2)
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
            // Starts from the number of problems reported by the person control; udzialER was
            // hidden just above so that a marker left by an earlier failed check does not linger.
            licznikBledow = osobaFizycznaUC1.Sprawdz().Count();
            if (tryb == 1)
            {
                // An owner needs at least one share entry: a valid person with an empty share list
                // gives 0 + 1 = 1 error, shows the red marker and returns false.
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
            // The picker is opened with Show, not ShowDialog, so this form stays usable while the
            // picker is open; the two handlers subscribed here do the copying and the closing.
            frmk = new KopijuDaneFRM();
            frmk.wybranoEV += KopiujDaneOsoby;
            frmk.anulujEV += AnulujKopiujDane;
            frmk.UstawDane(0);
            frmk.Show();
        }

        private void KopiujDaneOsoby(DaneOsobowe dos)
        {
            // A null selection copies nothing but still closes the picker.
            if (dos != null)
            {
                osobaFizycznaUC1.KopiujDane(dos);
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
                // Only an OK result is used; closing the dialog any other way leaves the person
                // control unchanged.
                if (k26f.ShowDialog() == DialogResult.OK)
                {
                    DaneOsobowe dos = k26f.DaneOsobowe;
                    if (dos == null || dos == null)
                    {
                        MessageBox.Show("Nie udało się pobrać danych osoby.");
                        return;
                    }
                    osobaFizycznaUC1.KopiujDane(dos);
                }
            }
            catch (Exception)
            {
                // Any exception from opening the dialog or copying the data is swallowed and shown
                // with the same message as a null result; the form stays open.
                MessageBox.Show("Nie udało się pobrać danych osoby.");
            }
        }
    }
}
