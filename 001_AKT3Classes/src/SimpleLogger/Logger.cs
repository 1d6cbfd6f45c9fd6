using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace AKT3.Classes.SimpleLogger
{
    /// <summary>
    /// Dziennik programu: wiersze z czasem i poziomem do Trace (słuchaczy ustawia program).
    /// </summary>
    public static class Logger
    {
        public enum Level
        {
            Info,
            Error
        }

        static readonly Dictionary<string, int> liczniki = new Dictionary<string, int>();

        public static void Log(Level level, string text)
        {
            Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + level + " " + text);
        }

        /// <summary>
        /// Licznik postępu o nazwie text: każde wywołanie to kolejny krok z count, np.
        /// "Import klienta 3/120"; count = 0 zamyka licznik.
        /// </summary>
        public static void LogCnt(Level level, string text, int count)
        {
            int krok;
            lock (liczniki)
            {
                liczniki.TryGetValue(text, out krok);
                if (count == 0)
                    liczniki.Remove(text);
                else
                    liczniki[text] = ++krok;
            }
            Log(level, count == 0 ? text + " koniec po " + krok : text + " " + krok + "/" + count);
        }
    }
}
