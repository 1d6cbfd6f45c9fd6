// Przedmiot i podmioty karty wcześniejszej wersji (TrNotarialna2.TrNotarialna, typy GiiF.Notarialna2),
// jak w GiiF/TrNotarialna/Przedmiot.cs i Podmiot.cs dla obecnej.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using AKT3.Classes.Extensions;
using AKT3.Classes.TextTools;
using AKT3.Classes.XPO.Database;

namespace AKT3.Classes.GiiF.TrNotarialna2
{
    /// <summary>
    /// An item of the TrNotarialna2 card. It keeps value, share, VAT flags, type, description and
    /// TERYT location, plus the parties tied to it, and maps them to and from
    /// Notarialna2.TDanePrzedmiotu.
    /// </summary>
    [Disp(Name = "Przedmiot", Description = "Przedmiot.", Typ = "TDanePrzedmiotu")]
    [XmlType(Namespace = "TrNotarialna1")]
    public class Przedmiot {
        [Disp(Name = "Wartość przedmiotu", Description = "Wartość przedmiotu", Typ = "TKwotaTr")]
        public virtual decimal WartoscPrzedmiotu { get; set; }

        [Disp(Name = "Zbywalny udział licznik", Description = "Zbywalny udział licznik", Typ = "TDanePrzedmiotu.ZbywanyUdzialLicznik")]
        public virtual string ZbywanyUdzialLicznik { get; set; } = "";

        [Disp(Name = "Zbywalny udział mianownik", Description = "Zbywalny udział mianownik", Typ = "TDanePrzedmiotu.ZbywanyUdzialMianownik")]
        public virtual string ZbywanyUdzialMianownik { get; set; } = "";

        [Disp(Name = "Typ przedmiotu", Description = "Typ przedmiotu.", Typ = "TDanePrzedmiotu.IdSlPrzedmiotTyp")]
        public virtual ValueDesc<int> PrzedmiotTyp { get; set; } = new ValueDesc<int>();

        [Disp(Name = "Wartość przedmiotu zawiera VAT", Description = "Wartość określająca czy wartość przedmiotu uwzględnia podatek VAT czy nie", Typ = "TDanePrzedmiotu.CzyVAT")]
        public bool CzyVAT { get; set; }

        [Disp(Name = "Oświadczenie o rezygnacji ze zwolnienia z podatku VAT", Description = "Oświadczenie o rezygnacji ze zwolnienia z podatku VAT od nieruchomości", Typ = "TDanePrzedmiotu.ZwolnienieVAT")]
        public bool ZwolnienieVAT { get; set; }

        [Disp(Name = "Opis", Description = "Opis przedmiotu.", Typ = "TDanePrzedmiotu.OpisTypInne")]
        public virtual string Opis { get; set; } = "";

        public virtual AdresTeryt Adres { get; set; } = new AdresTeryt();

        /// <summary>
        /// A public field rather than a property. FromXmlPrzedmiot replaces the whole list on each
        /// import.
        /// </summary>
        public List<DanePodmiotu> DanePodmiotu= new List<DanePodmiotu>();

        internal Notarialna2.TDanePrzedmiotu ToXmlPrzedmiot() {
            Notarialna2.TDanePrzedmiotu res = new Notarialna2.TDanePrzedmiotu();
            res.ZbywanyUdzialLicznik = this.ZbywanyUdzialLicznik;
            res.ZbywanyUdzialMianownik = this.ZbywanyUdzialMianownik;
            res.WartoscPrzedmiotu = this.WartoscPrzedmiotu;
            res.CzyVAT = this.CzyVAT;
            // Setting the Specified flag makes the serializer always write ZwolnienieVAT,
            // including when it is false.
            res.ZwolnienieVATSpecified = true;
            res.ZwolnienieVAT = this.ZwolnienieVAT;
            // PrzedmiotTyp must be non-null here; the initializer and FromXmlPrzedmiot both assign
            // it.
            res.IdSlPrzedmiotTyp = this.PrzedmiotTyp.Value;
            res.OpisTypInne = this.Opis;
            res.Adres = this.Adres.ToXmlTDanePrzedmiotuAdres();
            // For type value 66, the address is reduced to a country code alone. The TERYT element
            // is replaced by its Kraj string, which FromXmlTDanePrzedmiotuAdres reads back as a
            // country-only address.
            if (this.PrzedmiotTyp.Value == 66 && res.Adres.Item is Notarialna2.TAdresTERYT) {
                Notarialna2.TAdresTERYT adrTeryt = (res.Adres.Item as Notarialna2.TAdresTERYT);
                adrTeryt.Items = null;
                adrTeryt.ItemsElementName = null;
                adrTeryt.KodPocztowy = null;
                res.Adres.Item = adrTeryt.Kraj;
            }
            // The array is sized from the list, so an item with no parties is written as an empty
            // array, not null.
            res.DanePodmiotu = new Notarialna2.TDanePodmiotu[this.DanePodmiotu.Count];
            for (int i = 0; i < DanePodmiotu.Count; i++) {
                res.DanePodmiotu[i] = DanePodmiotu[i].ToXmlTDanePodmiotu();
            }
            return res;
        }

