/*
 * Maps the klient table to an XPO object whose id_klienta key is generated on save. The person
 * kind is stored as the int column Rodzaj and is read and written through the RodzajOsoby enum
 * wrapper. RodzajOsobyEnum is never stored directly, while RodzajDokumentuTozsamosciEnum carries
 * two-letter DB values that fit the Size(2) Rodzaj_dokumentu_tozsamosci column. A freshly
 * constructed client has null strings and Rodzaj 0, so InitDefault must run after the constructor
 * to get non-null text and the default country.
 */
using AKT3.Classes.Extensions;
using DevExpress.Xpo;

namespace AKT3.Classes.XPO.Database
{
    public enum RodzajOsobyEnum
    {
        OsobaFizyczna,
        OsobaPrawna
    }

    /// <summary>
    /// Rodzaj dokumentu tożsamości; w bazie kod GIIF (ToDBVal).
    /// </summary>
    public enum RodzajDokumentuTozsamosciEnum
    {
        [DB(Value = "DO")]
        DowodOsobisty,
        [DB(Value = "PA")]
        Paszport,
        [DB(Value = "IN")]
        Inne
    }

    /// <summary>
    /// Klient kancelarii; klucz id_klienta nadaje baza.
    /// </summary>
    [Persistent("klient")]
    public class XPKlient : XPLiteObject, XpoSqlI
    {
        /// <summary>
        /// XPO uses this constructor both when loading rows and when code creates a new client in
        /// the given session.
        /// </summary>
        public XPKlient(Session session) : base(session) { }

        /// <summary>
        /// Nowy klient: osoba fizyczna z Polski, pozostałe pola puste.
        /// </summary>
        public void InitDefault()
        {
            // The chained assignment gives each property the same empty string, and every
            // assignment goes through its setter and SetPropertyValue; Id_klienta is left
            // untouched.
            Komentarz = Nazwisko = Imie = Imie1 = Imie2 = Nazwa = "";
            Kod_pocztowy = Miejscowosc = Poczta = Ulica = Numer_domu = Numer_lokalu = "";
            Pesel = Numer_dokumentu_tozsamosci = Rodzaj_dokumentu_tozsamosci = Opis = "";
            Kraj = Obywatelstwo = "Polska";
            // Goes through the RodzajOsoby setter, which stores 1 in Rodzaj.
            RodzajOsoby = RodzajOsobyEnum.OsobaFizyczna;
        }

        /// <summary>
        /// Rodzaj 1 to osoba fizyczna, 2 osoba prawna.
        /// </summary>
        [NonPersistent]
        public RodzajOsobyEnum RodzajOsoby
        {
            // Only 2 reads as a legal person; every other value, including the 0 of an object
            // never initialised, reads as OsobaFizyczna.
            get { return Rodzaj == 2 ? RodzajOsobyEnum.OsobaPrawna : RodzajOsobyEnum.OsobaFizyczna; }
            // Writes only 1 or 2, so a round trip normalises: Rodzaj 0 reads as OsobaFizyczna and
            // becomes 1 when written back.
            set { Rodzaj = value == RodzajOsobyEnum.OsobaPrawna ? 2 : 1; }
        }

        private long fId_klienta;
        /// <summary>
        /// Key(true) lets the key be generated when the object is saved; until then it is 0.
        /// </summary>
        [Key(true)]
        [Persistent("id_klienta")]
        public long Id_klienta { get => fId_klienta; set => SetPropertyValue(nameof(Id_klienta), ref fId_klienta, value); }

        private int fRodzaj;
        public int Rodzaj { get => fRodzaj; set => SetPropertyValue(nameof(Rodzaj), ref fRodzaj, value); }

        /// <summary>
        /// Strings without a Size attribute get XPO's default column length of 100 characters.
        /// </summary>
        private string fNazwisko, fImie, fImie1, fImie2, fNazwa, fKod_pocztowy, fMiejscowosc, fPoczta, fUlica, fNumer_domu, fNumer_lokalu,
            fKraj, fObywatelstwo, fPesel, fNumer_dokumentu_tozsamosci, fRodzaj_dokumentu_tozsamosci, fOpis, fKomentarz;
        public string Nazwisko { get => fNazwisko; set => SetPropertyValue(nameof(Nazwisko), ref fNazwisko, value); }
        public string Imie { get => fImie; set => SetPropertyValue(nameof(Imie), ref fImie, value); }
        public string Imie1 { get => fImie1; set => SetPropertyValue(nameof(Imie1), ref fImie1, value); }
        public string Imie2 { get => fImie2; set => SetPropertyValue(nameof(Imie2), ref fImie2, value); }
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        [Size(10)]
        public string Kod_pocztowy { get => fKod_pocztowy; set => SetPropertyValue(nameof(Kod_pocztowy), ref fKod_pocztowy, value); }
        public string Miejscowosc { get => fMiejscowosc; set => SetPropertyValue(nameof(Miejscowosc), ref fMiejscowosc, value); }
        public string Poczta { get => fPoczta; set => SetPropertyValue(nameof(Poczta), ref fPoczta, value); }
        public string Ulica { get => fUlica; set => SetPropertyValue(nameof(Ulica), ref fUlica, value); }
        [Size(20)]
        public string Numer_domu { get => fNumer_domu; set => SetPropertyValue(nameof(Numer_domu), ref fNumer_domu, value); }
        [Size(20)]
        public string Numer_lokalu { get => fNumer_lokalu; set => SetPropertyValue(nameof(Numer_lokalu), ref fNumer_lokalu, value); }
        public string Kraj { get => fKraj; set => SetPropertyValue(nameof(Kraj), ref fKraj, value); }
        public string Obywatelstwo { get => fObywatelstwo; set => SetPropertyValue(nameof(Obywatelstwo), ref fObywatelstwo, value); }
        /// <summary>
        /// 11 characters, the length of a PESEL number.
        /// </summary>
        [Size(11)]
        public string Pesel { get => fPesel; set => SetPropertyValue(nameof(Pesel), ref fPesel, value); }
        [Size(50)]
        public string Numer_dokumentu_tozsamosci { get => fNumer_dokumentu_tozsamosci; set => SetPropertyValue(nameof(Numer_dokumentu_tozsamosci), ref fNumer_dokumentu_tozsamosci, value); }
        [Size(2)]
        public string Rodzaj_dokumentu_tozsamosci { get => fRodzaj_dokumentu_tozsamosci; set => SetPropertyValue(nameof(Rodzaj_dokumentu_tozsamosci), ref fRodzaj_dokumentu_tozsamosci, value); }
        /// <summary>
        /// Size(-1) maps Opis and Komentarz to unlimited-length text columns.
        /// </summary>
        [Size(-1)]
        public string Opis { get => fOpis; set => SetPropertyValue(nameof(Opis), ref fOpis, value); }
        [Size(-1)]
        public string Komentarz { get => fKomentarz; set => SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }
    }
}
