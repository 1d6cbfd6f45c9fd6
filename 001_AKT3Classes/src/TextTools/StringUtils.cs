using System.Text;
using System.Text.RegularExpressions;

namespace AKT3.Classes.TextTools
{
    public static class StringUtils
    {
        static readonly Encoding iso = Encoding.GetEncoding("iso-8859-2", new EncoderReplacementFallback("?"), new DecoderReplacementFallback("?"));

        /// <summary>
        /// Pierwszy fragment tekstu zgodny ze wzorcem, np. "00-950" z "00-950 Warszawa" dla
        /// "[0-9]{2}-[0-9]{3}"; "" gdy go nie ma.
        /// </summary>
        public static string RemoveOutsidePattern(string s, string pattern)
        {
            return s == null ? "" : Regex.Match(s, pattern).Value;
        }

        /// <summary>
        /// Znaki spoza ISO-8859-2 (polskie litery zostają) zamienione na "?"; cudzysłowy i
        /// myślniki drukarskie na zwykłe.
        /// </summary>
        public static string ReplaceNonIsoChars(string s)
        {
            if (s == null)
                return "";
            s = ReplaceChars(ReplaceChars(ReplaceChars(s, "„”“", "\""), "‘’", "'"), "–—", "-");
            return iso.GetString(iso.GetBytes(s));
        }

        /// <summary>
        /// Ciągi powtórzonego znaku c skrócone do jednego, np. "a  b" → "a b" dla ' '.
        /// </summary>
        public static string RemDoubled(string s, char c)
        {
            return s == null ? "" : Regex.Replace(s, Regex.Escape(c.ToString()) + "{2,}", c.ToString());
        }

        /// <summary>
        /// Każdy znak z chars zamieniony na repl.
        /// </summary>
        public static string ReplaceChars(string s, string chars, string repl)
        {
            var sb = new StringBuilder();
            foreach (char c in s ?? "")
                sb.Append(chars.IndexOf(c) >= 0 ? repl : c.ToString());
            return sb.ToString();
        }
    }
}
