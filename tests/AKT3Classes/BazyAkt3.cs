using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace Tests.AKT3Classes
{
    /// <summary>
    /// Testy na bazach części 001, które uruchamia tests/run.sh: MariaDB z ConnectionHelper
    /// (127.0.0.1:3307, akt31) i PostgreSQL z domyślnymi ustawieniami RejnetDB. Idą po kolei,
    /// bo dzielą tabele i XpoDefault.
    /// </summary>
    [CollectionDefinition(Nazwa)]
    public class BazyAkt3 : ICollectionFixture<PolaczenieNotaris>
    {
        public const string Nazwa = "Bazy AKT3";
    }

    public sealed class PolaczenieNotaris
    {
        public PolaczenieNotaris()
        {
            // Tabela zestawień JPK powstaje co przebieg na nowo (XPZestJpkVatXml), w układzie, który
            // dzieli z mapą FluNH.
            using (Session s = NotarisXDB.SesionNew(false, false))
                s.ExecuteNonQuery("DROP TABLE IF EXISTS zestjpkvatxml");
            ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema, true);
        }
    }
}
