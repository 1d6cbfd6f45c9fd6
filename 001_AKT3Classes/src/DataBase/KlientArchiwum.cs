using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using AKT3.Classes.XPO.Database;

namespace AKT3.Classes.DataBase
{
    /// <summary>
    /// Klient czynności, jak go zapisano przy czynności (tabela klient_archiwum).
    /// </summary>
    public class KlientArchiwum
    {
        public string Nazwa { get; set; } = "";
        public string Imie { get; set; } = "";
        public string Imie1 { get; set; } = "";
        public string Imie2 { get; set; } = "";
        public string Nazwisko { get; set; } = "";
        public string KodPocztowy { get; set; } = "";
        public string Miejscowosc { get; set; } = "";
        public string Ulica { get; set; } = "";
        public string NumerDomu { get; set; } = "";
        public string NumerLokalu { get; set; } = "";
        public string Kraj { get; set; } = "";
        public string Pesel { get; set; } = "";
        public string RodzajDokumentuTożsamości { get; set; } = "";
        public string NumerDokumentuTożsamości { get; set; } = "";
        public RodzajOsobyEnum RodzajOsoby { get; set; }

        /// <summary>
        /// Klient z kartoteki (tabela klient), którego to zapis; 0, gdy go tam nie ma.
        /// </summary>
        public long IdKlienta { get; set; }

        /// <summary>
        /// Kod rodzaju klienta, np. "01".
        /// </summary>
        public string Typ { get; set; } = "";

        /// <summary>
        /// Dalsze dane osoby, jak je podał akt (np. z edytora aktów).
        /// </summary>
        public string DodatkoweInformacje { get; set; } = "";

        /// <summary>
        /// Wynik sprawdzenia danych klienta; "?" - jeszcze nie sprawdzone.
        /// </summary>
        public string Walidacja { get; set; } = "";

        /// <summary>
        /// Opis klienta z aktu, np. "Jan Kowalski, PESEL 80010112345, dowód osobisty ABC123456".
        /// </summary>
        public string Opis { get; set; } = "";

        internal KlientArchiwum(XPKlient_archiwum k)
        {
            Nazwa = k.Nazwa ?? "";
            Imie = k.Imie ?? "";
            Nazwisko = k.Nazwisko ?? "";
            KodPocztowy = k.Kod_pocztowy ?? "";
            Miejscowosc = k.Miejscowosc ?? "";
            Ulica = k.Ulica ?? "";
            NumerDomu = k.Numer_domu ?? "";
            NumerLokalu = k.Numer_lokalu ?? "";
            Kraj = k.Kraj ?? "";
            Pesel = k.Pesel ?? "";
            RodzajDokumentuTożsamości = k.Rodzaj_dokumentu_tozsamosci ?? "";
            NumerDokumentuTożsamości = k.Numer_dokumentu_tozsamosci ?? "";
            Opis = k.Opis ?? "";
            IdKlienta = k.Id_klienta;
            Typ = k.Typ ?? "";
            DodatkoweInformacje = k.DodatkoweInformacje ?? "";
            Walidacja = k.Walidacja ?? "";
        }

        public KlientArchiwum()
        {
        }

        /// <summary>
        /// Uzupełnia osobie fizycznej brakujący PESEL i dokument tożsamości z opisu: 11 cyfr po
        /// "PESEL", a numer po "dowód osobisty" (DO) albo "paszport" (PA).
        /// </summary>
        public void ParseOpis()
        {
            if (RodzajOsoby != RodzajOsobyEnum.OsobaFizyczna)
                return;
            Match m = Regex.Match(Opis, @"PESEL\D{0,3}(\d{11})", RegexOptions.IgnoreCase);
            if (Pesel.Length == 0 && m.Success)
                Pesel = m.Groups[1].Value;
            m = Regex.Match(Opis, @"(dow[oó]d(?:em|u)? osobist\w*|paszport\w*)\D{0,25}?([A-Z]{2,3} ?[0-9]{6,7})", RegexOptions.IgnoreCase);
            if (NumerDokumentuTożsamości.Length == 0 && m.Success)
            {
                RodzajDokumentuTożsamości = m.Groups[1].Value.ToLower().StartsWith("pa") ? "PA" : "DO";
                NumerDokumentuTożsamości = m.Groups[2].Value;
            }
        }

        /// <summary>
        /// Imiona z Imie: pierwsze do Imie1, pozostałe do Imie2 ("Anna Maria" → "Anna", "Maria").
        /// </summary>
        public void ParseImiona()
        {
            string[] imiona = Imie.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            Imie1 = imiona.FirstOrDefault() ?? "";
            Imie2 = string.Join(" ", imiona.Skip(1));
        }
    }

    /// <summary>
    /// Opłata czynności; z jej wartości przedmiotu i kodów GIIF powstaje karta transakcji. Pola
    /// mają te same nazwy co kolumny tabeli oplata (XPOplata).
    /// </summary>
    public class Oplata
    {
        public double WartoscPrzedmiotu { get; set; }
        public string GiifTytul { get; set; } = "";
        public string GiifDyspozycja { get; set; } = "";

