/*
 * Declares XPO classes for the remaining database tables, one class per table named in its
 * Persistent attribute, and each class implements the XpoSqlI marker. Most derive from XPObject
 * and so get an integer Oid key plus XPO's default optimistic-lock and deferred-deletion columns.
 * XPPowiazanie_czynnosc_rodzaj and XPZestJpkVatXml instead derive from XPLiteObject and declare
 * their own generated long keys with explicit column names. The classes that have fields hold
 * links to czynnosc, klient and file rows as plain long ids rather than XPO references, so XPO
 * sets up no relation between them and matching is done by value.
 */
using System;
using DevExpress.Xpo;

namespace AKT3.Classes.XPO.Database
{
    // Klasy tabel, które ConnectionHelper wymienia w persistentTypes, jeszcze bez pól: żaden kod ich nie czyta.

    [Persistent("faktura")]
    public class XPFaktura : XPObject, XpoSqlI
    {
        /// <summary>
        /// Like the other field-less classes here, XPFaktura maps its table only to the columns
        /// that XPObject itself adds.
        /// </summary>
        public XPFaktura(Session session) : base(session) { }
    }

    [Persistent("dane_karty_notariusza")]
    public class XPDane_karty_notariusza : XPObject, XpoSqlI
    {
        public XPDane_karty_notariusza(Session session) : base(session) { }
    }

    [Persistent("edkodygmin")]
    public class XPEdkodygmin : XPObject, XpoSqlI
    {
        public XPEdkodygmin(Session session) : base(session) { }
    }

    [Persistent("edstatus_deklaracji")]
    public class XPEdstatus_deklaracji : XPObject, XpoSqlI
    {
        public XPEdstatus_deklaracji(Session session) : base(session) { }
    }

    [Persistent("informacja")]
    public class XPInformacja : XPObject, XpoSqlI
    {
        public XPInformacja(Session session) : base(session) { }
    }

    [Persistent("karta_transakcji")]
    public class XPKarta_transakcji : XPObject, XpoSqlI
    {
        public XPKarta_transakcji(Session session) : base(session) { }
    }

    /// <summary>
    /// Klient czynności, jak go zapisano przy czynności (DataBase.KlientArchiwum).
    /// </summary>
    [Persistent("klient_archiwum")]
    public class XPKlient_archiwum : XPObject, XpoSqlI
    {
        /// <summary>
        /// With the XPObject base, rows are keyed by Oid, and nothing here limits how many archived
        /// rows share one Id_czynnosci.
        /// </summary>
        public XPKlient_archiwum(Session session) : base(session) { }

        private long fId_czynnosci;
        /// <summary>
        /// A named index on Id_czynnosci lets the archived clients of one czynnosc be looked up by
        /// that id.
        /// </summary>
        [Indexed(Name = "iId_czynnosci_klient_archiwum")]
        public long Id_czynnosci { get => fId_czynnosci; set => SetPropertyValue(nameof(Id_czynnosci), ref fId_czynnosci, value); }

