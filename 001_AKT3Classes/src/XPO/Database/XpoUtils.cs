using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using AKT3.Classes.Reflection;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace AKT3.Classes.XPO.Database
{
    public static class XpoUtils
    {
        /// <summary>
        /// Wstawia za {Val} nazwę z mapowania XPO: tabeli, gdy Name to klasa ("XPSimc" → simc),
        /// albo kolumny, gdy Name to "klasa.pole" ("XPSimc.StanNa" → StanNa).
        /// </summary>
        public static string SQL(string sql, params ValName[] names)
        {
            foreach (ValName n in names)
            {
                string[] czesci = n.Name.Split('.');
                Type typ = typeof(XpoUtils).Assembly.GetTypes().First(t => t.Name == czesci[0] && typeof(XPBaseObject).IsAssignableFrom(t));
                XPClassInfo ci = XpoDefault.Dictionary.GetClassInfo(typ);
                sql = sql.Replace("{" + n.Val + "}", czesci.Length > 1 ? ci.FindMember(czesci[1]).MappingField : ci.TableName);
            }
            return sql;
        }

        public static class Criteria
        {
            /// <summary>
            /// Warunek XPO: wpis ważny w dniu (od &lt;= dzień &lt;= do), np.
            /// "[AktywneOd] &lt;= #2024-05-01# &amp;&amp; [AktywneDo] &gt;= #2024-05-01#".
            /// </summary>
            public static string NaDzien(string od, string @do, DateTime dzien)
            {
                string d = "#" + dzien.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "#";
                return "[" + od + "] <= " + d + " && [" + @do + "] >= " + d;
            }
        }

        public static void ClearTable<T>(Session s) where T : XPBaseObject
        {
            s.ExecuteNonQuery(SQL("DELETE FROM {tabela}", new ValName(typeof(T).Name, "tabela")));
        }

        /// <summary>
        /// Zapisuje wiersze CSV jako nowe obiekty T. Pierwszy wiersz to nazwy pól, separator ';',
        /// daty yyyy-MM-dd, liczby w zapisie niezależnym od kultury, logiczne 0/1. Bez wierszy
        /// danych zwraca false.
        /// </summary>
        public static bool CsvToTable<T>(string csv, Session s) where T : XPBaseObject
        {
            string[] wiersze = csv.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (wiersze.Length < 2)
                return false;
            PropertyInfo[] pola = wiersze[0].Split(';').Select(n => typeof(T).GetProperty(n)).ToArray();
            var obiekty = new List<T>();
            foreach (string wiersz in wiersze.Skip(1))
            {
                string[] wartosci = wiersz.Split(';');
                T o = (T)Activator.CreateInstance(typeof(T), s);
                for (int i = 0; i < pola.Length; i++)
                    pola[i].SetValue(o, Wartosc(wartosci[i], pola[i].PropertyType));
                obiekty.Add(o);
            }
            s.Save(obiekty);
            return true;
        }

        static object Wartosc(string tekst, Type typ)
        {
            if (typ == typeof(DateTime))
                return DateTime.ParseExact(tekst, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (typ == typeof(bool))
                return tekst == "1";
            return Convert.ChangeType(tekst, typ, CultureInfo.InvariantCulture);
        }
    }
}