        internal void FromXmlPrzedmiot(Notarialna2.TDanePrzedmiotu p) {
            this.ZbywanyUdzialLicznik = p.ZbywanyUdzialLicznik;
            this.ZbywanyUdzialMianownik = p.ZbywanyUdzialMianownik;
            this.WartoscPrzedmiotu = p.WartoscPrzedmiotu;
            this.CzyVAT = p.CzyVAT;
            this.ZwolnienieVAT = p.ZwolnienieVATSpecified;
            this.ZwolnienieVAT = p.ZwolnienieVAT;
            // The numeric type is resolved through the Notarialny1 dictionary to get a ValueDesc
            // with its description.
            this.PrzedmiotTyp = GiiFDict.Notarialny1.FindValueDesc(() => this.PrzedmiotTyp, p.IdSlPrzedmiotTyp);
            this.Opis = p.OpisTypInne;
            // The fresh AdresTeryt starts with Kraj "PL" and empty fields. A null p.Adres leaves
            // it at those defaults.
            this.Adres = new AdresTeryt();
            this.Adres.FromXmlTDanePrzedmiotuAdres(p.Adres);
            // Existing parties are dropped. A null array in the XML yields an empty list.
            this.DanePodmiotu = new List<DanePodmiotu>(p.DanePodmiotu?.Length ?? 0);
            if (p.DanePodmiotu != null) {
                foreach (var dp in p.DanePodmiotu) {
                    DanePodmiotu dpRes = new DanePodmiotu();
                    dpRes.FromXmlTDanePodmiotu(dp);
                    this.DanePodmiotu.Add(dpRes);
                }
            }
        }
    }

    [XmlType(Namespace = "TrNotarialna1")]
    public class Adres : AKT3.Classes.GiiF.Transakcja.AdresBase {
        /// <summary>
        /// The country decides which postal code variant is written. "PL" writes KodPL filtered to
        /// NN-NNN; any other country writes the free-form Kod. Kraj must be non-null, which the
        /// constructor ensures.
        /// </summary>
        internal Notarialna2.TAdres ToXmlAdres() {
            Notarialna2.TAdres res = new Notarialna2.TAdres();
            res.KodPocztowy = new Notarialna2.TAdresKodPocztowy();
            if (this.Kraj.Value == "PL") {
                res.KodPocztowy.ItemElementName = Notarialna2.ItemChoiceType1.KodPL;
                res.KodPocztowy.Item = StringUtils.RemoveOutsidePattern(this.KodPL, @"[0-9]{2}-[0-9]{3}");
            } else {
                res.KodPocztowy.ItemElementName = Notarialna2.ItemChoiceType1.Kod;
                res.KodPocztowy.Item = StringUtils.RemoveOutsidePattern(this.Kod, @".*");
            }
            // The country code is filtered to two upper-case letters or digits.
            res.Kraj = StringUtils.RemoveOutsidePattern(this.Kraj.Value, @"[A-Z0-9]{2}");
            res.Miejscowosc = StringUtils.RemoveOutsidePattern(this.Miejscowosc, @".*");
            res.Ulica = StringUtils.RemoveOutsidePattern(this.Ulica, @".*");
            return res;
        }

        /// <summary>
        /// A null input returns at once, leaving the address as it was.
        /// </summary>
        internal void FromXmlAdres(Notarialna2.TAdres tAdres) {
            if (tAdres == null) {
                return;
            }
            // Kraj is resolved first because the postal code branch below depends on it.
            this.Kraj = GiiFDict.Notarialny1.FindValueDesc(() => this.Kraj, tAdres?.Kraj ?? "");
            this.Miejscowosc = tAdres?.Miejscowosc ?? "";
            this.Ulica = tAdres?.Ulica ?? "";
            // For "PL", the XML choice decides between KodPL and Kod. For any other country, the
            // code always goes to Kod.
            if (this.Kraj?.Value == "PL") {
                if (tAdres?.KodPocztowy?.ItemElementName == Notarialna2.ItemChoiceType1.KodPL) {
                    this.KodPL = tAdres?.KodPocztowy?.Item ?? "";
                } else {
                    this.Kod = tAdres?.KodPocztowy?.Item ?? "";
                }
            } else {
                this.Kod = tAdres?.KodPocztowy?.Item ?? "";
            }
        }