        /// <summary>
        /// Mirrors the XPKlient address and identity columns with the same sizes. There are no
        /// Imie1, Imie2, Poczta, Obywatelstwo or Komentarz columns, so those XPKlient values have
        /// no place here.
        /// </summary>
        private string fNazwisko, fImie, fNazwa, fKod_pocztowy, fMiejscowosc, fUlica, fNumer_domu, fNumer_lokalu, fKraj, fPesel,
            fNumer_dokumentu_tozsamosci, fRodzaj_dokumentu_tozsamosci, fOpis;
        public string Nazwisko { get => fNazwisko; set => SetPropertyValue(nameof(Nazwisko), ref fNazwisko, value); }
        public string Imie { get => fImie; set => SetPropertyValue(nameof(Imie), ref fImie, value); }
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        [Size(10)]
        public string Kod_pocztowy { get => fKod_pocztowy; set => SetPropertyValue(nameof(Kod_pocztowy), ref fKod_pocztowy, value); }
        public string Miejscowosc { get => fMiejscowosc; set => SetPropertyValue(nameof(Miejscowosc), ref fMiejscowosc, value); }
        public string Ulica { get => fUlica; set => SetPropertyValue(nameof(Ulica), ref fUlica, value); }
        [Size(20)]
        public string Numer_domu { get => fNumer_domu; set => SetPropertyValue(nameof(Numer_domu), ref fNumer_domu, value); }
        [Size(20)]
        public string Numer_lokalu { get => fNumer_lokalu; set => SetPropertyValue(nameof(Numer_lokalu), ref fNumer_lokalu, value); }
        public string Kraj { get => fKraj; set => SetPropertyValue(nameof(Kraj), ref fKraj, value); }
        [Size(11)]
        public string Pesel { get => fPesel; set => SetPropertyValue(nameof(Pesel), ref fPesel, value); }
        [Size(50)]
        public string Numer_dokumentu_tozsamosci { get => fNumer_dokumentu_tozsamosci; set => SetPropertyValue(nameof(Numer_dokumentu_tozsamosci), ref fNumer_dokumentu_tozsamosci, value); }
        [Size(2)]
        public string Rodzaj_dokumentu_tozsamosci { get => fRodzaj_dokumentu_tozsamosci; set => SetPropertyValue(nameof(Rodzaj_dokumentu_tozsamosci), ref fRodzaj_dokumentu_tozsamosci, value); }
        [Size(-1)]
        public string Opis { get => fOpis; set => SetPropertyValue(nameof(Opis), ref fOpis, value); }

        /// <summary>
        /// Id_klienta is a plain long, not an XPO reference, so XPO ties the row to no XPKlient
        /// object.
        /// </summary>
        private long fId_klienta;
        private string fTyp, fDodatkoweInformacje, fWalidacja;
        public long Id_klienta { get => fId_klienta; set => SetPropertyValue(nameof(Id_klienta), ref fId_klienta, value); }
        /// <summary>
        /// Typ and Walidacja are limited to 2 and 10 characters, while DodatkoweInformacje is
        /// unlimited text.
        /// </summary>
        [Size(2)]
        public string Typ { get => fTyp; set => SetPropertyValue(nameof(Typ), ref fTyp, value); }
        [Size(-1)]
        public string DodatkoweInformacje { get => fDodatkoweInformacje; set => SetPropertyValue(nameof(DodatkoweInformacje), ref fDodatkoweInformacje, value); }
        [Size(10)]
        public string Walidacja { get => fWalidacja; set => SetPropertyValue(nameof(Walidacja), ref fWalidacja, value); }
    }

    [Persistent("kodus")]
    public class XPKodus : XPObject, XpoSqlI
    {
        public XPKodus(Session session) : base(session) { }
    }

    [Persistent("kpkw")]
    public class XPKpkw : XPObject, XpoSqlI
    {
        public XPKpkw(Session session) : base(session) { }
    }

    [Persistent("kpkw_wiersz")]
    public class XPKpkw_wiersz : XPObject, XpoSqlI
    {
        public XPKpkw_wiersz(Session session) : base(session) { }
    }

    [Persistent("kurs_euro")]
    public class XPKurs_euro : XPObject, XpoSqlI
    {
        public XPKurs_euro(Session session) : base(session) { }
    }

    [Persistent("edytorlistaoplat")]
    public class XPEdytorListaOplat : XPObject, XpoSqlI
    {
        public XPEdytorListaOplat(Session session) : base(session) { }
    }

    [Persistent("edytorlistaoplatwiersz")]
    public class XPEdytorListaOplatWiersz : XPObject, XpoSqlI
    {
        public XPEdytorListaOplatWiersz(Session session) : base(session) { }
    }

    [Persistent("naglowek")]
    public class XPNaglowek : XPObject, XpoSqlI
    {
        public XPNaglowek(Session session) : base(session) { }
    }

    [Persistent("numerwydzialukw")]
    public class XPNumerwydzialukw : XPObject, XpoSqlI
    {
        public XPNumerwydzialukw(Session session) : base(session) { }
    }

    /// <summary>
    /// Opłata czynności (DataBase.Oplata) z kodami GIIF tytułu i dyspozycji.
    /// </summary>
    [Persistent("oplata")]
    public class XPOplata : XPObject, XpoSqlI
    {
        /// <summary>
        /// Keyed by Oid from XPObject; any number of fees may share one Id_czynnosci.
        /// </summary>
        public XPOplata(Session session) : base(session) { }

