using System;
using System.Globalization;

namespace AKT3.DB
{
    public static class Convertions
    {
        public enum DateMode
        {
            yyyyMMdd
        }

        /// <summary>
        /// Data do tekstu SQL: yyyyMMdd - rok, miesiąc, dzień, np. "2024-05-01".
        /// </summary>
        public static string DateRToM(DateTime data, DateMode mode)
        {
            return data.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