        public Adres() : base() {
            // New addresses default to the "PL" dictionary entry, so ToXmlAdres has a country to
            // branch on.
            Kraj = GiiFDict.Notarialny1.FindValueDesc(() => Kraj, "PL");
        }
    }

    [XmlType(Namespace = "TrNotarialna1")]
    public class DzialalnoscGosp : AKT3.Classes.GiiF.Transakcja.DzialalnoscGospBase {
        /// <summary>
        /// Hides the base property with this namespace's Adres. The getter casts, so the base must
        /// hold an instance of this Adres type, which the constructor and FromXmlDzialannoscGosp
        /// both assign.
        /// </summary>
        public new Adres Adres {
            get { return (Adres)base.Adres; }
            set { base.Adres = value; }
        }
        public DzialalnoscGosp() : base() {
            this.Adres = new Adres();
        }
        /// <summary>
        /// Null parts are skipped and left unset in the XML. The NIP is filtered to a ten-digit
        /// pattern.
        /// </summary>
        public Notarialna2.TOsobaFizycznaDzialalnoscGosp ToXmlDzialannoscGosp() {
            var res = new Notarialna2.TOsobaFizycznaDzialalnoscGosp();
            if (this.Adres != null) {
                res.Adres = this.Adres.ToXmlAdres();
            }
            if (NazwaFirmy != null) {
                res.NazwaFirmy = StringUtils.RemoveOutsidePattern(NazwaFirmy, @".*");
            }
            if (NIP != null) {
                res.NIP = StringUtils.RemoveOutsidePattern(NIP, @"[0-9]{10}");
            }
            return res;
        }

        /// <summary>
        /// A fresh Adres is used; if the XML has no address, it stays at the "PL" default. Null
        /// name or NIP become "".
        /// </summary>
        public void FromXmlDzialannoscGosp(Notarialna2.TOsobaFizycznaDzialalnoscGosp tDzGosp) {
            this.Adres = new Adres();
            this.Adres.FromXmlAdres(tDzGosp.Adres);
            this.NazwaFirmy = tDzGosp.NazwaFirmy ?? "";
            this.NIP = tDzGosp.NIP ?? "";
        }
    }

    [XmlType(Namespace = "TrNotarialna1")]
    public class OsobaFizyczna : AKT3.Classes.GiiF.Transakcja.OsobaFizycznaBase {
        [Disp(Name = "Adres zamieszkania", Description = "Adres zamieszkania.", Required = false)]
        public new Adres AdresZamieszkania {
            get { return (Adres)base.AdresZamieszkania; }
            set { base.AdresZamieszkania = value; }
        }

        [Disp(Name = "Działalność gospodarcza", Description = "Działalność gospodarcza (pole należy wypełnić jeśli klient lub nie klient prowadzi działalność gospodarcza a Instytucja posiada dane)", Required = false)]
        public new DzialalnoscGosp DzialalnoscGosp {
            // Typed wrapper over the base business data; the cast requires the base value to be
            // this namespace's DzialalnoscGosp.
            get { return (DzialalnoscGosp)base.DzialalnoscGosp; }
            set { base.DzialalnoscGosp = value; }
        }

        /// <summary>
        /// Sets typed address and business objects, so the casting wrappers above do not fail, and
        /// defaults citizenship and country of birth to "PL".
        /// </summary>
        public OsobaFizyczna() {
            this.AdresZamieszkania = new Adres();
            this.DzialalnoscGosp = new DzialalnoscGosp();
            this.Obywatelstwo = GiiFDict.Notarialny1.FindValueDesc(() => this.Obywatelstwo, "PL");
            this.KrajUrodzeniaOsoby = GiiFDict.Notarialny1.FindValueDesc(() => this.KrajUrodzeniaOsoby, "PL");
        }