        private long fId_czynnosci;
        /// <summary>
        /// The named index supports loading all fees of one czynnosc.
        /// </summary>
        [Indexed(Name = "iId_czynnosci_oplata")]
        public long Id_czynnosci { get => fId_czynnosci; set => SetPropertyValue(nameof(Id_czynnosci), ref fId_czynnosci, value); }

        private double fWartoscPrzedmiotu;
        /// <summary>
        /// Amounts in this class are double, unlike the decimal amounts of XPZestJpkVatXml.
        /// </summary>
        public double WartoscPrzedmiotu { get => fWartoscPrzedmiotu; set => SetPropertyValue(nameof(WartoscPrzedmiotu), ref fWartoscPrzedmiotu, value); }

        private string fGiifTytul, fGiifDyspozycja;
        /// <summary>
        /// Each GIIF code column holds at most 4 characters.
        /// </summary>
        [Size(4)]
        public string GiifTytul { get => fGiifTytul; set => SetPropertyValue(nameof(GiifTytul), ref fGiifTytul, value); }
        [Size(4)]
        public string GiifDyspozycja { get => fGiifDyspozycja; set => SetPropertyValue(nameof(GiifDyspozycja), ref fGiifDyspozycja, value); }

        // Pozostałe pola opłaty, jak je ma DataBase.Oplata (te same nazwy).
        private int fLp, fRokKoncowy, fPole10, fPole11, fVatRodzaj, fPole29, fPole30;
        /// <summary>
        /// Besides the fields above, there are seven ints, eleven doubles, seven strings (six
        /// one-character flags and NumerKW), six longs and two enums. Each has a property of the
        /// same name below.
        /// </summary>
        private double fNiepobrano, fSuma, fCywilnyVatProcent, fCywilnyDoZaplaty, fTaksaDoZaplaty, fSadowaDoZaplaty, fSkarbowaDoZaplaty,
            fTaksaDoZaplatyZUpustem, fVatProcent, fVatDoZaplaty, fUpust;
        private string fBylaSuma, fBylaTaksa, fZwolnionyZCC, fBylVAT, fByliStronaNietutejsza, fBylSkarbowa, fNumerKW;
        private long fFormaPlatnosciCardNo, fFormaPlatnosci, fFormaPlatnosciTxt, fFPCardLastDigits, fRodzajRozliczenia, fIdRozliczenia;
        /// <summary>
        /// Enum fields start at their first member, so a new fee has TypNumeruKW and TypGiifRyzyko
        /// both set to Nie.
        /// </summary>
        private TypNumeruKWEnum fTypNumeruKW;
        private TypGiifRyzykoEnum fTypGiifRyzyko;
        /// <summary>
        /// Lp is a plain int column, and nothing in this class makes it unique within a czynnosc.
        /// </summary>
        public int Lp { get => fLp; set => SetPropertyValue(nameof(Lp), ref fLp, value); }
        /// <summary>
        /// The amounts are doubles with no rounding applied here. This class does not derive
        /// VatDoZaplaty from VatProcent, or any total from the others; each value is only stored.
        /// </summary>
        public double Niepobrano { get => fNiepobrano; set => SetPropertyValue(nameof(Niepobrano), ref fNiepobrano, value); }
        public int RokKoncowy { get => fRokKoncowy; set => SetPropertyValue(nameof(RokKoncowy), ref fRokKoncowy, value); }
        public double Suma { get => fSuma; set => SetPropertyValue(nameof(Suma), ref fSuma, value); }
        public double CywilnyVatProcent { get => fCywilnyVatProcent; set => SetPropertyValue(nameof(CywilnyVatProcent), ref fCywilnyVatProcent, value); }
        public double CywilnyDoZaplaty { get => fCywilnyDoZaplaty; set => SetPropertyValue(nameof(CywilnyDoZaplaty), ref fCywilnyDoZaplaty, value); }
        public double TaksaDoZaplaty { get => fTaksaDoZaplaty; set => SetPropertyValue(nameof(TaksaDoZaplaty), ref fTaksaDoZaplaty, value); }
        public double SadowaDoZaplaty { get => fSadowaDoZaplaty; set => SetPropertyValue(nameof(SadowaDoZaplaty), ref fSadowaDoZaplaty, value); }
        public double SkarbowaDoZaplaty { get => fSkarbowaDoZaplaty; set => SetPropertyValue(nameof(SkarbowaDoZaplaty), ref fSkarbowaDoZaplaty, value); }
        public int Pole10 { get => fPole10; set => SetPropertyValue(nameof(Pole10), ref fPole10, value); }
        public int Pole11 { get => fPole11; set => SetPropertyValue(nameof(Pole11), ref fPole11, value); }
        public double TaksaDoZaplatyZUpustem { get => fTaksaDoZaplatyZUpustem; set => SetPropertyValue(nameof(TaksaDoZaplatyZUpustem), ref fTaksaDoZaplatyZUpustem, value); }
        public int VatRodzaj { get => fVatRodzaj; set => SetPropertyValue(nameof(VatRodzaj), ref fVatRodzaj, value); }
        public double VatProcent { get => fVatProcent; set => SetPropertyValue(nameof(VatProcent), ref fVatProcent, value); }
        public double VatDoZaplaty { get => fVatDoZaplaty; set => SetPropertyValue(nameof(VatDoZaplaty), ref fVatDoZaplaty, value); }
        public double Upust { get => fUpust; set => SetPropertyValue(nameof(Upust), ref fUpust, value); }
        /// <summary>
        /// Each flag is a one-character string column, and nothing here limits which character is
        /// stored.
        /// </summary>
        [Size(1)]
        public string BylaSuma { get => fBylaSuma; set => SetPropertyValue(nameof(BylaSuma), ref fBylaSuma, value); }
        [Size(1)]
        public string BylaTaksa { get => fBylaTaksa; set => SetPropertyValue(nameof(BylaTaksa), ref fBylaTaksa, value); }
        [Size(1)]
        public string ZwolnionyZCC { get => fZwolnionyZCC; set => SetPropertyValue(nameof(ZwolnionyZCC), ref fZwolnionyZCC, value); }
        [Size(1)]
        public string BylVAT { get => fBylVAT; set => SetPropertyValue(nameof(BylVAT), ref fBylVAT, value); }
        [Size(1)]
        public string ByliStronaNietutejsza { get => fByliStronaNietutejsza; set => SetPropertyValue(nameof(ByliStronaNietutejsza), ref fByliStronaNietutejsza, value); }
        [Size(1)]
        public string BylSkarbowa { get => fBylSkarbowa; set => SetPropertyValue(nameof(BylSkarbowa), ref fBylSkarbowa, value); }
        /// <summary>
        /// All payment-form fields, including FormaPlatnosciTxt and FPCardLastDigits, are stored as
        /// long numbers.
        /// </summary>
        public long FormaPlatnosciCardNo { get => fFormaPlatnosciCardNo; set => SetPropertyValue(nameof(FormaPlatnosciCardNo), ref fFormaPlatnosciCardNo, value); }
        public long FormaPlatnosci { get => fFormaPlatnosci; set => SetPropertyValue(nameof(FormaPlatnosci), ref fFormaPlatnosci, value); }
        public long FormaPlatnosciTxt { get => fFormaPlatnosciTxt; set => SetPropertyValue(nameof(FormaPlatnosciTxt), ref fFormaPlatnosciTxt, value); }
        public long FPCardLastDigits { get => fFPCardLastDigits; set => SetPropertyValue(nameof(FPCardLastDigits), ref fFPCardLastDigits, value); }
        public long RodzajRozliczenia { get => fRodzajRozliczenia; set => SetPropertyValue(nameof(RodzajRozliczenia), ref fRodzajRozliczenia, value); }
        public long IdRozliczenia { get => fIdRozliczenia; set => SetPropertyValue(nameof(IdRozliczenia), ref fIdRozliczenia, value); }
        public int Pole29 { get => fPole29; set => SetPropertyValue(nameof(Pole29), ref fPole29, value); }
        public int Pole30 { get => fPole30; set => SetPropertyValue(nameof(Pole30), ref fPole30, value); }
        /// <summary>
        /// XPO stores the enum as its underlying integer, so Nie is written as 0.
        /// </summary>
        public TypNumeruKWEnum TypNumeruKW { get => fTypNumeruKW; set => SetPropertyValue(nameof(TypNumeruKW), ref fTypNumeruKW, value); }
        /// <summary>
        /// Up to 20 characters. The value is independent of TypNumeruKW, and nothing here clears
        /// NumerKW when the type is Nie.
        /// </summary>
        [Size(20)]
        public string NumerKW { get => fNumerKW; set => SetPropertyValue(nameof(NumerKW), ref fNumerKW, value); }
        public TypGiifRyzykoEnum TypGiifRyzyko { get => fTypGiifRyzyko; set => SetPropertyValue(nameof(TypGiifRyzyko), ref fTypGiifRyzyko, value); }
    }

