/*
 * Edits one request of kind 4: a unit split out of a land-register book, with its share of the
 * common property and the section III and IV entries. UstawDane resets every user control and then
 * fills them from the given request. dajZakutalizowaneZadanie builds a new request object back
 * from the controls. The save button runs Sprawdz first and raises zapisziZamknijEV only when it
 * passes, while cancel raises anulujEdycjeEV, so the hosting code must subscribe to both events.
 * Section III and IV lists travel as object arrays that end in a boolean marker, which is added on
 * save and filtered out on load.
 */
using NotarisEKW.UserControls.Zadania;
using NordeZa.Validations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs
{
    public partial class ZadanieRodzaj4FRM : Form, IZadanieForm
    {
        /// <summary>
        /// Caption as set by InitializeComponent, kept so that each Leave of the book selector
        /// rebuilds the title from this base instead of appending to the current title.
        /// </summary>
        String formnNazwa;

        public ZadanieRodzaj4FRM()
        {
            InitializeComponent();

            this.listaTresciZadanUC1.Tryb = UserControls.Zadania.ListaTresciZadanUC.typZadania.edycja;
            // Read after InitializeComponent, because that is where Text is assigned.
            this.formnNazwa = this.Text;
        }

        #region Zdarzenia

        private void zapiszBT_Click(object sender, EventArgs e)
        {
            if (this.Sprawdz())
            {
                // Sprawdz shows the red error markers as a side effect. The number passed to
                // subscribers is 4.
                this.zapisziZamknijEV(4);
            }
            else
            {
                MessageBox.Show("Popraw wprowadzone dane.");
            }
        }

        // Anulowanie edycji zadania

        private void anulujBT_Click(object sender, EventArgs e)
        {
            this.anulujEdycjeEV();
        }

        public event NordeZa.AnulujEdycje anulujEdycjeEV; //wystąpiło anulowanie edycji zadania

        // Zdarzenie wygenerowane po zaakceptowaniu wygenerowania i przekazuje informację do poziomu który obsługuje okno o konieczności jego zamknięcia
        public event NordeZa.ZakonczEdycjeZadaniaiZamknij zapisziZamknijEV; //wystąpiło zakończenie edycji zadania

        #endregion

        // Pobieranie z formularza uzupełnionego danymi obiektu reprezentującego zmiany do wprowadzenia w KW
        public ZadanieDoWnioskuNotariuszaTyp dajZakutalizowaneZadanie()
        {
            ZadanieDoWnioskuNotariuszaTyp zaktualizowaneZadanie = new ZadanieDoWnioskuNotariuszaTyp();

            NotZadanieRodzaj4Typ typ = new NotZadanieRodzaj4Typ();

            // The book choice and the unit location come straight from their user controls.
            typ.Item = this.wyborKsiegiWieczystejUC1.DajZaktualizowaneDane();
            typ.polozenieLokal = this.daneLokaluUC1.dajZaktualizowaneDaneP();

            // Both flags are set to true on every save, whatever the user changed.
            typ.dzialIOModyfikowany = true;
            typ.dzialIIModyfikowany = true;

            UjawnienieUdzialuTyp UjawnienieUdzialuT = new UjawnienieUdzialuTyp();

            UjawnienieUdzialuT.udzialDzielna = dzielnaTB.Text;
            UjawnienieUdzialuT.udzialDzielnik = dzielnikTB.Text;
            // Item is always true; ItemElementName picks the element, which is grunt when gruntRB
            // is checked and the perpetual-usufruct choice otherwise.
            UjawnienieUdzialuT.Item = true;
            UjawnienieUdzialuT.ItemElementName = gruntRB.Checked ? ItemChoiceType1.grunt : ItemChoiceType1.prawoWieczystyUzytkowania;

            typ.ujawnienieUdzialu = UjawnienieUdzialuT;

            typ.daneWlascicieli = this.listaWlascicieliUC1.dajZaktualizowaneDane();

            // The list gets a trailing marker. For example, two section III entries become [d1,
            // d2, true] and an empty list becomes [false].
            typ.Items = this.DajDzialIVLubIII(this.listaTresciZadanUC1.dajZaktualizowaneDane());

            typ.Items1 = this.DajDzialIVLubIII(this.listaTresciZadanUC2.Value);

            zaktualizowaneZadanie.Item = typ;

            return zaktualizowaneZadanie;
        }

        // Odczyt danych obiektu reprezentującego wniosek wysłany do SO i załadowanie tych danych do dotatkowego formularza

        // Metoda wywoływana jest w momencie otwierania edytora w trybie klasycznym
        public void UstawDane(ZadanieDoWnioskuNotariuszaTyp zadanie)
        {
            this.UstawDane(zadanie, null);
        }

        // Metoda wywoływana jest w momencie otwierania edytora w trybie wielu księg
        public void UstawDane(ZadanieDoWnioskuNotariuszaTyp zadanie, List<NordeZa.ZadanieRozszerzony> ls)
        {
            // Clears the controls first, so a null request or one with no Item leaves the form
            // blank apart from the book list.
            this.wyborKsiegiWieczystejUC1.UstawDane(null, ls);
            this.daneLokaluUC1.ustawDane(null);
            this.daneLokaluUC1.HideUsytuowanieBudynku();

            if (zadanie != null && zadanie.Item != null)
            {
                // The cast expects NotZadanieRodzaj4Typ; any other Item type throws
                // InvalidCastException.
                NotZadanieRodzaj4Typ z = (NotZadanieRodzaj4Typ)zadanie.Item;

                this.wyborKsiegiWieczystejUC1.UstawDane(z.Item, ls);
                this.daneLokaluUC1.ustawDane(z.polozenieLokal);

                // Odczyt danych odnośnie udziału

                this.dzielnaTB.Text = z.ujawnienieUdzialu.udzialDzielna;
                this.dzielnikTB.Text = z.ujawnienieUdzialu.udzialDzielnik;

                // Any element name other than grunt selects prawoRB.
                if (z.ujawnienieUdzialu.ItemElementName == ItemChoiceType1.grunt)
                {
                    this.gruntRB.Checked = true;
                }
                else
                {
                    this.prawoRB.Checked = true;
                }

                this.listaWlascicieliUC1.UstawDane(z.daneWlascicieli);

                // Ładowanie danych odnośne działu 3

                this.UstawDzial3(z.Items);

                // Ładowanie danych odnośnie działu 4

                this.UstawDzial4(z.Items1);
            }
            else
            {
                this.wyborKsiegiWieczystejUC1.UstawDane(null, ls);
            }
        }

        private void UstawDzial3(object[] items)
        {
            List<DzialIIITyp> ListaD3 = new List<DzialIIITyp>();

            // Keeps only DzialIIITyp entries, which drops the boolean marker added by
            // DajDzialIVLubIII, so [d1, true] loads as [d1].
            foreach (object obj in items)
            {
                if (obj is DzialIIITyp)
                {
                    ListaD3.Add((DzialIIITyp)obj);
                }
            }

            this.listaTresciZadanUC1.UstawDane(ListaD3.ToArray());
        }

        private void UstawDzial4(object[] items)
        {
            List<DzialIVRozszerzonyNotariuszaTyp> ListaD4 = new List<DzialIVRozszerzonyNotariuszaTyp>();

            // Same filtering for section IV, so the trailing true or false never reaches the list
            // control.
            foreach (object obj in items)
            {
                if (obj is DzialIVRozszerzonyNotariuszaTyp)
                {
                    ListaD4.Add((DzialIVRozszerzonyNotariuszaTyp)obj);
                }
            }

            listaTresciZadanUC2.Value = ListaD4.ToArray();
        }

        /// <summary>
        /// Appends true to a non-empty list; an empty one is replaced by the single element false.
        /// The load methods rely on filtering by type to strip this marker again.
        /// </summary>
        private object[] DajDzialIVLubIII(object[] tablica)
        {
            List<object> ls = tablica.ToList();

            if (ls.Count() < 1)
            {
                return new object[] { false };
            }
            else
            {
                ls.Add(true); ;
                return ls.ToArray();
            }
        }

        // Metoda sprawdza wprowadzone dane
        public bool Sprawdz()
        {
            // Hides the markers from an earlier run so that only failures found now stay visible.
            this.wlascicieleER.Visible = false;
            this.dzialOIER.Visible = false;


            // Every check runs even after a failure, so all faulty tabs get their markers at once.
            int err = 0; //Zlicza błędy

            // Sprawdzenie wszystkich zakładek biorących czynny udział we wprowadzaniu danych do żądania

            if (!this.wyborKsiegiWieczystejUC1.Sprawdz())
            {
                err++;
            }
            
            // Compares raw text: a numerator or denominator that is empty or exactly "0" fails and
            // shows the marker on the first tab.
            if (this.dzielnaTB.Text == "0" || this.dzielnikTB.Text == "0" || this.dzielnaTB.Text == "" || this.dzielnikTB.Text == "")
            {
                err++;
                dzialOIER.Visible = true;
            }
            // At least one owner is required.
            if (this.listaWlascicieliUC1.dajZaktualizowaneDane().Count() == 0)
            {
                err++;
                wlascicieleER.Visible = true;
            }

            if (!this.daneLokaluUC1.Sprawdz())
            {
                err++;
            }

            return (err == 0);
        }

        // Zmiana tytułu formularza w momencie wprowadzania nowej księgi wieczystej
        private void wyborKsiegiWieczystejUC1_Leave(object sender, EventArgs e)
        {
            // Caption becomes the saved base, a period and a space, then the book text from the
            // selector, for example "base. text".
            this.Text = this.formnNazwa + ". " + this.wyborKsiegiWieczystejUC1.DajAktualnyString();
        }

        #region Metody sprawdzające poprawność wprowadzanych danych

        private void peselTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = NordeZa.Helpers.CheckNumber(e);
        }

        private void TB_NumericLeave(object sender, EventArgs e)
        {
            TextBox TB = (TextBox)sender;
            String wejscie = TB.Text;

            // Non-digits are stripped when the box loses focus. A shorter result means something
            // was removed, so the user is told and focus returns to the box; for example, "12a"
            // becomes "12".
            TB.Text = NordeZa.Helpers.RemoveNotDigits(TB.Text);

            if (TB.Text.Length != wejscie.Length)
            {
                MessageBox.Show("W polu usunięto niedozwolone znaki.");
                TB.Focus();
            }
        }


        #endregion
    }
}