        public void From(AKT3.Classes.DataBase.KlientArchiwum k) {
            // ParseImiona is called before Imie1 and Imie2 are read.
            k.ParseImiona();
            // Two parsed names go to the first and second name fields. Otherwise the whole Imie
            // becomes the first name and the second name is cleared.
            if (k.Imie1.Length > 0 && k.Imie2.Length > 0) {
                this.ImiePierwsze = StringUtils.ReplaceNonIsoChars(k.Imie1);
                this.ImieDrugie = StringUtils.ReplaceNonIsoChars(k.Imie2);
            } else {
                this.ImiePierwsze = StringUtils.ReplaceNonIsoChars(k.Imie);
                this.ImieDrugie = "";
            }
            // Business data from an earlier fill is discarded; the archive record provides none.
            this.DzialalnoscGosp = new DzialalnoscGosp();
            this.Nazwisko = StringUtils.ReplaceNonIsoChars(k.Nazwisko);
            AdresZamieszkania = new Adres();
            AdresZamieszkania.KodPL = StringUtils.RemoveOutsidePattern(k.KodPocztowy, @"[0-9]{2}-[0-9]{3}");
            AdresZamieszkania.Miejscowosc = StringUtils.ReplaceNonIsoChars(k.Miejscowosc);
            // Builds the street line the same way as for legal persons: "Lipowa", "12", "4" gives
            // "Lipowa 12 m. 4".
            AdresZamieszkania.Ulica = StringUtils.ReplaceNonIsoChars(k.Ulica + " " + k.NumerDomu + ((k.NumerLokalu == "") ? "" : " m. ") + k.NumerLokalu);
            AdresZamieszkania.Kraj = GiiFDict.Notarialny1.FindValueDesc(() => AdresZamieszkania.Kraj, k.Kraj.Length > 1 ? k.Kraj.Substring(0, 2) : "PL");
            // Both birth-country fields are set to "PL" regardless of the archive record, and
            // citizenship copies the same value.
            KrajUrodzenia = GiiFDict.Notarialny1.FindValueDesc(() => KrajUrodzenia, "PL");
            KrajUrodzeniaOsoby = GiiFDict.Notarialny1.FindValueDesc(() => KrajUrodzeniaOsoby, "PL");
            Obywatelstwo = KrajUrodzeniaOsoby;
            // A PESEL longer than five characters marks the person as identified by PESEL. For
            // example, an 11-digit value sets HasPESEL, and an empty one clears it.
            if (k.Pesel.Length > 5) {
                this.HasPESEL = true;
                this.PESEL = k.Pesel;
            } else {
                this.HasPESEL = false;
            }
            // Only a two-character document kind from the archive is applied.
            if (k.RodzajDokumentuTożsamości?.Length == 2) {
                this.RodzajDokumentuFromStr(k.RodzajDokumentuTożsamości);
            }
            if (k.NumerDokumentuTożsamości.Length > 0) {
                // When a document number exists but no kind is set, "DO" is passed through
                // RodzajDokumentuFromStr.
                if (!(this.RodzajDokumentu?.Value?.Length > 0)) {
                    this.RodzajDokumentuFromStr("DO");
                }
                // If the number property has a DispAttribute, its Regex is refreshed from the
                // dictionary and used to filter the upper-cased number. Otherwise the number is
                // only upper-cased and stripped of CR, LF, tab and space, so "ab 123" becomes
                // "AB123".
                var attr = Classes.Attributes.AttributeUtils.From<DispAttribute>(() => SeriaINumerDokumentu);
                if (attr != null) {
                    GiiFDict.Notarialny1.UpdateDispAttribute(attr);
                    this.SeriaINumerDokumentu = StringUtils.RemoveOutsidePattern(k.NumerDokumentuTożsamości.ToUpper(), attr.Regex);
                } else {
                    SeriaINumerDokumentu = StringUtils.ReplaceChars(k.NumerDokumentuTożsamości.ToUpper(), "\r\n\t ", "");
                }
            }
        }

