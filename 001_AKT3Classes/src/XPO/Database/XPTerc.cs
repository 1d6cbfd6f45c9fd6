/*
 * Maps the terc table of territorial units in the same shape as XPSimcRodz. The static helpers
 * return every row, or only those with an exact Kod, and optimistic locking and deferred deletion
 * are turned off.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AKT3.Classes.XPO.Database
{
    /// <summary>
    /// Jednostka podziału terytorialnego z TERYT (gmina: Kod siedmioznakowy).
    /// </summary>
    [Persistent("terc")]
    [OptimisticLocking(false), DeferredDeletion(false)]
    public class XPTerc : XPObject, XpoSqlI
    {
        public XPTerc(Session session) : base(session) { }

        public static List<XPTerc> GetAll(Session s)
        {
            return new XPCollection<XPTerc>(s).ToList();
        }

        public static List<XPTerc> GetByKod(string kod, Session s)
        {
            return new XPCollection<XPTerc>(s, new BinaryOperator(nameof(Kod), kod), null).ToList();
        }

        private string fKod;
        [Size(7)]
        public string Kod { get => fKod; set => SetPropertyValue(nameof(Kod), ref fKod, value); }

        private string fNazwaIdx;
        /// <summary>
        /// Tekst wyszukiwania: nazwy jednostki i jednostek nadrzędnych.
        /// </summary>
        [Size(255)]
        public string NazwaIdx { get => fNazwaIdx; set => SetPropertyValue(nameof(NazwaIdx), ref fNazwaIdx, value); }

        /// <summary>
        /// Computed on each read and not stored: Kod "1234567" with NazwaIdx "Abc" gives "1234567
        /// Abc", and a null NazwaIdx leaves a trailing space.
        /// </summary>
        [NonPersistent]
        public string NazwaId => Kod + " " + NazwaIdx;
    }
}
