/*
 * Converts a notarial transaction's party data between the editable model and the generated
 * Notarialna XML types, in both directions. DanePodmiotu holds one zleceniodawca, either a natural
 * or a legal person, and maps it with its authorized natural persons to TDanePodmiotu. OsobaPrawna
 * does the same for a legal entity, and AdresTeryt for the TERYT location of the transaction item.
 * Country and character codes are resolved through the GiiFDict.Notarialny dictionary, both on
 * import and in constructors. DanePodmiotu and OsobaPrawna build fresh nested objects before
 * filling them, while AdresTeryt overwrites only the address parts found in the XML.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using AKT3.Classes.TextTools;

namespace AKT3.Classes.GiiF.TrNotarialna
{
    /// <summary>
    /// Podmiot przedmiotu transakcji: zleceniodawca, osoba fizyczna albo prawna, z osobami
    /// upoważnionymi.
    /// </summary>
    [XmlType(Namespace = "TrNotarialna2")]
    [XmlInclude(typeof(Transakcja.DanePodmiotu))]
    public class DanePodmiotu
    {
        /// <summary>
        /// Starts as a natural person, so a new party can be edited without choosing a kind first.
        /// </summary>
        public ZleceniodawcaBase Zleceniodawca { get; set; } = new ZleceniodawcaOsFizyczna();

        internal Notarialna.TDanePodmiotu ToXmlTDanePodmiotu()
        {
            var res = new Notarialna.TDanePodmiotu();
            // A null Charakter gives a null code rather than an exception.
            res.Charakter = Zleceniodawca.Charakter?.Value;
            // If Zleceniodawca is neither subtype, Item stays null and no person is written.
            if (Zleceniodawca is ZleceniodawcaOsFizyczna f)
                res.Item = f.Osoba.ToXmlOsoba();
            else if (Zleceniodawca is ZleceniodawcaOsPrawna p)
                res.Item = p.Osoba.ToXmlOsoba();
            // OfType keeps only OsobaFizyczna entries, including the OsobaFizycznaUpowazniona
            // subclass, and skips any other element. A null list gives a null array.
            res.OsobaFizycznaUpowazniona = Zleceniodawca.OsobyUpowaznione?.OfType<OsobaFizyczna>().Select(o => o.ToXmlOsoba()).ToArray();
            return res;
        }

        internal void FromXmlTDanePodmiotu(Notarialna.TDanePodmiotu d)
        {
            // Any Item that is not a legal person is read as a natural person. The `as` cast
            // passes null when Item is of some other type.
            if (d.Item is Notarialna.TOsobaPrawna tp)
            {
                var zp = new ZleceniodawcaOsPrawna();
                zp.Osoba.FromXmlOsoba(tp);
                Zleceniodawca = zp;
            }
            else
            {
                var zf = new ZleceniodawcaOsFizyczna();
                zf.Osoba.FromXmlOsoba(d.Item as Notarialna.TOsobaFizyczna);
                Zleceniodawca = zf;
            }
            // Charakter is set only after Zleceniodawca has been replaced; setting it earlier
            // would leave it on the discarded object. A missing code is looked up as "".
            Zleceniodawca.Charakter = GiiFDict.Notarialny.FindValueDesc(() => Zleceniodawca.Charakter, d.Charakter ?? "");
            // Authorized persons are appended to the list of the newly created zleceniodawca, so
            // entries held by the replaced one are not carried over. A null array adds none.
            foreach (var t in d.OsobaFizycznaUpowazniona ?? new Notarialna.TOsobaFizyczna[0])
            {
                var o = new OsobaFizycznaUpowazniona();
                o.FromXmlOsoba(t);
                Zleceniodawca.OsobyUpowaznione.Add(o);
            }
        }
    }

    [XmlType(Namespace = "TrNotarialna2")]
    public class OsobaFizycznaUpowazniona : OsobaFizyczna
    {
    }

    [XmlType(Namespace = "TrNotarialna2")]
    [Disp(Name = "Osoba prawna", Description = "Osoba prawna lub jednostka bez osobowości prawnej.")]
    public class OsobaPrawna
    {
        [Disp(Name = "Nazwa podmiotu", Description = "Nazwa podmiotu.", Typ = "TNazwaPodmiotu")]
        public string NazwaPodmiotu { get; set; } = "";

        [Disp(Name = "Adres siedziby", Description = "Adres siedziby.", Required = false)]
        public Adres AdresSiedziby { get; set; } = new Adres();

        public void From(DataBase.KlientArchiwum k)
        {
            NazwaPodmiotu = StringUtils.ReplaceNonIsoChars(k.Nazwa).Trim();
            AdresSiedziby = new Adres();
            // Only text matching the NN-NNN pattern is meant to be kept from the archive's postal
            // code.
            AdresSiedziby.KodPL = StringUtils.RemoveOutsidePattern(k.KodPocztowy, @"[0-9]{2}-[0-9]{3}");
            AdresSiedziby.Miejscowosc = StringUtils.ReplaceNonIsoChars(k.Miejscowosc);
            // Joins street, house number and, when present, " m. " with the flat number: "Polna",
            // "5", "3" gives "Polna 5 m. 3"; with an empty flat number it gives "Polna 5".
            AdresSiedziby.Ulica = StringUtils.ReplaceNonIsoChars(k.Ulica + " " + k.NumerDomu + ((k.NumerLokalu == "") ? "" : " m. ") + k.NumerLokalu).Trim();
            // Takes the first two characters of the archive country, so "DE" stays "DE"; a value
            // shorter than two characters falls back to "PL".
            AdresSiedziby.Kraj = GiiFDict.Notarialny.FindValueDesc(() => AdresSiedziby.Kraj, k.Kraj.Length > 1 ? k.Kraj.Substring(0, 2) : "PL");
        }

        public Notarialna.TOsobaPrawna ToXmlOsoba()
        {
            return new Notarialna.TOsobaPrawna { NazwaPodmiotu = NazwaPodmiotu, AdresSiedziby = AdresSiedziby?.ToXmlAdres() };
        }

        public void FromXmlOsoba(Notarialna.TOsobaPrawna t)
        {
            NazwaPodmiotu = t.NazwaPodmiotu ?? "";
            // A fresh Adres is filled, so no fields survive from the previous seat address.
            AdresSiedziby = new Adres();
            AdresSiedziby.FromXmlAdres(t.AdresSiedziby);
        }
    }

    /// <summary>
    /// Położenie przedmiotu: adres w Polsce (miejscowość, ulica, numery, kod) albo sam kraj.
    /// </summary>
    [XmlType(Namespace = "TrNotarialna2")]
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
            // Every new location defaults to the dictionary entry for "PL".
            Kraj = GiiFDict.Notarialny.FindValueDesc(() => Kraj, "PL");
        }

        internal Notarialna.TDanePrzedmiotuAdres ToXmlTDanePrzedmiotuAdres()
        {
            var nazwy = new List<Notarialna.ItemsChoiceType>();
            var wartosci = new List<object>();
            // Adds a name and its trimmed value only for non-blank text, keeping both lists in the
            // same order. For example, "Kraków", "", "7", "" gives names [Miejscowosc, NrDomu] and
            // values ["Kraków", "7"].
            void Dodaj(Notarialna.ItemsChoiceType n, string w)
            {
                if (!string.IsNullOrWhiteSpace(w))
                {
                    nazwy.Add(n);
                    wartosci.Add(w.Trim());
                }
            }
            Dodaj(Notarialna.ItemsChoiceType.Miejscowosc, Miejscowosc);
            Dodaj(Notarialna.ItemsChoiceType.Ulica, Ulica);
            Dodaj(Notarialna.ItemsChoiceType.NrDomu, NrDomu);
            Dodaj(Notarialna.ItemsChoiceType.NrLokalu, NrMieszkania);
            var teryt = new Notarialna.TAdresTERYT
            {
                Items = wartosci.ToArray(),
                ItemsElementName = nazwy.ToArray(),
                KodPocztowy = KodPocztowy?.Length > 0 ? StringUtils.RemoveOutsidePattern(KodPocztowy, @"[0-9]{2}-[0-9]{3}") : null,
                Kraj = Kraj?.Value
            };
            return new Notarialna.TDanePrzedmiotuAdres { Item = teryt };
        }

        internal void FromXmlTDanePrzedmiotuAdres(Notarialna.TDanePrzedmiotuAdres a)
        {
            // An Item that is a plain string carries only a country code. It sets Kraj, and the
            // next check then returns because there is no TERYT address. A null argument changes
            // nothing.
            if (a?.Item is string kraj)
                Kraj = GiiFDict.Notarialny.FindValueDesc(() => Kraj, kraj);
            if (!(a?.Item is Notarialna.TAdresTERYT t))
                return;
            // Items and ItemsElementName are read as parallel arrays by index. Parts absent from
            // the XML keep their current values, and unknown element names are ignored.
            for (int i = 0; i < (t.Items?.Length ?? 0); i++)
            {
                string w = t.Items[i]?.ToString() ?? "";
                switch (t.ItemsElementName[i])
                {
                    case Notarialna.ItemsChoiceType.Miejscowosc: Miejscowosc = w; break;
                    case Notarialna.ItemsChoiceType.Ulica: Ulica = w; break;
                    case Notarialna.ItemsChoiceType.NrDomu: NrDomu = w; break;
                    case Notarialna.ItemsChoiceType.NrLokalu: NrMieszkania = w; break;
                }
            }
            KodPocztowy = t.KodPocztowy ?? "";
            Kraj = GiiFDict.Notarialny.FindValueDesc(() => Kraj, t.Kraj ?? "");
        }
    }
}
