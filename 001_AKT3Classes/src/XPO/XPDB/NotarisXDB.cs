using System.Collections.Generic;
using AKT3.Classes.XPO.Database;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace AKT3.Classes.XPO.XPDB
{
    /// <summary>
    /// Sesje XPO bazy Notaris na warstwie danych, którą ustawia ConnectionHelper.Connect.
    /// </summary>
    public static class NotarisXDB
    {
        static readonly Dictionary<string, Session> sesje = new Dictionary<string, Session>();

        /// <summary>
        /// Nowa sesja. Gdy warstwa danych nie jest jeszcze ustawiona, najpierw
        /// ConnectionHelper.Connect z threadSafe; autoCreate tworzy brakujące tabele.
        /// </summary>
        public static Session SesionNew(bool threadSafe, bool autoCreate)
        {
            if (XpoDefault.DataLayer == null)
                ConnectionHelper.Connect(autoCreate ? AutoCreateOption.DatabaseAndSchema : AutoCreateOption.SchemaAlreadyExists, threadSafe);
            return new Session(XpoDefault.DataLayer);
        }

        /// <summary>
        /// Sesja wspólna dla wywołań o tej samej nazwie; po zmianie warstwy danych nowa.
        /// </summary>
        public static Session Sesion(string nazwa, bool threadSafe)
        {
            lock (sesje)
            {
                if (!sesje.TryGetValue(nazwa, out Session s) || s.DataLayer != XpoDefault.DataLayer)
                    sesje[nazwa] = s = SesionNew(threadSafe, false);
                return s;
            }
        }
    }
}
