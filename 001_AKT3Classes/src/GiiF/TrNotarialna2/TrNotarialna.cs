using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using AKT3.Classes.BasicData;
using AKT3.Classes.Configuration;
using AKT3.Classes.Extensions;
using AKT3.Classes.GiiF.Notarialna2;
using AKT3.Classes.TextTools;
using AKT3.Classes.Xml;
using AKT3.Classes.XPO.Database;

namespace AKT3.Classes.GiiF.TrNotarialna2
{
    [XmlType(Namespace = "TrNotarialna1")]
    [Disp(Name = "Transakcja notarialna - Wspólny formularz transakcji notarialnej do Szefa KAS i GIIF", Group = "#Title")]
    public class TrNotarialna : Transakcja.TransakcjaBase
    {
        /// <summary>
        /// data backs both DataDokumentu and Data, so setting either property changes both; it
        /// defaults to the construction time.
        /// </summary>
        private DateTime data = DateTime.Now;
        private decimal kwota = 0.0M;
        private ValueDesc<string> jednostka = new ValueDesc<string>();
        /// <summary>
        /// Starts as "07". Only KodRodzajuRadioIndex and FromKartaTr change it, since KodRodzaju
        /// has no setter.
        /// </summary>
        private string kodRodzaju = "07";
        private ValueDesc<string> tytul = new ValueDesc<string>();
        private ValueDesc<string> dyspozycja = new ValueDesc<string>();
        private string uwagi = "";
        private bool korekta = false;
        /// <summary>
        /// DateTime.MinValue marks a correction date that was never set; both card mappings replace
        /// it with the current time.
        /// </summary>
        private DateTime dataKorekty = DateTime.MinValue;

        // -------------------------------------------------- DO XPO

        [Disp(Name = "Numer RapA",
            Group = "Transakcja",
            Description = "Numer repertorium\r\n Xml IdentyfikatorTr > NumerRepertorium",
            Typ = "TIdentyfikatorTr.NumerRepertorium",
            Editable = true)]
        public string NumerRepertorium { get; set; } = "";

        /// <summary>
        /// Defaults to "1". Init rebuilds it and Duplicate appends "-kopia" to it, and both changes
        /// alter Identifikator.
        /// </summary>
        [Disp(Name = "Numer czynności",
            Group = "Transakcja",
            Description = "Niepowtarzalny numer czynności \r\n Xml IdentyfikatorTr > NumerCzynnosci",
            Typ = "TIdentyfikatorTr.NumerCzynnosci",
            Editable = true)]
        public string NumerCzynnosci { get; set; } = "1";

        [Disp(Name = "Rok repertorium",
            Group = "Transakcja",
            Description = "Rok repertorium minimum 1900, maksymalnie 2099; wymagane podanie dokładnie 4 cyfr",
            Typ = "TRok",
            Editable = true)]
        public int RokRepertorium { get; set; } = DateTime.Now.Year;

        public override RodzajKartyTransakcji Rodzaj
        {
            get { return RodzajKartyTransakcji.Notarialna1; }
        }

        // -------------------------------------------------- GŁÓWNE

        [Disp(Name = "Identyfikator",
            Group = "#Header",
            Description = @"Niepowtarzalny identyfikator transakcji w ewidencji instytucji obowiązanej składający się z numeru repertorium, pod którym został zapisany oryginał aktu notarialnego oraz numeru czynności notarialnej ""Numer repertorium; Numer czynności"")",
            Typ = "TIdentyfikatorTr", Editable = false)]
        public string Identifikator
        {
            // For example, NumerRepertorium "A/5" and NumerCzynnosci "3" give "A/5 3";
            // TrNotList.CanAdd compares this value.
            get { return NumerRepertorium + " " + NumerCzynnosci; }
        }

        [Disp(Name = "Data sporządzenia aktu notarialnego", Group = "Transakcja",
            Description = "Data przeprowadzenia czynności",
            Typ = "TDataUrodzenia", Editable = true)]
        public DateTime DataDokumentu
        {
            get { return data; }
            set { data = value; }
        }


        [Disp(Name = "Data i godzina czynności", Group = "Transakcja",
            Description =
                "Data i godzina przeprowadzenia czynności, jeśli IO nie posiada informacji o godzinie wpłaty/wypłaty należy zostawić 00:00:00",
            Typ = "TDataUrodzenia",
            Editable = true)]
        public DateTime Data
        {
            get { return data; }
            set { data = value; }
        }


