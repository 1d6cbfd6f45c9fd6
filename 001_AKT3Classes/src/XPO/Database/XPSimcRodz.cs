/*
 * Maps the simcrodz dictionary table, with a two-character Kod and a Nazwa. The static helpers
 * load every row, or only the rows with an exact Kod, from the given session into a list.
 * Optimistic locking and deferred deletion are off, so no lock column is kept and deletes remove
 * rows.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AKT3.Classes.XPO.Database
{
    /// <summary>
    /// Rodzaj miejscowości z TERYT, np. 96 miasto, 01 wieś.
    /// </summary>
    [Persistent("simcrodz")]
    [OptimisticLocking(false), DeferredDeletion(false)]
    public class XPSimcRodz : XPObject, XpoSqlI
    {
        public XPSimcRodz(Session session) : base(session) { }

        public static List<XPSimcRodz> GetAll(Session s)
        {
            return new XPCollection<XPSimcRodz>(s).ToList();
        }

        /// <summary>
        /// Kod has no unique constraint here, so the list can hold several rows or none.
        /// </summary>
        public static List<XPSimcRodz> GetByKod(string kod, Session s)
        {
            return new XPCollection<XPSimcRodz>(s, new BinaryOperator(nameof(Kod), kod), null).ToList();
        }

        private string fKod;
        [Size(2)]
        public string Kod { get => fKod; set => SetPropertyValue(nameof(Kod), ref fKod, value); }

        private string fNazwa;
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
    }
}