        public AKT3.Classes.GiiF.Notarialna2.TOsobaFizyczna ToXmlOsoba() {
            var res = new AKT3.Classes.GiiF.Notarialna2.TOsobaFizyczna();
            // Empty names are written as null so their elements are omitted.
            res.ImiePierwsze = ImiePierwsze != null && ImiePierwsze.Length > 0 ? ImiePierwsze : null;
            res.ImieDrugie = ImieDrugie != null && ImieDrugie.Length > 0 ? ImieDrugie : null;
            res.Nazwisko = Nazwisko != null && Nazwisko.Length > 0 ? Nazwisko : null;
            // KrajUrodzeniaOsoby, Obywatelstwo, AdresZamieszkania, RodzajDokumentu and
            // SeriaINumerDokumentu are used without null checks; the constructor and the From
            // methods set them.
            res.KrajUrodzeniaOsoby = KrajUrodzeniaOsoby.Value.Length > 0 ? KrajUrodzeniaOsoby.Value : null;
            res.Obywatelstwo = Obywatelstwo.Value;
            res.AdresZamieszkania = AdresZamieszkania.ToXmlAdres();
            res.DokumentTozsamosci = new AKT3.Classes.GiiF.Notarialna2.TOsobaFizycznaDokumentTozsamosci();
            res.DokumentTozsamosci.RodzajDokumentu = StringUtils.RemoveOutsidePattern(RodzajDokumentu.Value, @"[A-Z]{2}");
            res.DokumentTozsamosci.SeriaINumerDokumentu = StringUtils.RemoveOutsidePattern(SeriaINumerDokumentu.Replace(" ", ""), @".*");
            // Business data is written only when the NIP is longer than seven characters. A
            // ten-digit NIP is included; an empty one gives null.
            if (this.DzialalnoscGosp != null && this.DzialalnoscGosp.NIP != null && this.DzialalnoscGosp.NIP.Length > 7) {
                res.DzialalnoscGosp = this.DzialalnoscGosp.ToXmlDzialannoscGosp();
            } else {
                res.DzialalnoscGosp = null;
            }
            // A PESEL person gets a single choice entry with the PESEL filtered to 11 digits.
            // Otherwise two parallel entries are written: DataUrodzenia and the two-character
            // KrajUrodzenia.
            if (this.HasPESEL) {
                res.ItemsElementName = new AKT3.Classes.GiiF.Notarialna2.ItemsChoiceType3[] { AKT3.Classes.GiiF.Notarialna2.ItemsChoiceType3.PESEL };
                res.Items = new object[] { StringUtils.RemoveOutsidePattern(PESEL, @"\d{11}") };
            } else {
                res.ItemsElementName = new AKT3.Classes.GiiF.Notarialna2.ItemsChoiceType3[] {
                    AKT3.Classes.GiiF.Notarialna2.ItemsChoiceType3.DataUrodzenia,
                    AKT3.Classes.GiiF.Notarialna2.ItemsChoiceType3.KrajUrodzenia
                };
                res.Items = new object[] { this.DataUrodzenia, StringUtils.RemoveOutsidePattern(this.KrajUrodzenia.Value, @"[A-Z0-9]{2}") };
            }
            return res;
        }

        /// <summary>
        /// A null input returns at once, leaving every field unchanged.
        /// </summary>
        public void FromXmlOsoba(AKT3.Classes.GiiF.Notarialna2.TOsobaFizyczna tOsoba) {
            if (tOsoba == null) {
                return;
            }
            ImiePierwsze = tOsoba.ImiePierwsze ?? "";
            ImieDrugie = tOsoba.ImieDrugie ?? "";
            Nazwisko = tOsoba.Nazwisko ?? "";
            KrajUrodzeniaOsoby = GiiFDict.Notarialny1.FindValueDesc(() => KrajUrodzeniaOsoby, tOsoba.KrajUrodzeniaOsoby ?? "");
            Obywatelstwo = GiiFDict.Notarialny1.FindValueDesc(() => Obywatelstwo, tOsoba.Obywatelstwo ?? "");
            AdresZamieszkania = new Adres();
            AdresZamieszkania.FromXmlAdres(tOsoba.AdresZamieszkania);
            RodzajDokumentu = GiiFDict.Notarialny1.FindValueDesc(() => RodzajDokumentu, tOsoba?.DokumentTozsamosci?.RodzajDokumentu ?? "");
            SeriaINumerDokumentu = tOsoba?.DokumentTozsamosci?.SeriaINumerDokumentu ?? "";

            // Business data is replaced only when the XML has it; otherwise the current value
            // stays.
            if (tOsoba.DzialalnoscGosp != null) {
                DzialalnoscGosp = new DzialalnoscGosp();
                DzialalnoscGosp.FromXmlDzialannoscGosp(tOsoba.DzialalnoscGosp);
            }

            // A person counts as PESEL-identified when the first choice name is PESEL, and its
            // first item is taken as the number.
            if (tOsoba.ItemsElementName?.Length > 0 && tOsoba.ItemsElementName.First() == AKT3.Classes.GiiF.Notarialna2.ItemsChoiceType3.PESEL) {
                PESEL = tOsoba?.Items?.First()?.ToString() ?? "";
                HasPESEL = true;
            } else {
                for (int i = 0; i < tOsoba.ItemsElementName?.Length; i++) {
                    switch (tOsoba.ItemsElementName[i]) {
                        case AKT3.Classes.GiiF.Notarialna2.ItemsChoiceType3.DataUrodzenia:
                            // A DataUrodzenia item that is not a DateTime is replaced by the
                            // current time. Choice names other than the two handled are ignored.
                            DataUrodzenia = (tOsoba.Items[i] is DateTime) ? (DateTime)(tOsoba.Items[i]) : DateTime.Now;
                            break;
                        case AKT3.Classes.GiiF.Notarialna2.ItemsChoiceType3.KrajUrodzenia:
                            KrajUrodzenia = GiiFDict.Notarialny1.FindValueDesc(() => KrajUrodzenia, tOsoba.Items[i].ToString() ?? "PL");
                            break;
                        default:
                            break;
                    }
                }
                HasPESEL = false;
            }
        }