    /// <summary>
    /// Czy opłata podaje numer księgi wieczystej (Nie: brak numeru).
    /// </summary>
    public enum TypNumeruKWEnum
    {
        /// <summary>
        /// The only member, with value 0; any other stored integer would read back as an undefined
        /// enum value.
        /// </summary>
        Nie
    }

    /// <summary>
    /// Ryzyko GIIF przypisane opłacie (Nie: brak).
    /// </summary>
    public enum TypGiifRyzykoEnum
    {
        /// <summary>
        /// Also a single member, 0, which is the starting value on every new XPOplata.
        /// </summary>
        Nie
    }

    [Persistent("osoba_giif")]
    public class XPOsoba_giif : XPObject, XpoSqlI
    {
        public XPOsoba_giif(Session session) : base(session) { }
    }

    /// <summary>
    /// Ostatnie nadane id czynności i data ostatniego wpisu do repertorium (DataBase.OstatnieId);
    /// jeden wiersz.
    /// </summary>
    [Persistent("ostatnie_id")]
    public class XPOstatnie_id : XPObject, XpoSqlI
    {
        public XPOstatnie_id(Session session) : base(session) { }

        private long fIdCzynnosci;
        private DateTime fDataRepertorium;
        /// <summary>
        /// This class only stores the counter value and does not increment it.
        /// </summary>
        public long IdCzynnosci { get => fIdCzynnosci; set => SetPropertyValue(nameof(IdCzynnosci), ref fIdCzynnosci, value); }
        /// <summary>
        /// The DATE column type keeps only the day, so any time part set on DataRepertorium is not
        /// stored.
        /// </summary>
        [DbType("DATE")]
        public DateTime DataRepertorium { get => fDataRepertorium; set => SetPropertyValue(nameof(DataRepertorium), ref fDataRepertorium, value); }
    }

