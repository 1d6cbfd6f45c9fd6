using System;
using System.Globalization;
using System.Linq;
using AKT3.Classes.TextTools;

namespace AKT3.Classes.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Same cyfry NIP, np. "123-456-78-90" → "1234567890"; null → "".
        /// </summary>
        public static string RemNonNIPChars(this string s)
        {
            return s.RemNonNumberChars(false);
        }

        /// <summary>
        /// Same cyfry, a z decimalSeparators także ',' i '.'.
        /// </summary>
        public static string RemNonNumberChars(this string s, bool decimalSeparators)
        {
            return new string((s ?? "").Where(c => char.IsDigit(c) || (decimalSeparators && (c == ',' || c == '.'))).ToArray());
        }

        public static string ReplaceNonIsoChars(this string s)
        {
            return StringUtils.ReplaceNonIsoChars(s);
        }

        public static string RemDoubled(this string s, char c)
        {
            return StringUtils.RemDoubled(s, c);
        }
    }

    public static class DateTimeExtension
    {
        public enum DateString
        {
            /// <summary>
            /// Sam dzień: yyyy-MM-dd.
            /// </summary>
            ToDay
        }

        static readonly CultureInfo pl = CultureInfo.GetCultureInfo("pl-PL");

        /// <summary>
        /// Data po polsku: dd.MM.yyyy, z czasem dd.MM.yyyy HH:mm.
        /// </summary>
        public static string ToStringPL(this DateTime d, bool czas)
        {
            return d.ToString(czas ? "dd.MM.yyyy HH:mm" : "dd.MM.yyyy", pl);
        }

        /// <summary>
        /// Liczba z przecinkiem dziesiętnym i podaną liczbą miejsc, np. 0,15.
        /// </summary>
        public static string ToStringPL(this double d, int miejsca)
        {
            return d.ToString("F" + miejsca, pl);
        }

        /// <summary>
        /// Data do nazwy pliku.
        /// </summary>
        public static string ToStringFileName(this DateTime d, DateString format)
        {
            return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