        /// <summary>
        /// Keeps the code only if it appears in the list returned by
        /// RodzajDokumentuTozsamosciEnum.Paszport.GetDBValues(); any other code becomes the DB
        /// value of Inne. The result is then resolved through Notarialny1.
        /// </summary>
        public void RodzajDokumentuFromStr(string rodzaj) {
            string kod = "";
            if (new List<string>(RodzajDokumentuTozsamosciEnum.Paszport.GetDBValues()).Contains(rodzaj)) {
                kod = rodzaj;
            } else {
                kod = RodzajDokumentuTozsamosciEnum.Inne.ToDBVal();
            }
            this.RodzajDokumentu = GiiFDict.Notarialny1.FindValueDesc(() => RodzajDokumentu, kod);
        }

    }

    /// <summary>
    /// XmlInclude lets the serializer write and read both zleceniodawca subclasses through this
    /// base-typed property.
    /// </summary>
    [XmlType(Namespace = "TrNotarialna1")]
    [XmlInclude(typeof(ZleceniodawcaOsFizyczna))]
    [XmlInclude(typeof(ZleceniodawcaOsPrawna))]
    public class ZleceniodawcaBase {
        [Disp(Name = "Osoby fizyczne upoważnione", Description ="Osoby fizyczne upoważnione.", Required = false)]
        public AKT3.Classes.GiiF.Transakcja.OsobaFizycznaUpowaznionaListBase OsobyUpowaznione { get; set; } = new OsobaFizycznaUpowaznionaList();

        [Disp(Name = "Charakter podmiotu",Description = "Charakter podmiotu.", Typ = "TCharakterPodmiotu", Required = true)]
        public ValueDesc<string> Charakter { get; set; } = new ValueDesc<string>();

    }

    [XmlType(Namespace = "TrNotarialna1")]
    [Disp(Name = "Os. fizyczna", Description = "Zleceniodawca osoba fizyczna.", Typ = "", Required = false)]
    public class ZleceniodawcaOsFizyczna : ZleceniodawcaBase {
        public OsobaFizyczna Osoba { get; set; } = new OsobaFizyczna();
    }

    [XmlType(Namespace = "TrNotarialna1")]
    [Disp(Name = "Os. prawna", Description = "Zleceniodawca osoba prawna.", Typ = "", Required = false)]
    public class ZleceniodawcaOsPrawna : ZleceniodawcaBase {
        public OsobaPrawna Osoba { get; set; } = new OsobaPrawna();
    }

    public class OsobaFizycznaUpowaznionaList : AKT3.Classes.GiiF.Transakcja.OsobaFizycznaUpowaznionaListBase {
        /// <summary>
        /// Gives OsobaFizycznaUpowazniona as this list's element type; FromXmlTDanePodmiotu adds
        /// entries of that type.
        /// </summary>
        public override Type ElementType() {
            return typeof(OsobaFizycznaUpowazniona);
        }
    }

    [XmlType(Namespace = "TrNotarialna1")]
    public class DanePodmiotu
    {
        /// <summary>
        /// Starts as a natural person until XML or the editor replaces it.
        /// </summary>
        public ZleceniodawcaBase Zleceniodawca { get; set; } = new ZleceniodawcaOsFizyczna();

