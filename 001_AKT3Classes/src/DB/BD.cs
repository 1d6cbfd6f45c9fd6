using AKT3.Classes.XPO.XPDB;
using DevExpress.Xpo;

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
    }
}