    [Persistent("p_xtb_klient")]
    public class XPP_xtb_klient : XPObject, XpoSqlI
    {
        public XPP_xtb_klient(Session session) : base(session) { }
    }

    [Persistent("platnosc")]
    public class XPPlatnosc : XPObject, XpoSqlI
    {
        public XPPlatnosc(Session session) : base(session) { }
    }

    [Persistent("plik")]
    public class XPPlik : XPObject, XpoSqlI
    {
        public XPPlik(Session session) : base(session) { }
    }

    [Persistent("podatekstawki")]
    public class XPPodatekStawki : XPObject, XpoSqlI
    {
        public XPPodatekStawki(Session session) : base(session) { }
    }

    [Persistent("powiazanie_czynnosc_dokument")]
    public class XPPowiazanie_czynnosc_dokument : XPObject, XpoSqlI
    {
        public XPPowiazanie_czynnosc_dokument(Session session) : base(session) { }
    }

    [Persistent("fakturawiersz")]
    public class XPFakturaWiersz : XPObject, XpoSqlI
    {
        public XPFakturaWiersz(Session session) : base(session) { }
    }

    [Persistent("czynnoscklientarchiwum")]
    public class XPCzynnoscKlientArchiwum : XPObject, XpoSqlI
    {
        public XPCzynnoscKlientArchiwum(Session session) : base(session) { }
    }

