using DevExpress.Xpo;

namespace AKT3.Classes.XPO.Database
{
    /// <summary>
    /// Dokument (paczka) z kartami transakcji GIIF.
    /// </summary>
    [Persistent("GiifDocument")]
    [OptimisticLocking(false), DeferredDeletion(false)]
    public class XPGiifDocument : XPObject, XpoSqlI
    {
        public XPGiifDocument(Session session) : base(session) { }

        /// <summary>
        /// Karty, których Document wskazuje ten dokument.
        /// </summary>
        [Association]
        public XPCollection<XPGiifTransakcja> GiifTransakcje => GetCollection<XPGiifTransakcja>(nameof(GiifTransakcje));
    }
}
