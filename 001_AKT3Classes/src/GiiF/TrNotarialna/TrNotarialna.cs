namespace AKT3.Classes.GiiF.TrNotarialna
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Linq;
    using System.Security.Cryptography;

    using AKT3.Classes.Configuration;
    using AKT3.Classes.BasicData;
    using AKT3.Classes.DataBase;
    using AKT3.Classes.Extensions;
    using AKT3.Classes.GiiF.Transakcja;
    using AKT3.Classes.TextTools;
    using AKT3.Classes.Xml;
    using AKT3.Classes.XPO.Database;

    using DevExpress.XtraPrinting;
    using AKT3.Classes.Properties;
    using AKT3.Classes.GiiF.Notarialna;
    using System.IO;
    using System.Windows.Forms;

    using XmlSerializer = System.Xml.Serialization.XmlSerializer;

    [System.Xml.Serialization.XmlType(Namespace = "TrNotarialna2")]
    [Disp(Name = "Transakcja notarialna - Wspólny formularz transakcji notarialnej do Szefa KAS i GIIF", Group = "#Title")]
    public class TrNotarialna : TransakcjaBase
    {
        /// <summary>
        /// Has no setter, so every instance reports Notarialna2.
        /// </summary>
        public override RodzajKartyTransakcji Rodzaj { get => RodzajKartyTransakcji.Notarialna2; }

        /// <summary>
        /// Rebuilt on every read by joining NumerRepertorium and NumerCzynnosci with one space,
        /// e.g. "Rep 12" and "3/1" give "Rep 12 3/1". TrNotList.CanAdd compares this value, so
        /// changing either part changes which cards count as duplicates.
        /// </summary>
        [Disp(Name = "Identyfikator", Group = "#Header", Description = "Niepowtarzalny identyfikator transakcji w ewidencji instytucji obowiązanej składający się z numeru repertorium, pod którym został zapisany oryginał aktu notarialnego oraz numeru czynności notarialnej \"Numer repertorium; Numer czynności\")", Typ = "TIdentyfikatorTr", Editable = false)]
        public string Identifikator { get => NumerRepertorium + " " + NumerCzynnosci; }

        [Disp(Name = "Data sporządzenia aktu notarialnego", Group = "Transakcja", Description = "Data przeprowadzenia czynności", Typ = "TDataUrodzenia", Editable = true)]
        public DateTime DataDokumentu { get => this.data; set => this.data = value; }

        [Disp(Name = "Data i godzina czynności", Group = "Transakcja", Description = "Data i godzina przeprowadzenia czynności, jeśli IO nie posiada informacji o godzinie wpłaty/wypłaty należy zostawić 00:00:00", Typ = "TDataUrodzenia", Editable = true)]
        public DateTime Data { get => this.data; set => this.data = value; }

        [Disp(Name = "Wartości przedmiotu czynności", Group = "Transakcja", Description = "Oznaczenie wartości przedmiotu czynności (kwota w walucie transakcji).", Typ = "TKwotaTr", Editable = true)]
        public decimal Kwota { get => this.kwota; set => this.kwota = value; }

        [Disp(Name = "Kod waluty", Group = "Transakcja", Description = "Kod waluty, w której oznaczono wartość przedmiotu czynności (trzyliterowe kody ISO).", Typ = "TKodWalutyTr", Editable = true)]
        public ValueDesc<string> Jednostka { get => this.jednostka; set => this.jednostka = value; }

        /// <summary>
        /// Read-only here. kodRodzaju changes only through KodRodzajuRadioIndex, which is the
        /// settable view of it, and through FromKartaTr.
        /// </summary>
        [Disp(Name = "Kod rodzaju transakcji", Group = "Transakcja", Description = "Kod rodzaju transakcji (stała wartość 07)", Typ = "TKodRodzTr", Editable = false)]
        public string KodRodzaju { get => this.kodRodzaju; }
        /// <summary>
        /// Maps between the stored code and a radio position: "17" is 1, "27" is 2, and any other
        /// code, including "07", reads as 0. Setting any index other than 1 or 2, for example 3 or
        /// -1, stores "07".
        /// </summary>
        public int KodRodzajuRadioIndex
        {
            get
            {
                switch (this.kodRodzaju)
                {
                    case "17": return 1;
                    case "27": return 2;
                    default: return 0;
                }
            }
            set
            {
                switch (value)
                {
                    case 1: this.kodRodzaju = "17"; break;
                    case 2: this.kodRodzaju = "27"; break;
                    default: this.kodRodzaju = "07"; break;
                }
            }
        }

        [Disp(Name = "Tytuł transakcji", Group = "Transakcja", Description = "Tytuł transakcji (rodzaj czynności notarialnej).", Typ = "TTytulTr", Editable = true)]
        public ValueDesc<string> Tytul { get => this.tytul; set => this.tytul = value; }

        [Disp(Name = "Dyspozycja", Group = "Transakcja", Description = "Sposób wydania dyspozycji lub zlecenia przeprowadzenia transakcji (czynności notarialnej).", Typ = "TSposobWydaniaDyspTr", Editable = true, Required = true)]
        public ValueDesc<string> Dyspozycja { get => this.dyspozycja; set => this.dyspozycja = value; }

        [Disp(Name = "Uwagi", Group = "Uwagi", Description = "Pole tekstowe zawierające dodatkowe informacje (do 2000 znaków).", Typ = "TUwagi", Editable = true, Required = false)]
        public string Uwagi { get => this.uwagi; set => this.uwagi = value; }

        [Disp(Name = "Korekta", Group = "#Header", Description = "Korekta.", Editable = false)]
        public bool Korekta { get => this.korekta; set => this.korekta = value; }

        [Disp(Name = "Data korekty", Group = "Transakcja", Description = "Data korekty.")]
        public DateTime DataKorekty { get => this.dataKorekty; set => this.dataKorekty = value; }

        [Disp(Name = "Dla giif", Group = "Transakcja", Description = "Dla giif.")]
        public bool DlaGiif { get; set; }
        /// <summary>
        /// Position 0 means DlaGiif is true and 1 means false. The setter treats any value of 0 or
        /// below as true and any positive value as false.
        /// </summary>
        public int DlaGiifRadioIndex
        {
            get => this.DlaGiif ? 0 : 1;
            set => this.DlaGiif = value <= 0;
        }

        [Disp(Name = "Czy odpłatna", Group = "Transakcja", Description = "Czy odpłatna.")]
        public bool CzyOdplatna { get; set; }

        /// <summary>
        /// Captured when the object is created. Init and FromKartaTr overwrite it.
        /// </summary>
        private DateTime data = DateTime.Now;
        private decimal kwota = 0.0m;
        private ValueDesc<string> jednostka = new ValueDesc<string>();
        /// <summary>
        /// "07" is the code that KodRodzajuRadioIndex shows as position 0.
        /// </summary>
        private string kodRodzaju = "07";
        private ValueDesc<string> tytul = new ValueDesc<string>();
        private ValueDesc<string> dyspozycja = new ValueDesc<string>();
        private string uwagi = "";
        private bool korekta = false;
        private DateTime dataKorekty = DateTime.MinValue;

        public TrNotarialna()
        {
            // Preselects the PLN entry from the notarial dictionary, so a card that never receives
            // a currency code still carries one.
            this.Jednostka = GiiFDict.Notarialny.FindValueDesc(() => this.Jednostka, "PLN");
        }

        [Disp(Name = "Numer RapA", Group = "Transakcja", Description = "Numer repertorium\r\n Xml IdentyfikatorTr > NumerRepertorium", Typ = "TIdentyfikatorTr.NumerRepertorium", Editable = true)]
        public string NumerRepertorium { get; set; } = "";

        [Disp(Name = "Numer czynności", Group = "Transakcja", Description = "Niepowtarzalny numer czynności \r\n Xml IdentyfikatorTr > NumerCzynnosci", Typ = "TIdentyfikatorTr.NumerCzynnosci", Editable = true)]
        public string NumerCzynnosci { get; set; } = "1";

        [Disp(Name = "Numer CREWAN", Group = "Transakcja", Description = "Numer Rep. N. (z CREWAN-u)\r\n Xml IdentyfikatorTr > nrCREWAN", Typ = "TTransakcjaTr.IdentyfikatorTr.nrCREWAN", Editable = true)]
        public string NrCrewan { get; set; } = "";

        /// <summary>
        /// Defaults to the year at construction. Init and FromKartaTr do not change it.
        /// </summary>
        [Disp(Name = "Rok repertorium", Group = "Transakcja", Description = "Rok repertorium minimum 1900, maksymalnie 2099; wymagane podanie dokładnie 4 cyfr", Typ = "TRok", Editable = true)]
        public int RokRepertorium { get; set; } = DateTime.Now.Year;

        [Disp(Name = "Plik dokumentu", Group = "Transakcja", Description = "Plik edytowalny (rtf, odt, doc, docx)", Typ = "TTransakcjaTr.TrescDokumentu", Editable = false, Required = false)]
        public byte[] TrescDokumentuBase634inary { get; set; } = new byte[] { };

        [Disp(Name = "Nazwa plik dokumentu", Group = "Transakcja", Description = "Plik edytowalny (rtf, odt, doc, docx)", Typ = "", Editable = false, Required = false)]
        public string TrescDokumentuNazwaPliku { get; set; } = "";

        public List<Przedmiot> Przedmioty { get; set; } = new List<Przedmiot>();

        /// <summary>
        /// Fills the card from the repertory entry id_czynnosci. It appends to Przedmioty instead
        /// of replacing it, so calling it twice on one object leaves the items from both calls.
        /// </summary>
        public void Init(long id_czynnosci)
        {
            CzynnoscRepertorium czynnosc = CzynnoscRepertorium.Create(id_czynnosci);
            // NumerKolejny is overwritten with the value returned by
            // XPGiifTransakcja.CountByIdCzynnosc before CalyNumer and NumerCzynnosci are read, so
            // both depend on it.
            czynnosc.Dane.NumerRepertorium.NumerKolejny = XPGiifTransakcja.CountByIdCzynnosc(id_czynnosci, null);
            this.NumerRepertorium = czynnosc.Dane.NumerRepertorium.CalyNumer;
            // With IdCzynnosci 15 and NumerKolejny 2 this gives "15/2". With NumerKolejny 0 the
            // suffix is dropped and it gives "15".
            this.NumerCzynnosci = czynnosc.Dane.IdCzynnosci + (czynnosc.Dane.NumerRepertorium.NumerKolejny > 0 ? "/" + czynnosc.Dane.NumerRepertorium.NumerKolejny : "");
            this.Data = czynnosc.Dane.Data;
            this.Kwota = Convert.ToDecimal(czynnosc.Oplaty.SumWartoscPrzedmiotu());
            this.Jednostka = GiiFDict.Notarialny.FindValueDesc(() => this.Jednostka, "PLN");
            // Title and disposition come only from the first fee entry. With no fees, Tytul and
            // Dyspozycja keep their previous values.
            if (czynnosc.Oplaty.Count > 0)
            {
                this.Tytul = GiiFDict.Notarialny.FindValueDesc(() => this.Tytul, czynnosc.Oplaty[0].GiifTytul);
                this.Dyspozycja = GiiFDict.Notarialny.FindValueDesc(() => this.Dyspozycja, czynnosc.Oplaty[0].GiifDyspozycja);
            }

            if (RepertoriumConfiguration2.Repertorium.KartaTransakcji.DodajTresc)
            {
                this.Uwagi = czynnosc.Dane.Tresc.ReplaceNonIsoChars();
            }

            // The 2000-character cap applies to whatever uwagi holds at this point, whether or not
            // DodajTresc copied the act text in.
            if(this.uwagi.Length > 2000)
            {
                this.uwagi = this.uwagi.Substring(0, 2000);
            }

            this.Korekta = false;


            List<Przedmiot> przedmioty = new List<Przedmiot>();

            // One Przedmiot per fee with a positive WartoscPrzedmiotu. Fees of zero or less are
            // skipped.
            foreach (Oplata o in czynnosc.Oplaty.Where(x => x.WartoscPrzedmiotu > 0).ToList())
            {
                Przedmiot p = new Przedmiot();
                p.WartoscPrzedmiotu = Convert.ToDecimal(o.WartoscPrzedmiotu);
                przedmioty.Add(p);
            }

            // Guarantees at least one item. When no fee qualifies, a single item carries the whole
            // Kwota.
            if (przedmioty.Count == 0)
            {
                przedmioty.Add(new Przedmiot
                {
                    WartoscPrzedmiotu = this.Kwota
                });
            }

            // The same Przedmiot objects stay in the local list, so the client data attached in
            // the loop below also reaches this.Przedmioty.
            this.Przedmioty.AddRange(przedmioty);



            foreach (KlientArchiwum ka in czynnosc.Klienci)
            {
                // Only the length of Nazwa decides the kind of person: "abc" (3 characters)
                // becomes OsobaFizyczna, and "abcd" becomes OsobaPrawna.
                if (ka.Nazwa.Length > 3)
                {
                    ka.RodzajOsoby = RodzajOsobyEnum.OsobaPrawna;
                }
                else
                {
                    ka.RodzajOsoby = RodzajOsobyEnum.OsobaFizyczna;
                }

                ka.ParseOpis();

                Classes.GiiF.Transakcja.DanePodmiotu dp = new Classes.GiiF.Transakcja.DanePodmiotu();

                if (ka.RodzajOsoby == RodzajOsobyEnum.OsobaFizyczna)
                {
                    // Builds a fresh Zleceniodawca from ka for each item, then adds dp to that
                    // item's DanePodmiotu.
                    foreach (Przedmiot p in przedmioty)
                    {
                        ZleceniodawcaOsFizyczna zp = new ZleceniodawcaOsFizyczna();
                        zp.Osoba = new OsobaFizyczna();
                        zp.Osoba.From(ka);
                        dp.Zleceniodawca = zp;
                        p.DanePodmiotu.Add(dp);
                    }
                }
                else
                {
                    if (ka.RodzajOsoby == RodzajOsobyEnum.OsobaPrawna)
                    {
                        foreach (Przedmiot p in przedmioty)
                        {
                            ZleceniodawcaOsPrawna zo = new ZleceniodawcaOsPrawna();
                            zo.Osoba = new OsobaPrawna();
                            zo.Osoba.From(ka);
                            dp.Zleceniodawca = zo;
                            p.DanePodmiotu.Add(dp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes the copy by serializing this card to XML and deserializing it, so the copy holds
        /// only what survives that round trip.
        /// </summary>
        public TrNotarialna Duplicate()
        {
            TrNotarialna tn = XmlUtils.Deserialize<TrNotarialna>(this.Serialize());
            // The suffix changes the copy's Identifikator, so TrNotList.CanAdd will accept it next
            // to the original.
            tn.NumerCzynnosci += "-kopia";
            return tn;
        }

        public TKartaTr ToKartaTr()
        {
            var karta = new TKartaTr();
            karta.IdentyfikatorTr = new TTransakcjaTrIdentyfikatorTr();
            karta.IdentyfikatorTr.NumerRepertorium = this.NumerRepertorium;
            karta.IdentyfikatorTr.NumerCzynnosci = this.NumerCzynnosci;
            karta.IdentyfikatorTr.nrCREWAN = this.NrCrewan;

            karta.DataDokumentu = this.DataDokumentu;

            karta.DataTr = this.Data;
            karta.KwotaTr = this.kwota;
            // A null currency becomes an empty code instead of throwing. A null title or
            // disposition is simply left unset below.
            karta.KodWalutyTr = this.jednostka == null ? "" : this.jednostka.Value;
            karta.KodRodzajuTr = this.kodRodzaju;

            if (this.tytul != null)
            {
                karta.TytulTr = this.tytul.Value;
            }

            if (this.dyspozycja != null)
            {
                karta.SposobWydaniaDysp = this.dyspozycja.Value;
            }

            // Tabs and line breaks become spaces, then RemDoubled(' ') is applied. For example,
            // "a\r\nb" first becomes "a  b" before that step.
            karta.Uwagi = this.uwagi.Replace("\r", " ").Replace("\n", " ").Replace("\t", " ").RemDoubled(' ');

            karta.korekta = this.korekta;

            if (this.korekta)
            {
                karta.dataKorektySpecified = true;
                // A correction with no recorded date is stamped with the time of conversion, so
                // repeated conversions can produce different dates.
                karta.dataKorekty = this.dataKorekty == DateTime.MinValue ? DateTime.Now : this.dataKorekty;
            }
            else
            {
                karta.dataKorektySpecified = false;
            }

            // Items keep the order of Przedmioty.
            karta.DanePrzedmiotu = new TDanePrzedmiotu[this.Przedmioty.Count];
            for (int i = 0; i < this.Przedmioty.Count; i++)
            {
                karta.DanePrzedmiotu[i] = this.Przedmioty[i].ToXmlPrzedmiot();
            }

            karta.dlaGIIF = this.DlaGiif;

            return karta;
        }

        /// <summary>
        /// Produces the entry TrNotXml places in the report. It adds RokRepertorium, czyOdplatna
        /// and the attached document file to the fields ToKartaTr maps.
        /// </summary>
        public T2DokumentKarta ToDokumentKarta()
        {
            var dokumentKarta = new T2DokumentKarta();

            dokumentKarta.IdentyfikatorTr = new TTransakcjaTrIdentyfikatorTr();
            dokumentKarta.IdentyfikatorTr.NumerRepertorium = this.NumerRepertorium;
            dokumentKarta.IdentyfikatorTr.NumerCzynnosci = this.NumerCzynnosci;
            dokumentKarta.IdentyfikatorTr.nrCREWAN = this.NrCrewan;

            dokumentKarta.DataDokumentu = this.DataDokumentu;
            dokumentKarta.RokRepertorium = this.RokRepertorium;
            dokumentKarta.DataTr = this.Data;
            dokumentKarta.KwotaTr = this.kwota;
            dokumentKarta.KodWalutyTr = this.jednostka == null ? "" : this.jednostka.Value;
            dokumentKarta.KodRodzajuTr = this.kodRodzaju;

            if (this.tytul != null)
            {
                dokumentKarta.TytulTr = this.tytul.Value;
            }

            if (this.dyspozycja != null)
            {
                dokumentKarta.SposobWydaniaDysp = this.dyspozycja.Value;
            }

            dokumentKarta.Uwagi = this.uwagi.Replace("\r", " ").Replace("\n", " ").Replace("\t", " ").RemDoubled(' ');

            dokumentKarta.korekta = this.korekta;

            if (this.korekta)
            {
                dokumentKarta.dataKorektySpecified = true;
                dokumentKarta.dataKorekty = this.dataKorekty == DateTime.MinValue ? DateTime.Now : this.dataKorekty;
            }
            else
            {
                dokumentKarta.dataKorektySpecified = false;
            }

            dokumentKarta.dlaGIIF = this.DlaGiif;

            dokumentKarta.czyOdplatna = this.CzyOdplatna;

            dokumentKarta.TrescDokumentu = new TTransakcjaTrTrescDokumentu();
            // An extension must be a dot plus at least three characters, so ".rtf" and ".docx"
            // pass. A name with no or a shorter extension leaves TrescDokumentu empty, without
            // plikTyp or content.
            var ext = Path.GetExtension(this.TrescDokumentuNazwaPliku);
            if(ext.Length > 3)
            {
                // The extension without its dot is compared with the enum member names,
                // case-sensitively, so ".DOCX" does not match "docx". With no match, Find returns
                // the enum's default value.
                var literka = Enum.GetValues(typeof(TTransakcjaTrTrescDokumentuPlikTyp)).Cast<TTransakcjaTrTrescDokumentuPlikTyp>().ToList().Find(x => x.ToString() == ext.Substring(1, ext.Length - 1));
                dokumentKarta.TrescDokumentu.plikTyp = literka;
                dokumentKarta.TrescDokumentu.Value = this.TrescDokumentuBase634inary;
            }

            List<TDanePrzedmiotu> przedmioty = new List<TDanePrzedmiotu>(this.Przedmioty.Count);
            foreach (Przedmiot p in this.Przedmioty)
            {
                przedmioty.Add(p.ToXmlPrzedmiot());
            }

            dokumentKarta.DanePrzedmiotu = przedmioty.ToArray();

            dokumentKarta.dlaGIIF = this.DlaGiif;

            return dokumentKarta;
        }

        /// <summary>
        /// A null karta returns at once and leaves the card unchanged.
        /// </summary>
        public void FromKartaTr(TKartaTr karta)
        {
            if (karta == null)
            {
                return;
            }

            this.NumerRepertorium = karta?.IdentyfikatorTr?.NumerRepertorium ?? "";
            this.NumerCzynnosci = karta?.IdentyfikatorTr?.NumerCzynnosci ?? "";
            this.NrCrewan = karta?.IdentyfikatorTr?.nrCREWAN ?? "";

            this.DataDokumentu = karta.DataDokumentu;

            this.Data = karta.DataTr;
            this.kwota = karta.KwotaTr;
            // An empty or missing currency code keeps the current Jednostka, which is PLN from the
            // constructor.
            if (karta.KodWalutyTr != null && karta.KodWalutyTr.Length > 0)
            {
                this.Jednostka = GiiFDict.Notarialny.FindValueDesc(() => this.Jednostka, karta.KodWalutyTr);
            }
            // The code is copied as given. KodRodzajuRadioIndex shows any value other than "17" or
            // "27" as position 0.
            this.kodRodzaju = karta.KodRodzajuTr;

            this.Tytul = GiiFDict.Notarialny.FindValueDesc(() => this.Tytul, karta.TytulTr);
            this.Dyspozycja = GiiFDict.Notarialny.FindValueDesc(() => this.Dyspozycja, karta.SposobWydaniaDysp);
            this.Uwagi = karta.Uwagi ?? "";

            this.korekta = karta.korekta;
            if (this.korekta)
            {
                this.DataKorekty = karta.dataKorekty;
            }
            else
            {
                // Resetting to DateTime.MinValue restores the "no correction date" marker used by
                // the converters.
                this.DataKorekty = DateTime.MinValue;
            }

            // Unlike Init, this replaces Przedmioty, so earlier items are discarded. A null
            // DanePrzedmiotu leaves an empty list.
            this.Przedmioty = new List<Przedmiot>(karta.DanePrzedmiotu?.Length ?? 0);

            if (karta.DanePrzedmiotu != null)
            {
                foreach (TDanePrzedmiotu przedmiot in karta.DanePrzedmiotu)
                {
                    Przedmiot p = new Przedmiot();
                    p.FromXmlPrzedmiot(przedmiot);
                    this.Przedmioty.Add(p);
                }
            }

            this.DlaGiif = karta.dlaGIIF;
        }

        /// <summary>
        /// Counterpart of Serialize. Duplicate relies on this pair to copy a card.
        /// </summary>
        public static TrNotarialna Deserialize(string xml)
        {
            return XmlUtils.Deserialize<TrNotarialna>(xml);
        }


        public override string Serialize()
        {
            return XmlUtils.Serialize<TrNotarialna>(this);
        }

    }

    /// <summary>
    /// List of cards that make up one TrNotXml report.
    /// </summary>
    public class TrNotList : List<TrNotarialna>
    {
        public bool CanAdd(TrNotarialna t)
        {
            // An empty list accepts any card. Otherwise the card is refused when any card already
            // in the list has the same Identifikator.
            return this.Count < 1 ? true : !this.Exists(x => x.Identifikator == t.Identifikator);
        }

        public T2DokumentKarta[] ToTrArray()
        {
            T2DokumentKarta[] ret = new T2DokumentKarta[this.Count];
            for (int i = 0; i < this.Count; i++)
            {
                ret[i] = this[i].ToDokumentKarta();
            }
            return ret;
        }

    }
}
