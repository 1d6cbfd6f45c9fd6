using System;

namespace AKT3.DB
{
    /// <summary>
    /// Data "bez końca": koniec okresu ważności wpisów otwartych (np. XPSimc.AktywneDo).
    /// </summary>
    public static class Vars
    {
        /// <summary>
        /// W zapisie dla SQL, np. domyślna wartość kolumny date.
        /// </summary>
        public const string MaxDate = "9999-12-31";

        public static DateTime GetMaxDate()
        {
            return new DateTime(9999, 12, 31);
        }

        /// <summary>
        /// Ten sam dzień bez godziny, więc wpis zapisany z tą wartością w kolumnie date lub
        /// datetime jest równy GetMaxDate().Date.
        /// </summary>
        public static DateTime GetMaxDateTime()
        {
            return GetMaxDate();
        }
    }
}
