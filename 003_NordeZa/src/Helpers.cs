using NordeZa.Typy;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NordeZa
{
    /// <summary>
    /// Shared helpers of the forms: land-register numbers, input filtering and validation, error
    /// marks, and the choice arrays (Items with ItemsElementName) of the EKW types.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// A land-register number has 8 digits, a KRS number 10, a REGON 9 or 14.
        /// </summary>
        public const int DlugoscNumeruKW = 8;
        public const int DlugoscKRS = 10;
        public const int DlugoscREGON = 9;
        public const int DlugoscREGONDluga = 14;

        /// <summary>
        /// Characters allowed in the application's texts besides letters, digits and white space.
        /// '#' is not among them: RemoveBadChars uses it to mark what it replaced.
        /// </summary>
        private const string DozwoloneZnaki = ".,;:-–/\\()[]'\"!?%&*+=_@§°<>";

        public static string GetKWNumber(int numer)
        {
            return numer.ToString().PadLeft(DlugoscNumeruKW, '0');
        }

        /// <summary>
        /// Pads a typed number with leading zeros to 8 digits; an empty text stays empty.
        /// </summary>
        public static string GetKWNumber(string numer)
        {
            if (string.IsNullOrEmpty(numer))
                return numer;
            return numer.PadLeft(DlugoscNumeruKW, '0');
        }

        /// <summary>
        /// "KR1P/00012345/6"; null gives "".
        /// </summary>
        public static string GetKWNString(NumerKWTyp numerKW)
        {
            if (numerKW == null)
                return "";
            return numerKW.kodWydzialu + "/" + GetKWNumber(numerKW.numer) + "/" + numerKW.cyfraKontrolna;
        }

        /// <summary>
        /// A position in the land-register journal: "DzKW/KR1P/00000123/2024"; null gives "".
        /// </summary>
        public static string GetKWNString(PozycjaDzKWTyp pozycja)
        {
            if (pozycja == null)
                return "";
            return "DzKW/" + pozycja.kodWKW + "/" + GetKWNumber(pozycja.numer) + "/" + pozycja.rok;
        }

        /// <summary>
        /// A register named in a request: a land-register number, a position in the journal (see
        /// GetKWNString), or the number of a request of this application ("Żądanie nr. 2").
        /// </summary>
        public static string GetKsiegaString(object ksiega)
        {
            if (ksiega is int)
                return "Żądanie nr. " + ksiega;
            if (ksiega is PozycjaDzKWTyp)
                return GetKWNString((PozycjaDzKWTyp)ksiega);
            return GetKWNString(ksiega as NumerKWTyp);
        }

        /// <summary>
        /// The locations one per part, e.g. "małopolskie, Kraków, Kraków; mazowieckie, Warszawa,
        /// Warszawa, Mokotów"; null gives "".
        /// </summary>
        public static string GetPolozenieString(PolozenieTyp[] polozenia)
        {
            return string.Join("; ", (polozenia ?? new PolozenieTyp[0]).Select(p =>
                string.Join(", ", new[] { p.wojewodztwo, p.powiat, p.gmina, p.miejscowosc, p.dzielnica }.Where(x => !string.IsNullOrEmpty(x)))));
        }

        /// <summary>
        /// The plots by their identifiers and numbers, e.g. "126101_1.0001.123 / 12/3, 14"; null
        /// gives "".
        /// </summary>
        public static string GetDzialkiString(IdentyfikatorDzialkiTyp[] dzialki)
        {
            return string.Join(", ", (dzialki ?? new IdentyfikatorDzialkiTyp[0]).Where(d => d != null && d.Items != null)
                .Select(d => string.Join(" / ", d.Items.OfType<string>().Where(x => x.Length > 0))));
        }

        /// <summary>
        /// A person or body in one line: a natural person by names and PESEL, the others by name,
        /// seat and REGON (a body also by its KRS); empty parts are left out.
        /// </summary>
        public static string GetOsobaString(object osoba)
        {
            string[] czesci = new string[0];
            if (osoba is OsobaFizycznaTyp)
            {
                OsobaFizycznaTyp o = (OsobaFizycznaTyp)osoba;
                czesci = new[] { o.imie1, o.imie2, o.nazwisko1, o.nazwisko2, o.pesel };
            }
            if (osoba is OsPrawnaJednoOrganizacyjnaTyp)
            {
                OsPrawnaJednoOrganizacyjnaTyp o = (OsPrawnaJednoOrganizacyjnaTyp)osoba;
                czesci = new[] { o.nazwa, o.siedziba, o.regon, o.krs };
            }
            if (osoba is SkarbPanstwaTyp)
            {
                SkarbPanstwaTyp o = (SkarbPanstwaTyp)osoba;
                czesci = new[] { o.nazwa, o.rolaInstytucji, o.siedziba, o.regon };
            }
            if (osoba is JednostkaSamorzTerytTyp)
            {
                JednostkaSamorzTerytTyp o = (JednostkaSamorzTerytTyp)osoba;
                czesci = new[] { o.nazwa, o.siedziba, o.regon };
            }
            return string.Join(" ", czesci.Where(x => !string.IsNullOrEmpty(x)));
        }

        /// <summary>
        /// Shows the message beside the control, or clears it when the message is empty. The error
        /// provider is kept in the form's components, created there on first use.
        /// </summary>
        public static void SetError(ref IContainer components, Control control, string message, bool blink = false)
        {
            if (components == null)
                components = new Container();
            ErrorProvider errorProvider = components.Components.OfType<ErrorProvider>().FirstOrDefault();
            if (errorProvider == null)
                errorProvider = new ErrorProvider(components);
            errorProvider.BlinkStyle = blink ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink;
            errorProvider.SetError(control, message ?? "");
        }

        /// <summary>
        /// Checks a text against its length limits, whether it may be empty, and a pattern (a
        /// regular expression for the whole text; empty for none). Gives the message, or "".
        /// </summary>
        public static string Validate(string value, int lenMin, int lenMax, bool optional, string pattern)
        {
            value = value ?? "";
            if (value.Length == 0)
                return optional ? "" : "Pole wymagane";
            if (value.Length < lenMin)
                return "Minimalna liczba znaków: " + lenMin;
            if (lenMax > 0 && value.Length > lenMax)
                return "Maksymalna liczba znaków: " + lenMax;
            if (!string.IsNullOrEmpty(pattern) && !Regex.IsMatch(value, "^(?:" + pattern + ")$"))
                return "Niepoprawny format";
            return "";
        }

        /// <summary>
        /// Checks a text against the rules of its schema type in EkwDict.Notarialny (see Validate).
        /// An empty type name, or one without rules, gives "".
        /// </summary>
        public static string ValidateTyp(string value, string typ)
        {
            DictElement d = EkwDict.Notarialny.List.Find(x => x.Typ == typ);
            if (string.IsNullOrEmpty(typ) || d == null)
                return "";
            return Validate(value, d.LenMin, d.LenMax, d.Optional, d.Pattern);
        }

        /// <summary>
        /// Checks every element of a list, as its text, against the type; the first fault gives
        /// e.g. "Pozycja 2: Pole wymagane".
        /// </summary>
        public static string ValidateTyp<T>(List<T> values, string typ)
        {
            for (int i = 0; values != null && i < values.Count; i++)
            {
                string res = ValidateTyp(values[i] == null ? "" : values[i].ToString(), typ);
                if (res.Length > 0)
                    return "Pozycja " + (i + 1) + ": " + res;
            }
            return "";
        }

        /// <summary>
        /// Limits the box to the longest text its schema type allows.
        /// </summary>
        public static void LimitLen(TextBox textBox, string typ)
        {
            DictElement d = EkwDict.Notarialny.List.Find(x => x.Typ == typ);
            if (d != null && d.LenMax > 0)
                textBox.MaxLength = d.LenMax;
        }

        private static bool ZnakDozwolony(char c)
        {
            return char.IsLetterOrDigit(c) || c == ' ' || c == '\r' || c == '\n' || c == '\t' || DozwoloneZnaki.IndexOf(c) >= 0;
        }

        /// <summary>
        /// Replaces every character not allowed in the application with the given text; null
        /// stays null.
        /// </summary>
        public static string RemoveBadChars(string text, string zamiennik)
        {
            if (text == null)
                return null;
            return string.Concat(text.Select(c => ZnakDozwolony(c) ? c.ToString() : zamiennik));
        }

        public static string RemoveNotDigits(string text)
        {
            return new string((text ?? "").Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Lets through the allowed characters and the control keys (Backspace …).
        /// </summary>
        public static KeyPressEventArgs PassProperChars(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !ZnakDozwolony(e.KeyChar))
                e.Handled = true;
            return e;
        }

        /// <summary>
        /// Lets through digits and the control keys.
        /// </summary>
        public static KeyPressEventArgs CheckNumber(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
            return e;
        }

        /// <summary>
        /// Filters the keys typed into the box through PassProperChars.
        /// </summary>
        public static void FilterCharEvent(TextBoxBase textBox)
        {
            textBox.KeyPress += (sender, e) => PassProperChars(e);
        }

        /// <summary>
        /// Pads a REGON with leading zeros to 9 digits, or to 14 when longer; empty stays empty.
        /// </summary>
        public static string GetREGON(string regon)
        {
            if (string.IsNullOrEmpty(regon))
                return regon;
            return regon.PadLeft(regon.Length <= DlugoscREGON ? DlugoscREGON : DlugoscREGONDluga, '0');
        }

        /// <summary>
        /// Pads a KRS number with leading zeros to 10 digits; empty stays empty.
        /// </summary>
        public static string GetKRS(string krs)
        {
            if (string.IsNullOrEmpty(krs))
                return krs;
            return krs.PadLeft(DlugoscKRS, '0');
        }

        public static T[] AddItem<T>(T[] tablica, T element)
        {
            List<T> lista = tablica == null ? new List<T>() : new List<T>(tablica);
            lista.Add(element);
            return lista.ToArray();
        }

        /// <summary>
        /// The choice element of the given name, or default when there is none.
        /// </summary>
        public static TVal GetItem<TVal, TEnum>(object[] items, TEnum[] nazwy, TEnum nazwa)
        {
            for (int i = 0; items != null && nazwy != null && i < items.Length && i < nazwy.Length; i++)
            {
                if (nazwy[i].Equals(nazwa) && items[i] is TVal)
                    return (TVal)items[i];
            }
            return default(TVal);
        }

        /// <summary>
        /// Replaces the choice element of the given name; false when there is none to replace.
        /// </summary>
        public static bool UpdateItem<TEnum>(object[] items, TEnum[] nazwy, object wartosc, TEnum nazwa)
        {
            for (int i = 0; items != null && nazwy != null && i < items.Length && i < nazwy.Length; i++)
            {
                if (nazwy[i].Equals(nazwa))
                {
                    items[i] = wartosc;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The elements of one type out of a choice array; null gives an empty array.
        /// </summary>
        public static T[] GetItems<T>(object[] items)
        {
            return items == null ? new T[0] : items.OfType<T>().ToArray();
        }

        public static object[] GetOneElemObjectArray(bool wartosc)
        {
            return new object[] { wartosc };
        }
    }
}