        [Disp(Name = "Wartości przedmiotu czynności", Group = "Transakcja",
            Description = "Oznaczenie wartości przedmiotu czynności (kwota w walucie transakcji).",
            Typ = "TKwotaTr",
            Editable = true)]
        public decimal Kwota
        {
            get { return kwota; }
            set { kwota = value; }
        }


        [Disp(Name = "Kod waluty", Group = "Transakcja",
            Description = "Kod waluty, w której oznaczono wartość przedmiotu czynności (trzyliterowe kody ISO).",
            Typ = "TKodWalutyTr",
            Editable = true)]
        public ValueDesc<string> Jednostka
        {
            get { return jednostka; }
            set { jednostka = value; }
        }


        [Disp(Name = "Kod rodzaju transakcji", Group = "Transakcja",
            Description = "Kod rodzaju transakcji (stała wartość 07)",
            Typ = "TKodRodzTr",
            Editable = false)]
        public string KodRodzaju
        {
            get { return kodRodzaju; }
        }

        /// <summary>
        /// The getter maps the stored code to an option position: "17" is 1, "27" is 2, and "07" or
        /// any other code is 0. The setter reverses this, storing "07" for every value other than 1
        /// and 2, so 5 stores "07" and reads back as 0.
        /// </summary>
        public int KodRodzajuRadioIndex
        {
            get
            {
                switch (kodRodzaju)
                {
                    case "17":
                        return 1;
                    case "27":
                        return 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (value)
                {
                    case 1:
                        kodRodzaju = "17";
                        break;
                    case 2:
                        kodRodzaju = "27";
                        break;
                    default:
                        kodRodzaju = "07";
                        break;
                }
            }
        }

        [Disp(Name = "Tytuł transakcji", Group = "Transakcja",
            Description = "Tytuł transakcji (rodzaj czynności notarialnej).",
            Typ = "TTytulTr",
            Editable = true)]
        public ValueDesc<string> Tytul
        {
            get { return tytul; }
            set { tytul = value; }
        }


        [Disp(Name = "Dyspozycja", Group = "Transakcja",
            Description = "Sposób wydania dyspozycji lub zlecenia przeprowadzenia transakcji (czynności notarialnej).",
            Typ = "TSposobWydaniaDyspTr",
            Editable = true,
            Required = true)]
        public ValueDesc<string> Dyspozycja
        {
            get { return dyspozycja; }
            set { dyspozycja = value; }
        }

        [Disp(Name = "Plik dokumentu", Group = "Transakcja",
            Description = "Plik edytowalny (rtf, odt, doc, docx)",
            Typ = "TTransakcjaTr.TrescDokumentu",
            Editable = false,
            Required = false)]
        public byte[] TrescDokumentuBase634inary { get; set; } = new byte[] {};

        [Disp(Name = "Nazwa plik dokumentu", Group = "Transakcja",
            Description = "Plik edytowalny (rtf, odt, doc, docx)",
            Typ = "",
            Editable = false,
            Required = false)]
        public string TrescDokumentuNazwaPliku { get; set; } = "";


        [Disp(Name = "Uwagi", Group = "Uwagi",
            Description = "Pole tekstowe zawierające dodatkowe informacje.",
            Typ = "TUwagi",
            Editable = true,
            Required = false)]
        public string Uwagi
        {
            get { return uwagi; }
            set { uwagi = value; }
        }


        [Disp(Name = "Korekta", Group = "#Header", Description = "Korekta.", Editable = false)]
        public bool Korekta
        {
            get { return korekta; }
            set { korekta = value; }
        }

        [Disp(Name = "Data korekty", Group = "Transakcja", Description = "Data korekty.")]
        public DateTime DataKorekty
        {
            get { return dataKorekty; }
            set { dataKorekty = value; }
        }

        [Disp(Name = "Dla giif", Group = "Transakcja", Description = "Dla giif.")]
        public bool DlaGiif { get; set; }

        /// <summary>
        /// Position 0 means DlaGiif is true and 1 means false. The setter treats any value at or
        /// below zero as true, so -1 stores true and reads back as 0.
        /// </summary>
        public int DlaGiifRadioIndex
        {
            get { return DlaGiif ? 0 : 1; }
            set { DlaGiif = value <= 0; }
        }

        [Disp(Name = "Czy odpłatna", Group = "Transakcja", Description = "Czy odpłatna.")]
        public bool CzyOdplatna { get; set; }

        public List<Przedmiot> Przedmioty { get; set; } = new List<Przedmiot>();

        // -------------------------------------------------- BASE

        public TrNotarialna()
        {
            // The currency defaults to the GiiFDict.Notarialny entry for code PLN; Init and
            // FromKartaTr may replace it.
            Jednostka = GiiFDict.Notarialny.FindValueDesc(() => Jednostka, "PLN");
        }

        /// <summary>
        /// Fills this card from the repertory activity with the given id. It appends to Przedmioty
        /// rather than replacing it, so an instance that already holds subjects keeps the old ones.
        /// </summary>
        public void Init(long id_czynnosci)
        {
            var czynnosc = CzynnoscRepertorium.Create(id_czynnosci);

            // The sequence number stored on the loaded activity comes from
            // XPGiifTransakcja.CountByIdCzynnosc for the same id, and it decides the
            // NumerCzynnosci suffix. With a result of 0 the value is just IdCzynnosci; with 2 and
            // IdCzynnosci 15 it becomes "15/2".
            czynnosc.Dane.NumerRepertorium.NumerKolejny = XPO.Database.XPGiifTransakcja.CountByIdCzynnosc(
                id_czynnosci);
            NumerRepertorium = czynnosc.Dane.NumerRepertorium.CalyNumer;
            NumerCzynnosci = czynnosc.Dane.IdCzynnosci + (czynnosc.Dane.NumerRepertorium.NumerKolejny > 0
                                 ? "/" + czynnosc.Dane.NumerRepertorium.NumerKolejny
                                 : "");
            Data = czynnosc.Dane.Data;

            // wartość + waluta
            Kwota = Convert.ToDecimal(czynnosc.Oplaty.SumWartoscPrzedmiotu());
            // The currency is reset to PLN whatever the fee data hold.
            Jednostka = GiiFDict.Notarialny.FindValueDesc(() => Jednostka, "PLN");

            // tytuł + dyspozycja
            if (czynnosc.Oplaty.Count > 0)
            {
                // Title and disposition come only from the first fee; with no fees they keep their
                // previous values.
                Tytul = GiiFDict.Notarialny.FindValueDesc(() => Tytul, czynnosc.Oplaty[0].GiifTytul);
                Dyspozycja = GiiFDict.Notarialny.FindValueDesc(() => Dyspozycja, czynnosc.Oplaty[0].GiifDyspozycja);
            }


            // The activity text is copied into Uwagi, after ReplaceNonIsoChars, only when the
            // repertory configuration asks for it.
            if (RepertoriumConfiguration2.Repertorium.KartaTransakcji.DodajTresc)
            {
                Uwagi = czynnosc.Dane.Tresc.ReplaceNonIsoChars();
            }

            // The cap applies to whatever Uwagi already holds, so a 2500-character note keeps its
            // first 2000 characters even when the text was not copied.
            if (uwagi.Length > 2000)
            {
                uwagi = uwagi.Substring(0, 2000);
            }

            Korekta = false;

            //Przedmioty - najpierw
            var przedmioty = new List<Przedmiot>();
            // Fees with a zero or negative value produce no subject; each remaining fee gives one
            // Przedmiot carrying its value.
            foreach (var oplata in czynnosc.Oplaty.Where(x => x.WartoscPrzedmiotu > 0).ToList())
            {
                var przedmiot = new Przedmiot();
                przedmiot.WartoscPrzedmiotu = Convert.ToDecimal(oplata.WartoscPrzedmiotu);
                przedmioty.Add(przedmiot);
            }
            // osoby powstaja dla kazdego przedmiotu - jeśli oplat brak dodaj defaultowa kwote z archiwum
            if (przedmioty.Count == 0)
            {
                // If no fee qualifies, one subject carrying the summed Kwota is used so that
                // clients still have a subject to attach to.
                przedmioty.Add(new Przedmiot {WartoscPrzedmiotu = Kwota});
            }
            this.Przedmioty.AddRange(przedmioty);

            //strona przeciwna. z reguły jeden ale może być więcej. wszyscy (jeśl jest więcej niż jeden przedmiot)
            foreach (var klient in czynnosc.Klienci)
            {
                // A client whose Nazwa is longer than three characters is classed as a legal
                // person, otherwise as a natural person: "ABCD" is legal and "ABC" is natural.
                // ParseOpis runs only after the kind is set.
                if (klient.Nazwa.Length > 3)
                {
                    klient.RodzajOsoby = RodzajOsobyEnum.OsobaPrawna;
                }
                else
                {
                    klient.RodzajOsoby = RodzajOsobyEnum.OsobaFizyczna;
                }
                klient.ParseOpis();
                // One DanePodmiotu object is created per client, and that same instance is added
                // to every subject, with its Zleceniodawca reassigned on each pass.
                var danePodmiotu = new DanePodmiotu();
                if (klient.RodzajOsoby == RodzajOsobyEnum.OsobaFizyczna)
                {
                    foreach (var p in przedmioty)
                    {
                        var ofi = new ZleceniodawcaOsFizyczna();
                        ofi.Osoba = new OsobaFizyczna();
                        ofi.Osoba.From(klient);
                        danePodmiotu.Zleceniodawca = ofi;
                        p.DanePodmiotu.Add(danePodmiotu);
                    }
                    ;
                }
                else if (klient.RodzajOsoby == RodzajOsobyEnum.OsobaPrawna)
                {
                    foreach (var p in przedmioty)
                    {
                        var opr = new ZleceniodawcaOsPrawna();
                        opr.Osoba = new OsobaPrawna();
                        opr.Osoba.From(klient);
                        danePodmiotu.Zleceniodawca = opr;
                        p.DanePodmiotu.Add(danePodmiotu);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new card by deserializing this card's own XML and appends "-kopia" to its
        /// NumerCzynnosci. That gives it a different Identifikator, so TrNotList.CanAdd accepts it
        /// next to the original; duplicating the same original twice yields equal identifiers.
        /// </summary>
        public TrNotarialna Duplicate()
        {
            var x = XmlUtils.Deserialize<TrNotarialna>(Serialize());
            x.NumerCzynnosci = x.NumerCzynnosci + "-kopia";
            return x;
        }

        public TKartaTr ToKartaTr()
        {
            var karta = new TKartaTr();
            karta.IdentyfikatorTr = new TIdentyfikatorTr();
            karta.IdentyfikatorTr.NumerRepertorium = NumerRepertorium;
            karta.IdentyfikatorTr.NumerCzynnosci = NumerCzynnosci;
            karta.DataDokumentu = DataDokumentu;
            karta.DataTr = Data;
            karta.KwotaTr = kwota;
            // A null currency, title or disposition is tolerated: the currency then becomes an
            // empty code, while title and disposition are left unset on the card.
            karta.KodWalutyTr = jednostka == null ? "" : jednostka.Value;

            karta.KodRodzajuTr = kodRodzaju;

            if (tytul != null)
            {
                karta.TytulTr = tytul.Value;
            }

            if (dyspozycja != null)
            {
                karta.SposobWydaniaDysp = dyspozycja.Value;
            }

            // Line breaks and tabs in Uwagi become spaces before RemDoubled(' ') is applied, so
            // "a\r\nb" is "a  b" when that call receives it.
            karta.Uwagi = uwagi.Replace("\r", " ").Replace("\n", " ").Replace("\t", " ").RemDoubled(' ');

            karta.korekta = korekta;

            // The correction date is written only for corrections, with dataKorektySpecified set
            // to match, and an unset MinValue date becomes the current time at mapping.
            if (korekta)
            {
                karta.dataKorektySpecified = true;
                karta.dataKorekty = dataKorekty == DateTime.MinValue ? DateTime.Now : dataKorekty;
            }
            else
            {
                karta.dataKorektySpecified = false;
            }

            // Subjects are converted in list order, one array entry per Przedmiot.
            karta.DanePrzedmiotu = new TDanePrzedmiotu[Przedmioty.Count];
            for (int i = 0; i < Przedmioty.Count; i++)
            {
                karta.DanePrzedmiotu[i] = Przedmioty[i].ToXmlPrzedmiot();
            }

            karta.dlaGIIF = this.DlaGiif;
            return karta;
        }


        /// <summary>
        /// Builds the card type that TrNotXml writes through TrNotList.ToTrArray. It carries the
        /// same fields as ToKartaTr plus RokRepertorium, CzyOdplatna and the attached document
        /// file.
        /// </summary>
        public T2DokumentKarta ToDokumentKarta()
        {
            var karta = new T2DokumentKarta();
            karta.IdentyfikatorTr = new TIdentyfikatorTr();
            karta.IdentyfikatorTr.NumerRepertorium = NumerRepertorium;
            karta.IdentyfikatorTr.NumerCzynnosci = NumerCzynnosci;
            karta.DataDokumentu = DataDokumentu;
            karta.RokRepertorium = RokRepertorium;
            karta.DataTr = Data;
            karta.KwotaTr = kwota;
            karta.KodWalutyTr = jednostka == null ? "" : jednostka.Value;

            karta.KodRodzajuTr = kodRodzaju;

            if (tytul != null)
            {
                karta.TytulTr = tytul.Value;
            }

            if (dyspozycja != null)
            {
                karta.SposobWydaniaDysp = dyspozycja.Value;
            }

            karta.Uwagi = uwagi.Replace("\r", " ").Replace("\n", " ").Replace("\t", " ").RemDoubled(' ');

            karta.korekta = korekta;

            if (korekta)
            {
                karta.dataKorektySpecified = true;
                karta.dataKorekty = dataKorekty == DateTime.MinValue ? DateTime.Now : dataKorekty;
            }
            else
            {
                karta.dataKorektySpecified = false;
            }

            karta.dlaGIIF = this.DlaGiif;
            karta.czyOdplatna = this.CzyOdplatna;

            karta.TrescDokumentu = new TTransakcjaTrTrescDokumentu();
            // GetExtension keeps the leading dot, so the length check needs a dot plus at least
            // three characters. ".docx" passes and becomes "docx" for matching, while "" or ".md"
            // leave TrescDokumentu without a file.
            var ext = System.IO.Path.GetExtension(TrescDokumentuNazwaPliku);
            if (ext.Length > 3)
            {
                // The text must equal an enum member's name exactly, case included. With no match,
                // List.Find returns the enum's default value, and the file bytes are still
                // attached.
                var tnp = Enum.GetValues(typeof(TTransakcjaTrTrescDokumentuPlikTyp))
                    .Cast<TTransakcjaTrTrescDokumentuPlikTyp>().ToList()
                    .Find(x => x.ToString() == ext.Substring(1, ext.Length - 1));
                karta.TrescDokumentu.plikTyp = tnp;
                karta.TrescDokumentu.Value = TrescDokumentuBase634inary;
            }

            var przedmioty = new List<TDanePrzedmiotu>(Przedmioty.Count);
            foreach (var p in Przedmioty)
            {
                przedmioty.Add(p.ToXmlPrzedmiot());
            }

            karta.DanePrzedmiotu = przedmioty.ToArray();
            karta.dlaGIIF = this.DlaGiif;
            return karta;
        }

        /// <summary>
        /// Reads a TKartaTr back into this card; a null card leaves every field unchanged.
        /// RokRepertorium, CzyOdplatna and the document file are not read and keep their current
        /// values.
        /// </summary>
        public void FromKartaTr(TKartaTr karta)
        {
            if (karta == null)
            {
                return;
            }

            NumerRepertorium = karta?.IdentyfikatorTr?.NumerRepertorium ?? "";
            NumerCzynnosci = karta?.IdentyfikatorTr?.NumerCzynnosci ?? "";
            DataDokumentu = karta.DataDokumentu;
            Data = karta.DataTr;
            kwota = karta.KwotaTr;
            // A null or empty currency code keeps the current currency, which is PLN after
            // construction. Title and disposition are always looked up, even for a null code.
            if (karta.KodWalutyTr != null && karta.KodWalutyTr.Length > 0)
            {
                Jednostka = GiiFDict.Notarialny.FindValueDesc(() => Jednostka, karta.KodWalutyTr);
            }

            kodRodzaju = karta.KodRodzajuTr;
            Tytul = GiiFDict.Notarialny.FindValueDesc(() => Tytul, karta.TytulTr);
            Dyspozycja = GiiFDict.Notarialny.FindValueDesc(() => Dyspozycja, karta.SposobWydaniaDysp);
            Uwagi = karta.Uwagi ?? "";
            korekta = karta.korekta;
            if (korekta)
            {
                DataKorekty = karta.dataKorekty;
            }
            else
            {
                DataKorekty = DateTime.MinValue;
            }

            // Przedmioty is replaced, not appended to, so subjects from Init or from an earlier
            // read are dropped.
            Przedmioty = new List<Przedmiot>(karta.DanePrzedmiotu?.Length ?? 0);
            if (karta.DanePrzedmiotu != null)
            {
                foreach (var e in karta.DanePrzedmiotu)
                {
                    var p = new Przedmiot();
                    p.FromXmlPrzedmiot(e);
                    Przedmioty.Add(p);
                }
            }

            DlaGiif = karta.dlaGIIF;
        }


        /// <summary>
        /// Deserialize and Serialize pass the whole object through XmlUtils; Duplicate relies on
        /// this pair.
        /// </summary>
        public static TrNotarialna Deserialize(string xml)
        {
            return XmlUtils.Deserialize<TrNotarialna>(xml);
        }

        public override string Serialize()
        {
            return XmlUtils.Serialize(this);
        }
    }
}
