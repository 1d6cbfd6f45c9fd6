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
    /// Opłata czynności; z jej wartości przedmiotu i kodów GIIF powstaje karta transakcji.
    /// </summary>
    public class Oplata
    {
        public double WartoscPrzedmiotu { get; set; }
        public string GiifTytul { get; set; } = "";
        public string GiifDyspozycja { get; set; } = "";
    }

    public class ListaOplat : List<Oplata>
    {
        public double SumWartoscPrzedmiotu()
        {
            return this.Sum(o => o.WartoscPrzedmiotu);
        }
    }
}
