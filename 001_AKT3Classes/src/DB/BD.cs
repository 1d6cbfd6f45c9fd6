using System;
using AKT3.Classes.Configuration;
using AKT3.Classes.XPO.XPDB;
using AKT3.DataBase;
using DevExpress.Xpo;
using MySql.Data.MySqlClient;

namespace AKT3.DB
{
    /// <summary>
    /// Polecenia SQL na bazie Notaris (sesja NotarisXDB, ta sama baza co obiekty XPO).
    /// </summary>
    public static class BD
    {
        /// <summary>
        /// Wykonuje polecenie i zwraca liczbę zmienionych wierszy.
        /// </summary>
        public static int SExNonQuery(string sql)
        {
            using (Session s = NotarisXDB.SesionNew(false, false))
                return s.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Wykonuje polecenia po kolei na jednym połączeniu z bazą repertorium
        /// (RepertoriumConfiguration), w jednej transakcji: błąd jednego cofa wszystkie. Zmienne
        /// użytkownika (@a) zostają między poleceniami. timeout - sekundy na jedno polecenie.
        /// Zwraca liczbę zmienionych wierszy.
        /// </summary>
        public static int SExNonQuery(Queries queries, int timeout)
        {
            var cs = new MySqlConnectionStringBuilder
            {
                Server = RepertoriumConfiguration.IP,
                Port = (uint)RepertoriumConfiguration.Port,
                Database = RepertoriumConfiguration.Baza,
                UserID = RepertoriumConfiguration.User,
                Password = RepertoriumConfiguration.Haslo,
                CharacterSet = "utf8",
                AllowUserVariables = true
            };
            using (var c = new MySqlConnection(cs.ConnectionString))
            {
                c.Open();
                using (MySqlTransaction t = c.BeginTransaction())
                {
                    int n = 0;
                    foreach (Query q in queries)
                        using (var cmd = new MySqlCommand(q.Sql, c, t) { CommandTimeout = timeout })
                        {
                            for (int i = 0; i < q.Parametry.Length; i++)
                                cmd.Parameters.AddWithValue("@p" + i, q.Parametry[i] is Enum e ? Convert.ToInt32(e) : q.Parametry[i] ?? DBNull.Value);
                            n += cmd.ExecuteNonQuery();
                        }
                    t.Commit();
                    return n;
                }
            }
        }
    }
}