    [Persistent("powiazanie_czynnosc_poprawka")]
    public class XPPowiazanie_czynnosc_poprawka : XPObject, XpoSqlI
    {
        public XPPowiazanie_czynnosc_poprawka(Session session) : base(session) { }
    }

    /// <summary>
    /// Rodzaj (kategoria statystyczna) czynności; jeden na czynność jest nadrzędny. Układ tabeli
    /// jak w mapie FluNH CzynnoscRodzajMap.
    /// </summary>
    [Persistent("powiazanie_czynnosc_rodzaj")]
    public class XPPowiazanie_czynnosc_rodzaj : XPLiteObject, XpoSqlI
    {
        /// <summary>
        /// The XPLiteObject base adds no Oid, lock or deferred-deletion columns, so the table holds
        /// only the five columns mapped below.
        /// </summary>
        public XPPowiazanie_czynnosc_rodzaj(Session session) : base(session) { }

        private long fId_powiazania, fId_czynnosci, fId_rodzaju;
        private bool fCzyNadrzedny;
        private DateTime? fDataPrzekazania;
        /// <summary>
        /// Generated on save; 0 until then.
        /// </summary>
        [Key(true)]
        [Persistent("id_powiazania")]
        public long Id_powiazania { get => fId_powiazania; set => SetPropertyValue(nameof(Id_powiazania), ref fId_powiazania, value); }
        /// <summary>
        /// Indexed under a fixed name so that all kinds of one czynnosc can be looked up by its id.
        /// </summary>
        [Indexed(Name = "iId_czynnosci_powiazanie_czynnosc_rodzaj")]
        [Persistent("id_czynnosci")]
        public long Id_czynnosci { get => fId_czynnosci; set => SetPropertyValue(nameof(Id_czynnosci), ref fId_czynnosci, value); }
        [Persistent("id_rodzaju")]
        public long Id_rodzaju { get => fId_rodzaju; set => SetPropertyValue(nameof(Id_rodzaju), ref fId_rodzaju, value); }
        /// <summary>
        /// A plain bool column; nothing in this class keeps only one nadrzedny row per czynnosc.
        /// </summary>
        [Persistent("czy_nadrzedny")]
        public bool CzyNadrzedny { get => fCzyNadrzedny; set => SetPropertyValue(nameof(CzyNadrzedny), ref fCzyNadrzedny, value); }
        /// <summary>
        /// Nullable, so null is stored as NULL rather than as a default date, and DATE keeps only
        /// the day.
        /// </summary>
        [Persistent("DataPrzekazania"), DbType("DATE")]
        public DateTime? DataPrzekazania { get => fDataPrzekazania; set => SetPropertyValue(nameof(DataPrzekazania), ref fDataPrzekazania, value); }
    }

    /// <summary>
    /// Czynność i jej wypis (id_wypisu to id czynności wypisu); import czyści oba kierunki.
    /// </summary>
    [Persistent("Powiazanie_czynnosc_wypis")]
    public class XPPowiazanie_czynnosc_wypis : XPObject, XpoSqlI
    {
        /// <summary>
        /// XPObject base with an Oid key; the pair of ids is not unique-constrained, so the same
        /// link can be stored twice.
        /// </summary>
        public XPPowiazanie_czynnosc_wypis(Session session) : base(session) { }

        /// <summary>
        /// Both ids are held as plain longs, and no XPO relation connects them.
        /// </summary>
        private long fId_czynnosci, fId_wypisu;
        public long Id_czynnosci { get => fId_czynnosci; set => SetPropertyValue(nameof(Id_czynnosci), ref fId_czynnosci, value); }
        public long Id_wypisu { get => fId_wypisu; set => SetPropertyValue(nameof(Id_wypisu), ref fId_wypisu, value); }
    }

    /// <summary>
    /// Czynność i klient z kartoteki klientów (id_klienta).
    /// </summary>
    [Persistent("Powiazanie_czynnosc_klient")]
    public class XPPowiazanie_czynnosc_klient : XPObject, XpoSqlI
    {
        /// <summary>
        /// Same shape as XPPowiazanie_czynnosc_wypis: an Oid key and two plain long ids, the second
        /// matching XPKlient.Id_klienta by value.
        /// </summary>
        public XPPowiazanie_czynnosc_klient(Session session) : base(session) { }

