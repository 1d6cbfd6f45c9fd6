using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using AKT3.Classes.BasicData;
using AKT3.Classes.Configuration;
using AKT3.Classes.DataBase;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using AKT3.DataBase;
using AKT3.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AKT3.Classes
{
    /// <summary>
    /// Strona aktu ze starego edytora.
    /// </summary>
    public class Osoba
    {
        public string Imie { get; set; } = "";
        public string Nazwisko { get; set; } = "";
        public string Info { get; set; } = "";
    }

    /// <summary>
    /// Opłata aktu ze starego edytora: rodzaj (np. "taksa", "vat") i jej kwoty po kolei; Vat -
    /// stawki do kwot, gdy rodzaj je ma.
    /// </summary>
    public class Oplata
    {
        public string Nazwa { get; set; } = "";
        public ArrayList Wartosc { get; set; } = new ArrayList();
        public ArrayList Vat { get; set; } = new ArrayList();
    }

    /// <summary>
    /// Akt ze starego edytora: Osoby (Osoba), Oplaty (Oplata), Paragrafy (tekst), Statystyka (id
    /// rodzajów czynności); Akt 1 - akt notarialny.
    /// </summary>
    public class OldRepData
    {
        public ArrayList Oplaty { get; } = new ArrayList();
        public ArrayList Osoby { get; } = new ArrayList();
        public ArrayList Paragrafy { get; } = new ArrayList();
        public ArrayList Statystyka { get; } = new ArrayList();
        public string IdUslugodawcy { get; set; }
        public string Tytul { get; set; }
        public int Akt { get; set; }
    }

    /// <summary>
    /// Czyta akty starego edytora. Plik aktu (*.not, UTF-8) ma wiersz na pozycję, pola rozdzielone
    /// tabulatorem (\t): "akt\t1", "tytul\ttekst", "uslugodawca\tid", "osoba\timię\tnazwisko\tinformacje",
    /// "paragraf\ttekst", "statystyka\tid rodzaju", "oplata\tnazwa\tkwoty[\tstawki]" (kwoty i stawki
    /// rozdzielone ';', z kropką dziesiętną). Puste wiersze się pomija.
    /// </summary>
    public static class OldRepParser
    {
        public static OldRepData ParseOld(string plik)
        {
            var d = new OldRepData();
            string[] wiersze = File.ReadAllLines(plik, Encoding.UTF8);
            for (int n = 0; n < wiersze.Length; n++)
            {
                if (wiersze[n].Trim().Length == 0)
                    continue;
                string[] p = wiersze[n].Split('\t');
                string Pole(int i) => i < p.Length ? p[i] : "";
                switch (p[0].Trim())
                {
                    case "akt": d.Akt = int.Parse(Pole(1), CultureInfo.InvariantCulture); break;
                    case "tytul": d.Tytul = Pole(1); break;
                    case "uslugodawca": d.IdUslugodawcy = Pole(1); break;
                    case "osoba": d.Osoby.Add(new Osoba { Imie = Pole(1), Nazwisko = Pole(2), Info = Pole(3) }); break;
                    case "paragraf": d.Paragrafy.Add(Pole(1)); break;
                    case "statystyka": d.Statystyka.Add(Pole(1).Trim()); break;
                    case "oplata": d.Oplaty.Add(new Oplata { Nazwa = Pole(1), Wartosc = Liczby(Pole(2)), Vat = Liczby(Pole(3)) }); break;
                    default: throw new FormatException(plik + ", wiersz " + (n + 1) + ": nieznana pozycja \"" + p[0] + "\"");
                }
            }
            return d;
        }

        static ArrayList Liczby(string pole)
        {
            return new ArrayList(pole.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => (object)double.Parse(x.Trim(), CultureInfo.InvariantCulture)).ToArray());
        }

        /// <summary>
        /// Akty z dnia data (pliki *.not w RepertoriumConfiguration.OldEdytorPath zapisane tego
        /// dnia) dodaje do listy do importu jako czynności zatwierdzone z tytułem, treścią i
        /// stronami; numer repertorium ma postać jak przy imporcie pliku w ImportUserControl
        /// (ścieżka z podwojonymi '\' i "_id"). Plik już dodany pomija. Zwraca liczbę dodanych.
        /// </summary>
        public static int GetDocuments(DateTime data)
        {
            int dodane = 0;
            foreach (string plik in Directory.GetFiles(RepertoriumConfiguration.OldEdytorPath, "*.not")
                .Where(f => File.GetLastWriteTime(f).Date == data.Date).OrderBy(f => f))
            {
                string klucz = plik.Replace("\\", "\\\\");
                using (Session s = NotarisXDB.SesionNew(false, false))
                    if (new XPCollection<XPCzynnosc>(s, CriteriaOperator.Parse("[Numer_repertorium] like ?", klucz + "_%"), null)
                        .Any(cz => cz.Numer_repertorium.StartsWith(klucz + "_") && cz.Numer_repertorium.Substring(klucz.Length + 1).All(char.IsDigit)))
                        continue;
                OldRepData d = ParseOld(plik);
                var c = new CzynnoscRepertorium();
                c.Dane.Status = StatusCzynnosci.Typ.Zatwierdzony;
                c.Dane.ZnacznikCzasu = DateTime.Now;
                c.Dane.Data = data.Date;
                c.Dane.Tytul = d.Tytul?.Trim() ?? "";
                long.TryParse(d.IdUslugodawcy, out long idUslugodawcy);
                c.Dane.IdUslugodawcy = idUslugodawcy;
                c.Dane.Tresc = string.Concat(d.Paragrafy.Cast<object>().Select(p => p + "\r\n"));
                foreach (Osoba o in d.Osoby)
                    c.Klienci.Add(new KlientArchiwum { Typ = "01", Imie = o.Imie.Trim(), Nazwisko = o.Nazwisko.Trim(), DodatkoweInformacje = o.Info.Trim(), Walidacja = "?" });
                var oid = new OstatnieId();
                BD.SExNonQuery(new Queries(c.Save(oid, klucz + "_" + oid.IdCzynnosci)), 15);
                oid.Save();
                dodane++;
            }
            return dodane;
        }
    }
}
