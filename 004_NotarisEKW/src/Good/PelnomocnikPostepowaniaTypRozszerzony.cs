/*
 * Wraps a PelnomocnikPostepowaniaTyp as a display row and works out the name, a one-line delivery
 * address and the role text from it on every read. Lp starts from the wrapped lp, but setting it
 * later leaves the wrapped object alone.
 */
using System.Linq;

namespace NotarisEKW.Good
{
    /// <summary>
    /// A row of the attorneys and statutory representatives: the number, who it is, the delivery
    /// address in the form of the applicants' rows and the role.
    /// </summary>
    public class PelnomocnikPostepowaniaTypRozszerzony
    {
        public PelnomocnikPostepowaniaTyp Pelnonocnik { get; }
        public int Lp { get; set; }

        public PelnomocnikPostepowaniaTypRozszerzony(PelnomocnikPostepowaniaTyp pelnomocnik)
        {
            Pelnonocnik = pelnomocnik;
            Lp = pelnomocnik.lp;
        }

        public string NazwaWnioskodawcy
        {
            get
            {
                // A person's name joins both first names and both surnames with single spaces and
                // skips empty or null parts, e.g. imie1 "A", imie2 null, nazwisko1 "B", nazwisko2
                // "" gives "A B". An institution gives its name and seat, and any other item gives
                // "".
                if (Pelnonocnik.Item is RozszerzoneDaneOsoboweTyp osoba)
                    return string.Join(" ", new[] { osoba.imie1, osoba.imie2, osoba.nazwisko1, osoba.nazwisko2 }.Where(x => !string.IsNullOrEmpty(x)));
                if (Pelnonocnik.Item is RozszerzoneDaneInstytucjiTyp instytucja)
                    return instytucja.nazwa + ", " + instytucja.siedziba;
                return "";
            }
        }

        public string AdresDoreczen
        {
            get
            {
                DaneAdresoweTyp a = Pelnonocnik.adresDoreczenia;
                if (a == null)
                    return "";
                // The flat number is added after a slash only when it is not empty.
                return a.kraj + ", " + a.miejscowosc + ", " + a.ulica + "  " + a.nrDomu + (string.IsNullOrEmpty(a.nrLokalu) ? "" : "/" + a.nrLokalu) + "  " + a.kodPocztowy;
            }
        }

        public string Typ
        {
            get
            {
                // Role first, then whether the item is a natural person.
                return (Pelnonocnik.przedstawicielUstawowy ? "Przedstawiciel ustawowy" : "Pełnomocnik")
                    + (Pelnonocnik.Item is RozszerzoneDaneOsoboweTyp ? " - Osoba fizyczna" : " - Podmiot niebędący osobą fizyczną");
            }
        }
    }
}
