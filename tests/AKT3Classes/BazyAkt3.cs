using AKT3.Classes.XPO.Database;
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
            ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema, true);
        }
    }
}
