using NordeZa.WnioskiStorage;

namespace NordeZa.Typy
{
    /// <summary>
    /// A row of the copy list: where the person comes from, who it is and the address, each in
    /// one line, e.g. "Jan Kowalski, PESEL 80010112345" and "Długa 5/2, 30-001 Kraków".
    /// </summary>
    public class DaneOsoboweRozszerzony
    {
        public DaneOsobowe Osoba { get; set; }

        public DaneOsoboweRozszerzony(DaneOsobowe osoba)
        {
            Osoba = osoba;
        }

        public string Typ
        {
            get { return Osoba.Typ; }
        }

        public string OsobaStr
        {
            get
            {
                if (Osoba.Rodzaj == "F")
                    return Polacz(", ", Osoba.Nazwa, Osoba.Siedziba, Numer("REGON", Osoba.Regon), Numer("KRS", Osoba.Krs));
                return Polacz(", ", Polacz(" ", Osoba.Imie1, Osoba.Imie2, Osoba.Nazwisko1, Osoba.Nazwisko2), Numer("PESEL", Osoba.Pesel));
            }
        }

        public string AdresStr
        {
            get
            {
                string dom = string.IsNullOrEmpty(Osoba.NrLokalu) ? Osoba.NrDomu : Osoba.NrDomu + "/" + Osoba.NrLokalu;
                return Polacz(", ", Polacz(" ", Osoba.Ulica, dom), Polacz(" ", Osoba.Kod, Osoba.Miasto));
            }
        }

        private static string Numer(string nazwa, string numer)
        {
            return string.IsNullOrEmpty(numer) ? "" : nazwa + " " + numer;
        }

        /// <summary>
        /// Joins the non-empty parts.
        /// </summary>
        private static string Polacz(string separator, params string[] czesci)
        {
            return string.Join(separator, System.Array.FindAll(czesci, x => !string.IsNullOrEmpty(x)));
        }
    }
}