        internal Notarialna2.TDanePodmiotu ToXmlTDanePodmiotu()
        {
            var res = new Notarialna2.TDanePodmiotu();
            // A null Charakter writes a null code. A zleceniodawca of neither subclass leaves Item
            // null.
            res.Charakter = Zleceniodawca.Charakter?.Value;
            if (Zleceniodawca is ZleceniodawcaOsFizyczna f)
                res.Item = f.Osoba.ToXmlOsoba();
            else if (Zleceniodawca is ZleceniodawcaOsPrawna p)
                res.Item = p.Osoba.ToXmlOsoba();
            // Only OsobaFizyczna entries of the list are converted. A null list gives a null
            // array.
            res.OsobaFizycznaUpowazniona = Zleceniodawca.OsobyUpowaznione?.OfType<OsobaFizyczna>().Select(o => o.ToXmlOsoba()).ToArray();
            return res;
        }

        internal void FromXmlTDanePodmiotu(Notarialna2.TDanePodmiotu d)
        {
            // Any Item that is not a legal person is read as a natural person. A null or other
            // Item reaches FromXmlOsoba as null, which returns early and leaves the defaults.
            if (d.Item is Notarialna2.TOsobaPrawna tp)
            {
                var zp = new ZleceniodawcaOsPrawna();
                zp.Osoba.FromXmlOsoba(tp);
                Zleceniodawca = zp;
            }
            else
            {
                var zf = new ZleceniodawcaOsFizyczna();
                zf.Osoba.FromXmlOsoba(d.Item as Notarialna2.TOsobaFizyczna);
                Zleceniodawca = zf;
            }
            // Charakter is assigned after the replacement so it lands on the new object.
            Zleceniodawca.Charakter = GiiFDict.Notarialny1.FindValueDesc(() => Zleceniodawca.Charakter, d.Charakter ?? "");
            // Persons go into the fresh list created with the new zleceniodawca. A null array adds
            // nothing.
            foreach (var t in d.OsobaFizycznaUpowazniona ?? new Notarialna2.TOsobaFizyczna[0])
            {
                var o = new OsobaFizycznaUpowazniona();
                o.FromXmlOsoba(t);
                Zleceniodawca.OsobyUpowaznione.Add(o);
            }
        }
    }

    [XmlType(Namespace = "TrNotarialna1")]
    public class OsobaFizycznaUpowazniona : OsobaFizyczna
    {
    }

    [XmlType(Namespace = "TrNotarialna1")]
    [Disp(Name = "Osoba prawna", Description = "Osoba prawna lub jednostka bez osobowości prawnej.")]
    public class OsobaPrawna
    {
        [Disp(Name = "Nazwa podmiotu", Description = "Nazwa podmiotu.", Typ = "TNazwaPodmiotu")]
        public string NazwaPodmiotu { get; set; } = "";

        [Disp(Name = "Adres siedziby", Description = "Adres siedziby.", Required = false)]
        public Adres AdresSiedziby { get; set; } = new Adres();

        public void From(DataBase.KlientArchiwum k)
        {
            // The name has non-ISO characters replaced and is trimmed. The remaining steps build
            // the seat address from the archive record, with the same postal code, street and
            // country rules as for natural persons.
            NazwaPodmiotu = StringUtils.ReplaceNonIsoChars(k.Nazwa).Trim();
            AdresSiedziby = new Adres();
            AdresSiedziby.KodPL = StringUtils.RemoveOutsidePattern(k.KodPocztowy, @"[0-9]{2}-[0-9]{3}");
            AdresSiedziby.Miejscowosc = StringUtils.ReplaceNonIsoChars(k.Miejscowosc);
            AdresSiedziby.Ulica = StringUtils.ReplaceNonIsoChars(k.Ulica + " " + k.NumerDomu + ((k.NumerLokalu == "") ? "" : " m. ") + k.NumerLokalu).Trim();
            AdresSiedziby.Kraj = GiiFDict.Notarialny1.FindValueDesc(() => AdresSiedziby.Kraj, k.Kraj.Length > 1 ? k.Kraj.Substring(0, 2) : "PL");
        }

        public Notarialna2.TOsobaPrawna ToXmlOsoba()
        {
            // A null seat address is written as null.
            return new Notarialna2.TOsobaPrawna { NazwaPodmiotu = NazwaPodmiotu, AdresSiedziby = AdresSiedziby?.ToXmlAdres() };
        }

        public void FromXmlOsoba(Notarialna2.TOsobaPrawna t)
        {
            NazwaPodmiotu = t.NazwaPodmiotu ?? "";
            // A fresh Adres is filled; a null XML address leaves it at the "PL" default.
            AdresSiedziby = new Adres();
            AdresSiedziby.FromXmlAdres(t.AdresSiedziby);
        }
    }