        public int Lp { get; set; }
        public double Niepobrano { get; set; }
        public int RokKoncowy { get; set; }
        public double Suma { get; set; }
        public double CywilnyVatProcent { get; set; }
        public double CywilnyDoZaplaty { get; set; }
        public double TaksaDoZaplaty { get; set; }
        public double SadowaDoZaplaty { get; set; }
        public double SkarbowaDoZaplaty { get; set; }
        public int Pole10 { get; set; }
        public int Pole11 { get; set; }
        public double TaksaDoZaplatyZUpustem { get; set; }
        public int VatRodzaj { get; set; }
        public double VatProcent { get; set; }
        public double VatDoZaplaty { get; set; }
        public double Upust { get; set; }
        public string BylaSuma { get; set; } = "N";
        public string BylaTaksa { get; set; } = "N";
        public string ZwolnionyZCC { get; set; } = "N";
        public string BylVAT { get; set; } = "N";
        public string ByliStronaNietutejsza { get; set; } = "N";
        public string BylSkarbowa { get; set; } = "N";
        public long FormaPlatnosciCardNo { get; set; }
        public long FormaPlatnosci { get; set; }
        public long FormaPlatnosciTxt { get; set; }
        public long FPCardLastDigits { get; set; }
        public long RodzajRozliczenia { get; set; }
        public long IdRozliczenia { get; set; }
        public int Pole29 { get; set; }
        public int Pole30 { get; set; }
        public TypNumeruKWEnum TypNumeruKW { get; set; }
        public string NumerKW { get; set; } = "";
        public TypGiifRyzykoEnum TypGiifRyzyko { get; set; }

        public Oplata()
        {
        }

        /// <summary>
        /// Wiersz opłaty w kolejności kolumn. Pole10, Pole11, Pole29 i Pole30 to pola, których
        /// znaczenia wywołujący nie zdradzają (import z edytora daje im 0).
        /// </summary>
        public Oplata(int lp, double niepobrano, int rokKoncowy, double suma, double cywilnyVatProcent, double cywilnyDoZaplaty,
            double taksaDoZaplaty, double sadowaDoZaplaty, double skarbowaDoZaplaty, int pole10, int pole11, double taksaDoZaplatyZUpustem,
            int vatRodzaj, double vatProcent, double vatDoZaplaty, double upust, string bylaSuma, string bylaTaksa, string zwolnionyZCC,
            string bylVAT, string byliStronaNietutejsza, string bylSkarbowa, long formaPlatnosciCardNo, long formaPlatnosci,
            long formaPlatnosciTxt, long fpCardLastDigits, long rodzajRozliczenia, long idRozliczenia, int pole29, int pole30,
            TypNumeruKWEnum typNumeruKW, string numerKW, TypGiifRyzykoEnum typGiifRyzyko, string giifTytul, string giifDyspozycja,
            double wartoscPrzedmiotu)
        {
            Lp = lp; Niepobrano = niepobrano; RokKoncowy = rokKoncowy; Suma = suma; CywilnyVatProcent = cywilnyVatProcent;
            CywilnyDoZaplaty = cywilnyDoZaplaty; TaksaDoZaplaty = taksaDoZaplaty; SadowaDoZaplaty = sadowaDoZaplaty;
            SkarbowaDoZaplaty = skarbowaDoZaplaty; Pole10 = pole10; Pole11 = pole11; TaksaDoZaplatyZUpustem = taksaDoZaplatyZUpustem;
            VatRodzaj = vatRodzaj; VatProcent = vatProcent; VatDoZaplaty = vatDoZaplaty; Upust = upust; BylaSuma = bylaSuma;
            BylaTaksa = bylaTaksa; ZwolnionyZCC = zwolnionyZCC; BylVAT = bylVAT; ByliStronaNietutejsza = byliStronaNietutejsza;
            BylSkarbowa = bylSkarbowa; FormaPlatnosciCardNo = formaPlatnosciCardNo; FormaPlatnosci = formaPlatnosci;
            FormaPlatnosciTxt = formaPlatnosciTxt; FPCardLastDigits = fpCardLastDigits; RodzajRozliczenia = rodzajRozliczenia;
            IdRozliczenia = idRozliczenia; Pole29 = pole29; Pole30 = pole30; TypNumeruKW = typNumeruKW; NumerKW = numerKW;
            TypGiifRyzyko = typGiifRyzyko; GiifTytul = giifTytul; GiifDyspozycja = giifDyspozycja; WartoscPrzedmiotu = wartoscPrzedmiotu;
        }
    }

    public class ListaOplat : List<Oplata>
    {
        public double SumWartoscPrzedmiotu()
        {
            return this.Sum(o => o.WartoscPrzedmiotu);
        }

        /// <summary>
        /// Numeruje opłaty po kolei od 1 (Lp).
        /// </summary>
        public void AddLP()
        {
            for (int i = 0; i < Count; i++)
                this[i].Lp = i + 1;
        }
    }

    /// <summary>
    /// Rodzaj czynności (tabela rodzaj) przypisany czynności; CzyNadrzedny - rodzaj główny.
    /// </summary>
    public class Rodzaj
    {
        public long Id { get; }
        public string Nazwa { get; }
        public bool CzyNadrzedny { get; set; }

        internal Rodzaj(XPRodzaj r)
        {
            Id = r.Oid;
            Nazwa = r.Nazwa ?? "";
        }

        /// <summary>
        /// Kopia rodzaju z listy dostępnych, do przypisania czynności.
        /// </summary>
        public Rodzaj(Rodzaj wzor)
        {
            Id = wzor.Id;
            Nazwa = wzor.Nazwa;
            CzyNadrzedny = wzor.CzyNadrzedny;
        }
    }
}