        private long fId_czynnosci, fId_klienta;
        public long Id_czynnosci { get => fId_czynnosci; set => SetPropertyValue(nameof(Id_czynnosci), ref fId_czynnosci, value); }
        public long Id_klienta { get => fId_klienta; set => SetPropertyValue(nameof(Id_klienta), ref fId_klienta, value); }
    }

    [Persistent("czynnoscwypis")]
    public class XPCzynnoscWypis : XPObject, XpoSqlI
    {
        public XPCzynnoscWypis(Session session) : base(session) { }
    }

    [Persistent("przelew")]
    public class XPPrzelew : XPObject, XpoSqlI
    {
        public XPPrzelew(Session session) : base(session) { }
    }

    /// <summary>
    /// Rodzaj czynności z listy dostępnych (BasicData.ListaDostepnychRodzajow); kluczem Oid.
    /// </summary>
    [Persistent("rodzaj")]
    public class XPRodzaj : XPObject, XpoSqlI
    {
        /// <summary>
        /// Nazwa has no Size attribute, so it gets XPO's default length of 100.
        /// </summary>
        public XPRodzaj(Session session) : base(session) { }

        private string fNazwa;
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
    }

    [Persistent("rodzaj_klienta")]
    public class XPRodzaj_klienta : XPObject, XpoSqlI
    {
        public XPRodzaj_klienta(Session session) : base(session) { }
    }

    [Persistent("stopka")]
    public class XPStopka : XPObject, XpoSqlI
    {
        public XPStopka(Session session) : base(session) { }
    }

    [Persistent("szablon")]
    public class XPSzablon : XPObject, XpoSqlI
    {
        public XPSzablon(Session session) : base(session) { }
    }

    [Persistent("tekst")]
    public class XPTekst : XPObject, XpoSqlI
    {
        public XPTekst(Session session) : base(session) { }
    }

    /// <summary>
    /// Ulica z TERYT (ULIC) w miejscowości KodSimc gminy KodTerc.
    /// </summary>
    [Persistent("ulic")]
    public class XPUlic : XPObject, XpoSqlI
    {
        /// <summary>
        /// Same dictionary shape as XPTerc, but without the static helpers or the disabled locking
        /// and deferred deletion, so XPO's defaults apply.
        /// </summary>
        public XPUlic(Session session) : base(session) { }

        private string fKod, fKodSimc, fKodTerc, fNazwaIdx;
        /// <summary>
        /// Kod is 5 characters, while KodSimc and KodTerc are 7 each. KodTerc has the same size as
        /// XPTerc.Kod, so a street and its gmina match by comparing these strings.
        /// </summary>
        [Size(5)]
        public string Kod { get => fKod; set => SetPropertyValue(nameof(Kod), ref fKod, value); }
        [Size(7)]
        public string KodSimc { get => fKodSimc; set => SetPropertyValue(nameof(KodSimc), ref fKodSimc, value); }
        [Size(7)]
        public string KodTerc { get => fKodTerc; set => SetPropertyValue(nameof(KodTerc), ref fKodTerc, value); }
        /// <summary>
        /// Limited to 255 characters, the same limit as XPTerc.NazwaIdx.
        /// </summary>
        [Size(255)]
        public string NazwaIdx { get => fNazwaIdx; set => SetPropertyValue(nameof(NazwaIdx), ref fNazwaIdx, value); }

        /// <summary>
        /// Built on each read and never stored; Kod "12345" with NazwaIdx "Abc" gives "12345 Abc".
        /// </summary>
        [NonPersistent]
        public string NazwaId => Kod + " " + NazwaIdx;
    }

    [Persistent("ustawienia_ini")]
    public class XPUstawienia_ini : XPObject, XpoSqlI
    {
        public XPUstawienia_ini(Session session) : base(session) { }
    }

    [Persistent("zalacznik")]
    public class XPZalacznik : XPObject, XpoSqlI
    {
        public XPZalacznik(Session session) : base(session) { }
    }

    [Persistent("zestpcc2")]
    public class XPZestpcc2 : XPObject, XpoSqlI
    {
        public XPZestpcc2(Session session) : base(session) { }
    }