    [XmlType(Namespace = "TrNotarialna1")]
    [Disp(Name = "Adres TERYT", Description = "Położenie przedmiotu.", Typ = "TAdresTERYT")]
    public class AdresTeryt
    {
        [Disp(Name = "Miejscowość", Description = "Miejscowość.", Typ = "TMiejscowosc")]
        public string Miejscowosc { get; set; } = "";

        [Disp(Name = "Ulica", Description = "Ulica.", Required = false)]
        public string Ulica { get; set; } = "";

        [Disp(Name = "Numer domu", Description = "Numer domu.", Required = false)]
        public string NrDomu { get; set; } = "";

        [Disp(Name = "Numer mieszkania", Description = "Numer lokalu.", Required = false)]
        public string NrMieszkania { get; set; } = "";

        [Disp(Name = "Kod pocztowy", Description = "Kod pocztowy NN-NNN.", Typ = "TKodPocztowyPL", Required = false)]
        public string KodPocztowy { get; set; } = "";

        [Disp(Name = "Kraj", Description = "Kraj.", Typ = "TKodKraju")]
        public ValueDesc<string> Kraj { get; set; }

        public AdresTeryt()
        {
            // Each new location defaults to the "PL" entry of Notarialny1.
            Kraj = GiiFDict.Notarialny1.FindValueDesc(() => Kraj, "PL");
        }

        internal Notarialna2.TDanePrzedmiotuAdres ToXmlTDanePrzedmiotuAdres()
        {
            var nazwy = new List<Notarialna2.ItemsChoiceType>();
            var wartosci = new List<object>();
            // Adds only non-blank, trimmed parts, keeping names and values aligned: "Gdańsk",
            // "Długa", "", "2" gives [Miejscowosc, Ulica, NrLokalu] with ["Gdańsk", "Długa", "2"].
            void Dodaj(Notarialna2.ItemsChoiceType n, string w)
            {
                if (!string.IsNullOrWhiteSpace(w))
                {
                    nazwy.Add(n);
                    wartosci.Add(w.Trim());
                }
            }
            Dodaj(Notarialna2.ItemsChoiceType.Miejscowosc, Miejscowosc);
            Dodaj(Notarialna2.ItemsChoiceType.Ulica, Ulica);
            Dodaj(Notarialna2.ItemsChoiceType.NrDomu, NrDomu);
            Dodaj(Notarialna2.ItemsChoiceType.NrLokalu, NrMieszkania);
            var teryt = new Notarialna2.TAdresTERYT
            {
                Items = wartosci.ToArray(),
                ItemsElementName = nazwy.ToArray(),
                KodPocztowy = KodPocztowy?.Length > 0 ? StringUtils.RemoveOutsidePattern(KodPocztowy, @"[0-9]{2}-[0-9]{3}") : null,
                Kraj = Kraj?.Value
            };
            return new Notarialna2.TDanePrzedmiotuAdres { Item = teryt };
        }

        internal void FromXmlTDanePrzedmiotuAdres(Notarialna2.TDanePrzedmiotuAdres a)
        {
            // A string Item is the country-only form produced by ToXmlPrzedmiot for type 66. Only
            // Kraj is set, and the next check returns.
            if (a?.Item is string kraj)
                Kraj = GiiFDict.Notarialny1.FindValueDesc(() => Kraj, kraj);
            if (!(a?.Item is Notarialna2.TAdresTERYT t))
                return;
            // Reads Items by index against ItemsElementName. Absent parts keep their values, and
            // unknown names are skipped.
            for (int i = 0; i < (t.Items?.Length ?? 0); i++)
            {
                string w = t.Items[i]?.ToString() ?? "";
                switch (t.ItemsElementName[i])
                {
                    case Notarialna2.ItemsChoiceType.Miejscowosc: Miejscowosc = w; break;
                    case Notarialna2.ItemsChoiceType.Ulica: Ulica = w; break;
                    case Notarialna2.ItemsChoiceType.NrDomu: NrDomu = w; break;
                    case Notarialna2.ItemsChoiceType.NrLokalu: NrMieszkania = w; break;
                }
            }
            // A missing postal code becomes "", and a missing country is looked up as "".
            KodPocztowy = t.KodPocztowy ?? "";
            Kraj = GiiFDict.Notarialny1.FindValueDesc(() => Kraj, t.Kraj ?? "");
        }
    }
}
