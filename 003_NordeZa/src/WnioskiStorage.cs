/*
 * Display wrappers around generated request and land-register data, plus plain holders for a saved
 * application and its send reports. Each wrapper keeps the underlying object and derives flat
 * strings from it, such as names, delivery addresses, shares and book numbers, that the UI reads.
 * Derivation runs in the constructor, and in most wrappers again whenever the wrapped object is
 * replaced through its property setter, so the read-only display properties change only along that
 * path. WniosekStorageRozszerzony reads a WniosekStorage, and its Status value of 1 is shown as
 * sent.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using EKW.Classes.Utils;



namespace NordeZa
{
    /// <summary>
    /// List-row view of a WniosekStorage: the id comes from the caller, and the name, repertory
    /// number, status and last-change date are read from the stored request.
    /// </summary>
    public class WniosekStorageRozszerzony
    {
        private int id;
        private string nazwaWniosku;
        public string FileName { get; set; }
        private string numerRepA;
        private DateTime dataUtworzenia;
        private DateTime dataOstatniejZmiany;

        public int Id { get { return id; } set { id = value; } }
        public string NazwaWniosku
        {
            get { return nazwaWniosku; }
        }
        /// <summary>
        /// Set to "Wysłany" only when the stored Status is 1; otherwise the refresh leaves it
        /// unchanged, so a new instance keeps null.
        /// </summary>
        public string Status { get; set; }

        public string NumerRepA
        {
            get { return numerRepA; }
        }
        /// <summary>
        /// Never filled from the stored request, so it holds only what a caller assigns.
        /// </summary>
        public DateTime DataUtworzenia
        {
            get { return dataUtworzenia; }
            set { dataUtworzenia = value; }
        }
        public DateTime DataOstatniejZmiany
        {
            get { return dataOstatniejZmiany; }
            set { dataOstatniejZmiany = value;  }
        }
        
        private WniosekStorage wniosekStorage;

        public WniosekStorage WniosekStorage
        {
            get { return wniosekStorage; }
            // Replacing the stored application re-derives the display fields straight away.
            set
            {
                wniosekStorage = value;
                ustawWartosciNaPodstawieWniosku();
            }
        }

        /// <summary>
        /// Writes into the shared WniosekStorage's Wniosek rather than into a copy, so any other
        /// holder of that storage sees the new content. wniosekStorage and its Wniosek must already
        /// be set.
        /// </summary>
        public void ustawTrescWniosku(WniosekPostepowaniaWieczystoksiegowegoTyp trescWniosku)
        {
            this.wniosekStorage.Wniosek.trescWniosku = trescWniosku;
            ustawWartosciNaPodstawieWniosku();
        }
       
        public WniosekStorageRozszerzony(WniosekStorage wns, int numer)
        {
            wniosekStorage = wns;
            id = numer;
            ustawWartosciNaPodstawieWniosku();
        }
        
        /// <summary>
        /// Runs only when trescWniosku is present; otherwise every derived field keeps its old
        /// value. Item is cast to the notary-request type, so any other Item type throws
        /// InvalidCastException.
        /// </summary>
        private void ustawWartosciNaPodstawieWniosku()
        {
            if (this.WniosekStorage.Wniosek.trescWniosku != null)
            {
                WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza wn = 
                    (WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)this.WniosekStorage.Wniosek.trescWniosku.Item;
                nazwaWniosku = wn.naglowekWniosku.nazwaWniosku;
                numerRepA = wn.naglowekWniosku.daneAktuNotarialnego.numerRepertorium;
                if (this.WniosekStorage.Status == 1)
                {
                    Status = "Wysłany";
                }

                // Overwritten from dataZapisu on each refresh, so a value set through
                // DataOstatniejZmiany lasts only until the next refresh.
                dataOstatniejZmiany = wniosekStorage.dataZapisu;
            }
        }
    }

    /// <summary>
    /// Row view of a proceeding participant: the number, a one-line name, the participant kind and
    /// a one-line delivery address, all derived from UczestnikPostepowaniaNotariuszTyp.
    /// </summary>
    public class UczestnikPostepowania
    {
        private int lp;
        private string nazwaWnioskodawcy;
        private string adresDoreczen;
        private string typ;
        private UczestnikPostepowaniaNotariuszTyp daneWnioskodawcy;

        public int Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        public string NazwaWnioskodawcy
        {
            get { return nazwaWnioskodawcy; }
        }
        public string AdresDoreczen
        {
            get { return adresDoreczen; }
        }
        public string Typ
        {
            get { return typ; }
        }

        public UczestnikPostepowaniaNotariuszTyp DaneWnioskodawcy
        {
            get { return daneWnioskodawcy; }
            set
            {
                daneWnioskodawcy = value;
                ustawWartosciZDanych();
            }
        }

        /// <summary>
        /// Does not run the derivation, so typ stays null and lp stays 0 until DaneWnioskodawcy is
        /// assigned.
        /// </summary>
        public UczestnikPostepowania()
        {
            nazwaWnioskodawcy = "";
            adresDoreczen = "";
            daneWnioskodawcy = new UczestnikPostepowaniaNotariuszTyp();
        }

        /// <summary>
        /// Assigns through the property rather than the field so that the setter derives the
        /// display values.
        /// </summary>
        public UczestnikPostepowania(UczestnikPostepowaniaNotariuszTyp _daneWnioskodawcy)
        {
            this.DaneWnioskodawcy = _daneWnioskodawcy;
        }

        /// <summary>
        /// The address is built as country, town, street, then two spaces and the house number,
        /// with "/flat" only when nrLokalu is not "", then two spaces and the postcode. E.g. "PL",
        /// "T", "S", "5", "3", "00-001" gives "PL, T, S  5/3  00-001".
        /// </summary>
        private void ustawWartosciZDanych()
        {
            if (daneWnioskodawcy != null)
            {
                
                adresDoreczen = daneWnioskodawcy.adresDoreczenia.kraj;
                adresDoreczen += ", " + daneWnioskodawcy.adresDoreczenia.miejscowosc;
                adresDoreczen += ", " + daneWnioskodawcy.adresDoreczenia.ulica;
                adresDoreczen += "  " + daneWnioskodawcy.adresDoreczenia.nrDomu;
                
                if (daneWnioskodawcy.adresDoreczenia.nrLokalu != "")
                {
                    adresDoreczen += "/" + daneWnioskodawcy.adresDoreczenia.nrLokalu;
                }
                adresDoreczen += "  " + daneWnioskodawcy.adresDoreczenia.kodPocztowy;

                // The exact-type test with GetType() matches no subclass. All four name parts are
                // joined with ", " even when empty, e.g. imie1 "A", empty imie2, nazwisko1 "B" and
                // empty nazwisko2 give "A, , B, ".
                if (daneWnioskodawcy.Item.GetType() == typeof(PelneDaneOsoboweTyp))
                {
                    PelneDaneOsoboweTyp dane = (PelneDaneOsoboweTyp)daneWnioskodawcy.Item;
                    nazwaWnioskodawcy = dane.imie1;
                    nazwaWnioskodawcy += ", " + dane.imie2;
                    nazwaWnioskodawcy += ", " + dane.nazwisko1;
                    nazwaWnioskodawcy += ", " + dane.nazwisko2;
                    // "O" marks a person and "F" an institution; for any other Item type, typ and
                    // the name keep their previous values.
                    typ = "O";
                }

                if (daneWnioskodawcy.Item.GetType() == typeof(DaneInstytucjiTyp))
                {
                    DaneInstytucjiTyp dane = (DaneInstytucjiTyp)daneWnioskodawcy.Item;
                    nazwaWnioskodawcy = dane.nazwa;
                    nazwaWnioskodawcy += ", " + dane.siedziba;
                    typ = "F";
                }

                lp = daneWnioskodawcy.lp;
            }
            
        }
    }

    /// <summary>
    /// Saved application with its request, electronic documents, send history, numeric status and
    /// file name; dataZapisu is a public field, not a property.
    /// </summary>
    public class WniosekStorage
    {
        public int Id { get; set; }
        public Wniosek Wniosek { get; set; }
        public DokumentElektroniczny[] dokumentElektroniczny { get; set; }
        /// <summary>
        /// One WysylkaRaport per send attempt, each with a date and the Wynik results.
        /// </summary>
        public WysylkaRaport[] wynikiWysylki { get; set; }
        public int Status { get; set; }
        public string FileName { get; set; }
        public DateTime dataZapisu;
        public WniosekStorage()
        {
        }
    }

    public class WysylkaRaport
    {
        public DateTime DataWysylki { get; set; }
        public Wynik[] wynikiWysylki { get; set; }

        public WysylkaRaport()
        {
        }
    }

    /// <summary>
    /// Same derivation as UczestnikPostepowania, applied to WnioskodawcaPostepowaniaPozwoleniaTyp:
    /// the same address format, names joined with ", ", and typ "O" or "F".
    /// </summary>
    public class Wnioskodawca
    {
        private int lp;
        private string nazwaWnioskodawcy;
        private string adresDoreczen;
        private string typ;
        private WnioskodawcaPostepowaniaPozwoleniaTyp daneWnioskodawcy;

        public int Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        public string NazwaWnioskodawcy
        {
            get { return nazwaWnioskodawcy; }
        }
        public string Typ
        {
            get { return typ; }
       }
        public string AdresDoreczen
        {
            get { return adresDoreczen; }
        }
        public WnioskodawcaPostepowaniaPozwoleniaTyp DaneWnioskodawcy
        {
            get { return daneWnioskodawcy; }
            set
            {
                daneWnioskodawcy = value;
                ustawWartosciZDanych();
            }
        }

        /// <summary>
        /// Does not derive values, so typ stays null and lp stays 0.
        /// </summary>
        public Wnioskodawca()
        {
            nazwaWnioskodawcy = "";
            adresDoreczen = "";
            daneWnioskodawcy = new WnioskodawcaPostepowaniaPozwoleniaTyp();
        }

        /// <summary>
        /// Goes through the property so the setter fills the display fields.
        /// </summary>
        public Wnioskodawca(WnioskodawcaPostepowaniaPozwoleniaTyp _daneWnioskodawcy)
        {
            this.DaneWnioskodawcy = _daneWnioskodawcy;
        }

        private void ustawWartosciZDanych()
        {
            if (daneWnioskodawcy != null)
            {

                adresDoreczen = daneWnioskodawcy.adresDoreczenia.kraj;
                adresDoreczen += ", " + daneWnioskodawcy.adresDoreczenia.miejscowosc;
                adresDoreczen += ", " + daneWnioskodawcy.adresDoreczenia.ulica;
                adresDoreczen += "  " + daneWnioskodawcy.adresDoreczenia.nrDomu;
                if (daneWnioskodawcy.adresDoreczenia.nrLokalu != "")
                {
                    adresDoreczen += "/" + daneWnioskodawcy.adresDoreczenia.nrLokalu;
                }
                adresDoreczen += "  " + daneWnioskodawcy.adresDoreczenia.kodPocztowy;

                if (daneWnioskodawcy.Item.GetType() == typeof(PelneDaneOsoboweTyp))
                {
                    PelneDaneOsoboweTyp dane = (PelneDaneOsoboweTyp)daneWnioskodawcy.Item;
                    nazwaWnioskodawcy = dane.imie1;
                    nazwaWnioskodawcy += ", " + dane.imie2;
                    nazwaWnioskodawcy += ", " + dane.nazwisko1;
                    nazwaWnioskodawcy += ", " + dane.nazwisko2;
                    typ = "O";
                }

                if (daneWnioskodawcy.Item.GetType() == typeof(DaneInstytucjiTyp))
                {
                    DaneInstytucjiTyp dane = (DaneInstytucjiTyp)daneWnioskodawcy.Item;
                    nazwaWnioskodawcy = dane.nazwa;
                    nazwaWnioskodawcy += ", " + dane.siedziba;
                    typ = "F";
                }

                lp = daneWnioskodawcy.lp;
            }
            
        }
    }
   
    /// <summary>
    /// Owner row for the UI: lp is kept as a string, typ is a fixed label for the owner kind, dane
    /// is the identifying fields joined with spaces, and udzial lists the owner's shares.
    /// </summary>
    public class WlascicielRozszerzony
    {
		private string lp;
        private string typ;
        private string dane;
        private string udzial;
        private DaneWlascicielaTyp wlasciciel;

		public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        public string Typ { 
			get { return typ; }
            set { typ = value; }
		}
        public string Dane { 
			get { return dane; }
            set { dane = value; }
		}
        public string Udzial { 
			get { return udzial; }
            set { udzial = value; }
		}
        public DaneWlascicielaTyp Wlasciciel
        {
            get { return wlasciciel; }
            set
            {
                wlasciciel = value;
                Wczytaj();
            }
        }

        public WlascicielRozszerzony(DaneWlascicielaTyp _daneWlasciciela)
        {
            // Sets the field and calls Wczytaj directly, which gives the same result as going
            // through the setter.
            this.wlasciciel = _daneWlasciciela;
            Wczytaj();
        }

        /// <summary>
        /// Writes the number both into the underlying owner data and into the displayed Lp, so the
        /// two stay in step, e.g. 3 gives wlasciciel.lp 3 and Lp "3".
        /// </summary>
        public void UstawLp(int numer)
        {
            wlasciciel.lp = numer;
            lp = numer.ToString();
        }

        /// <summary>
        /// lp is set even when Item is null; typ, dane and udzial are filled only for the four
        /// recognised owner kinds. Each share adds "dzielna/dzielnik rodzaj; ", e.g. 1 and 2 with
        /// kind X gives "1/2 X; ".
        /// </summary>
        private void Wczytaj()
        {
            this.lp = wlasciciel.lp.ToString();
            if (wlasciciel.Item != null)
            {
                if (wlasciciel.Item is OsobaFizycznaDaneWlascicielaTyp)
                {
                    typ = "OSOBA FIZYCZNA";
                    OsobaFizycznaDaneWlascicielaTyp daneWl = (OsobaFizycznaDaneWlascicielaTyp)(this.wlasciciel.Item);
                    dane = daneWl.imie1 + " " + daneWl.nazwisko1 + " " + daneWl.nazwisko2 + " " + daneWl.pesel;
                    if (daneWl.udzial != null)
                    {
                        foreach (UdzialTyp u in daneWl.udzial)
                        {
                            udzial += u.wielkoscDzielna + "/" + u.wielkoscDzielnik + " " + u.rodzajWspolnosci + "; ";
                        }
                    }
                }
                if (wlasciciel.Item is JednostkaSamorzTerytDaneWlascicielaTyp)
                {
                    typ = "JEDNOSTKA SAMORZĄDU TERYTORIALNEGO  (ZWIĄZEK MIĘDZYMINNY)";
                    JednostkaSamorzTerytDaneWlascicielaTyp daneWl = (JednostkaSamorzTerytDaneWlascicielaTyp)(this.wlasciciel.Item);
                    dane = daneWl.nazwa + " " + daneWl.uprawionyNazwa + " " + daneWl.siedziba + " " + daneWl.regon;
                    if (daneWl.udzial != null)
                    {
                        foreach (UdzialTyp u in daneWl.udzial)
                        {
                            udzial += u.wielkoscDzielna + "/" + u.wielkoscDzielnik + " " + u.rodzajWspolnosci + "; ";
                        }
                    }
                }
                if (wlasciciel.Item is OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp)
                {
                    typ = "PODMIOT NIEBĘDĄCY OSOBĄ FIZYCZNĄ";
                    OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp daneWl = (OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp)(this.wlasciciel.Item);
                    dane = daneWl.nazwa + " " + daneWl.regon + " " + daneWl.siedziba + " " + daneWl.krs;
                    if (daneWl.udzial != null)
                    {
                        foreach (UdzialTyp u in daneWl.udzial)
                        {
                            udzial += u.wielkoscDzielna + "/" + u.wielkoscDzielnik + " " + u.rodzajWspolnosci + "; ";
                        }
                    }
                }
                if (wlasciciel.Item is SkarbPanstwaDaneWlascicielaTyp)
                {
                    typ = "SKARB PAŃSTWA";
                    SkarbPanstwaDaneWlascicielaTyp daneWl = (SkarbPanstwaDaneWlascicielaTyp)(this.wlasciciel.Item);
                    dane = daneWl.nazwa + " " + daneWl.rolaInstytucji + " " + daneWl.siedziba + " " + daneWl.regon;
                    if (daneWl.udzial != null)
                    {
                        foreach (UdzialTyp u in daneWl.udzial)
                        {
                            udzial += u.wielkoscDzielna + "/" + u.wielkoscDzielnik + " " + u.rodzajWspolnosci + "; ";
                        }
                    }
                }
            }
        }
    }
   
	/// <summary>
	/// Row view of a separated-unit owner: its number, book number, unit number and share.
	/// </summary>
	public class WyodrebnionyLokalRozszerzony
    {
        private string lp;
		private string udzial; 
		private string numerKW;
		private string lokal;
        private WlascicielWyodrebnionegoLokaluTyp wlascicielWyodrebnionegoLokalu;

		public string Lp{ 
			get { return lp; }
            set { lp = value; }
		}
		public string Udzial{ 
			get { return udzial; }
            set { udzial = value; }
		}
        public string NumerKW { 
			get { return numerKW; }
            set { numerKW = value; }
		}
        public string Lokal { 
			get { return lokal; }
            set { lokal = value; }
		}
        public WlascicielWyodrebnionegoLokaluTyp WlascicielWyodrebnionegoLokalu
        {
            get { return wlascicielWyodrebnionegoLokalu; }
            set
            {
                wlascicielWyodrebnionegoLokalu = value;
                Wczytaj();
            }
        }

        public WyodrebnionyLokalRozszerzony(WlascicielWyodrebnionegoLokaluTyp _wwl)
        {
            this.wlascicielWyodrebnionegoLokalu = _wwl;
            Wczytaj();
        }

        /// <summary>
        /// The share gets the prefix "A: " when ItemElementName is
        /// udzialW50MilionowychPrzypadajacyNaA and "B: " for any other choice; the fraction then
        /// has a space after the slash, e.g. 10 and 50 give "A: 10/ 50".
        /// </summary>
        private void Wczytaj()
        {
            this.lp = wlascicielWyodrebnionegoLokalu.lp.ToString();
            this.numerKW = Helpers.GetKWNString(wlascicielWyodrebnionegoLokalu.numerKW);
            if (wlascicielWyodrebnionegoLokalu.ItemElementName == ItemChoiceType104.udzialW50MilionowychPrzypadajacyNaA)
            {
                udzial = "A: ";
            }
            else
            {
                udzial = "B: ";
            }
            udzial += wlascicielWyodrebnionegoLokalu.Item.Dzielna + "/ " + wlascicielWyodrebnionegoLokalu.Item.Dzielnik;
            this.lokal = wlascicielWyodrebnionegoLokalu.numerLokalu;
        }
    }

    /// <summary>
    /// Row view of one request task: its number, a fixed name for the task kind, the book type and
    /// a KW number where one applies.
    /// </summary>
    public class ZadanieRozszerzony
    {
        private string lp;
        private string nazwaZadania;
        private string typKsiegi;
        private string numerKW;
        private ZadanieDoWnioskuNotariuszaTyp zadanie;

        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        public string NazwaZadania { 
			get { return nazwaZadania; }
		}
        public string TypKsiegi { 
			get { return typKsiegi; }
		}
        public string NumerKW { 
			get { return numerKW; }
		}

        /// <summary>
        /// E.g. lp "2", name "N" and typKsiegi "-" give "2. N -".
        /// </summary>
        public string RozszerzonaNazwa
        {
            get
            {
                return lp.ToString() + ". " + nazwaZadania + " " + typKsiegi;
            }
        }
        /// <summary>
        /// The setter does not re-derive, so the display fields keep the values computed in the
        /// constructor.
        /// </summary>
        public ZadanieDoWnioskuNotariuszaTyp Zadanie
        {
            get { return zadanie; }
            set { zadanie = value; }
        }

        public ZadanieRozszerzony(ZadanieDoWnioskuNotariuszaTyp _zadanie)
        {
            this.zadanie = _zadanie;
            WczytajZadanie();
        }

        /// <summary>
        /// Each kind is checked in turn against zadanie.Item. Kinds 7 and 4 read the number from
        /// the nested Item through WczytajKW; kinds 2 and 3 use "-"; kinds 1, 5 and 6 pick
        /// typKsiegi from their subtype. If no subtype matches, typKsiegi stays null.
        /// </summary>
        private void WczytajZadanie()
        {
            this.lp = zadanie.liczbaPorzadkowa.ToString();
            if (zadanie.Item is NotZadanieRodzaj7Typ)
            {
                NotZadanieRodzaj7Typ zadanieKonkretnie = (NotZadanieRodzaj7Typ)zadanie.Item;
                nazwaZadania = "Żądanie wpisu / zmiany / wykreślenia w księdze istniejącej";
                typKsiegi = "-";
                numerKW = WczytajKW(zadanieKonkretnie.Item);
            }
            if (zadanie.Item is NotZadanieRodzaj4Typ)
            {
                NotZadanieRodzaj4Typ zadanieKonkretnie = (NotZadanieRodzaj4Typ)zadanie.Item;
                nazwaZadania = "Żądanie założenia KW w wyniku wyodrębnienia lokalu";
                typKsiegi = "-";
                numerKW = WczytajKW(zadanieKonkretnie.Item);
            }
            if (zadanie.Item is NotZadanieRodzaj2Typ)
            {
                NotZadanieRodzaj2Typ zadanieKonkretnie = (NotZadanieRodzaj2Typ)zadanie.Item;
                nazwaZadania = "Żądanie założenia KW w wyniku odłączenia z jednej lub kilku KW";
                typKsiegi = "-";
                numerKW = "-";
            }
            if (zadanie.Item is NotZadanieRodzaj3Typ)
            {
                NotZadanieRodzaj3Typ zadanieKonkretnie = (NotZadanieRodzaj3Typ)zadanie.Item;
                nazwaZadania = "Żądanie odłączenia części lub całości nieruchomości i przyłączenia do istniejącej KW";
                typKsiegi = "-";
                numerKW = "-";
            }
            if (zadanie.Item is NotZadanieRodzaj1Typ)
            {
                NotZadanieRodzaj1Typ zadanieKonkretnie = (NotZadanieRodzaj1Typ)zadanie.Item;
                nazwaZadania = "Żądanie założenia księgi wieczystej";
                numerKW = "-";
                if (zadanieKonkretnie.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp1Typ)
                {
                    typKsiegi = "Nieruchomość gruntowa ";
                }
                if (zadanieKonkretnie.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp2Typ)
                {
                    typKsiegi = "Grunt oddany w użytkowanie wieczyste ";
                }
                if (zadanieKonkretnie.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp3Typ)
                {
                    typKsiegi = " Grunt oddany w użytkowanie wieczyste i budynek stanowiący odrębną nieruchomość ";
                }
                if (zadanieKonkretnie.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp4Typ)
                {
                    typKsiegi = "Grunt oddany w użytkowanie wieczyste i urządzenie stanowiące odrębną nieruchomość ";
                }
                if (zadanieKonkretnie.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp5Typ)
                {
                    typKsiegi = "Grunt oddany w użytkowanie wieczyste, budynek i urządzenie stanowiące odrębną nieruchomość ";
                }
                if (zadanieKonkretnie.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp6Typ)
                {
                    typKsiegi = "Budynek stanowiący odrębną nieruchomość";
                }
                if (zadanieKonkretnie.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp7Typ)
                {
                    typKsiegi = "Spółdzielcze własnościowe prawo do lokalu ";
                }
            }
            if (zadanie.Item is NotZadanieRodzaj5Typ)
            {
                NotZadanieRodzaj5Typ zadanieKonkretnie = (NotZadanieRodzaj5Typ)zadanie.Item;
                nazwaZadania = "Żądanie przekształcenia prawa ujawnionego w KW w inne prawo / oddania gruntu w użytkowanie wieczyste";
                numerKW = "-";
                if (zadanieKonkretnie.Item is NotZadanieRodzaj5Podtyp1Typ)
                {
                    typKsiegi = @"Przekształcenie spółdzielczego własnościowego prawa do lokalu w prawo własności (również dotyczącego domu jednorodzinnego w spółdzielni mieszkaniowej)";
                }
                if (zadanieKonkretnie.Item is NotZadanieRodzaj5Podtyp2Typ)
                {
                    typKsiegi = @"Przekształcenie prawa użytkowania wieczystego w prawo własności nieruchomości, z której wyodrębniono lokale " +
                        "lub Oddanie w użytkowanie wieczyste nieruchomości, z której wyodrębniono lokale ";
                }
                if (zadanieKonkretnie.Item is NotZadanieRodzaj5Podtyp3Typ)
                {
                    typKsiegi = @"Przekształcenie prawa użytkowania wieczystego w prawo własności nieruchomości, z której nie wyodrębniono lokali " +
                       "lub Oddanie w użytkowanie wieczyste nieruchomości, z której nie wyodrębniono lokali";
                }
                if (zadanieKonkretnie.Item is NotZadanieRodzaj5Podtyp4Typ)
                {
                    typKsiegi = "Przekształcenie nieruchomości budynkowej w nieruchomość gruntową";
                }
            }
            if (zadanie.Item is NotZadanieRodzaj6Typ)
            {
                NotZadanieRodzaj6Typ zadanieKonkretnie = (NotZadanieRodzaj6Typ)zadanie.Item;
                nazwaZadania = "Żądanie wpisu / zmiany / wykreślenia wpisów współobciążających więcej niż jedną KW oraz " + 
                    "wpisu / zmiany / wykreślenia wpisów dla nieruchomości wspólnej, z której wyodrębniono lokale ";
                numerKW = "-";
                if (zadanieKonkretnie.Item is NotZadanieRodzaj6Podtyp1Typ)
                {
                    typKsiegi = "Wpis/zmiana/wykreślenie hipoteki łącznej ";
                }
                if (zadanieKonkretnie.Item is NotZadanieRodzaj6Podtyp2Typ)
                {
                    typKsiegi = "Wpis/zmiana/wykreślenie służebności gruntowej ";
                }
                if (zadanieKonkretnie.Item is NotZadanieRodzaj6Podtyp3Typ)
                {
                    typKsiegi = "Wpis/zmiana/wykreślenie prawa/roszczenia/ograniczenia/ostrzeżenia obciążającego więcej niż jedną KW";
                }
                // Only this subtype takes a KW number, read from the building's book; the other
                // kind-6 subtypes keep "-".
                if (zadanieKonkretnie.Item is NotZadanieRodzaj6Podtyp4Typ)
                {
                    NotZadanieRodzaj6Podtyp4Typ podtyp4 = (NotZadanieRodzaj6Podtyp4Typ)zadanieKonkretnie.Item;
                    numerKW = WczytajKW(podtyp4.ksiegaBudynku.Item);
                    typKsiegi = @"Wpis/zmiana, wykreślenie udziałów, którą stanowi grunt oraz części budynku i urządzenia, " +
                        "które nie służą wyłącznie do użytku właścicieli lokali lub prawo użytkowania wieczystego oraz części budynku i urządzenia, " +
                        "które nie służą wyłącznie do użytku właścicieli lokali";
                }
                if (zadanieKonkretnie.Item is NotZadanieRodzaj6Podtyp5Typ)
                {
                    typKsiegi = "Wpis/zmiana/wykreślenie służebności gruntowej ";
                }

            }

        }

        /// <summary>
        /// Formats three shapes: PozycjaDzKWTyp as "DzKW/code/number/year", NumerKWTyp as
        /// "department/number/check digit", and an int as "Żądanie nr. n". Null and any other type
        /// give "".
        /// </summary>
        private string WczytajKW(Object obj)
        {
            string kw = "";
            if (obj != null)
            {
                if (obj is PozycjaDzKWTyp)
                {
                    PozycjaDzKWTyp pozycjaDzKWTyp = (PozycjaDzKWTyp)obj;
                    kw = "DzKW/" + pozycjaDzKWTyp.kodWKW + "/" + Helpers.GetKWNumber(pozycjaDzKWTyp.numer) + "/" + pozycjaDzKWTyp.rok.ToString();
                }
                if (obj is NumerKWTyp)
                {
                    NumerKWTyp numerKW = (NumerKWTyp)obj;
                    kw = numerKW.kodWydzialu + "/" + Helpers.GetKWNumber(numerKW.numer) + "/" + numerKW.cyfraKontrolna.ToString();
                }
                if (obj is int)
                {
                    kw = "Żądanie nr. " + obj.ToString();
                }
            }
            return kw;
        }
    }


}