    [Persistent("zestsd2")]
    public class XPZestsd2 : XPObject, XpoSqlI
    {
        public XPZestsd2(Session session) : base(session) { }
    }

    /// <summary>
    /// Zestawienie JPK_VAT; te same kolumny mapuje FluNH (ZestJpkVatXmlMap).
    /// </summary>
    [Persistent("zestjpkvatxml")]
    public class XPZestJpkVatXml : XPLiteObject, XpoSqlI
    {
        /// <summary>
        /// The XPLiteObject base with its own generated key means no Oid, lock or deferred-deletion
        /// columns are added to the table.
        /// </summary>
        public XPZestJpkVatXml(Session session) : base(session) { }

        private long fId, fIdUslugodawcy, fIdPlik;
        /// <summary>
        /// Uwagi, Tworca and InneUstawieniaXML start as empty strings on every new object, while
        /// TypZakresu starts as null; values from a loaded row overwrite these.
        /// </summary>
        private string fUwagi = "", fTworca = "", fTypZakresu, fInneUstawieniaXML = "";
        private DateTime fDataOd, fDataDo;
        private bool fKorekta;
        private decimal fNetto, fPodatek;
        /// <summary>
        /// The backing field fId feeds IdZestJpkVatXml, which is stored in column ID_ZestJpkVatXml
        /// and generated on save.
        /// </summary>
        [Key(true), Persistent("ID_ZestJpkVatXml")]
        public long IdZestJpkVatXml { get => fId; set => SetPropertyValue(nameof(IdZestJpkVatXml), ref fId, value); }
        [Persistent("id_uslugodawcy")]
        public long IdUslugodawcy { get => fIdUslugodawcy; set => SetPropertyValue(nameof(IdUslugodawcy), ref fIdUslugodawcy, value); }
        /// <summary>
        /// Size(100) equals XPO's default string length; Tworca is limited to 30 characters and
        /// TypZakresu to 4.
        /// </summary>
        [Persistent("uwagi"), Size(100)]
        public string Uwagi { get => fUwagi; set => SetPropertyValue(nameof(Uwagi), ref fUwagi, value); }
        [Persistent("tworca"), Size(30)]
        public string Tworca { get => fTworca; set => SetPropertyValue(nameof(Tworca), ref fTworca, value); }
        [Persistent("typZakresu"), Size(4)]
        public string TypZakresu { get => fTypZakresu; set => SetPropertyValue(nameof(TypZakresu), ref fTypZakresu, value); }
        /// <summary>
        /// DataOd and DataDo carry no DbType, so unlike XPOstatnie_id.DataRepertorium they are
        /// mapped as full date-time columns.
        /// </summary>
        [Persistent("dataOd")]
        public DateTime DataOd { get => fDataOd; set => SetPropertyValue(nameof(DataOd), ref fDataOd, value); }
        [Persistent("dataDo")]
        public DateTime DataDo { get => fDataDo; set => SetPropertyValue(nameof(DataDo), ref fDataDo, value); }
        [Persistent("korekta")]
        public bool Korekta { get => fKorekta; set => SetPropertyValue(nameof(Korekta), ref fKorekta, value); }
        /// <summary>
        /// Netto and Podatek are decimal, so they avoid the binary rounding of the double amounts
        /// in XPOplata.
        /// </summary>
        [Persistent("netto")]
        public decimal Netto { get => fNetto; set => SetPropertyValue(nameof(Netto), ref fNetto, value); }
        [Persistent("podatek")]
        public decimal Podatek { get => fPodatek; set => SetPropertyValue(nameof(Podatek), ref fPodatek, value); }
        [Persistent("inneUstawieniaXML"), Size(-1)]
        public string InneUstawieniaXML { get => fInneUstawieniaXML; set => SetPropertyValue(nameof(InneUstawieniaXML), ref fInneUstawieniaXML, value); }
        /// <summary>
        /// IdPlik is a plain long in column plikid, not an XPO reference to XPPlik.
        /// </summary>
        [Persistent("plikid")]
        public long IdPlik { get => fIdPlik; set => SetPropertyValue(nameof(IdPlik), ref fIdPlik, value); }
    }
}
