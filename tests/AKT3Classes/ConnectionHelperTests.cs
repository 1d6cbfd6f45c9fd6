/*
 * Checks that ConnectionHelper.Connect with DatabaseAndSchema recreates a dropped table, and that
 * XPO sessions can then write and read an XPAutotext row whose Text holds UTF-8 bytes with Polish
 * letters.
 */
using System.Text;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.Extensions;
using AKT3.Classes.XPO.XPDB;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace Tests.AKT3Classes
{
    [Collection(BazyAkt3.Nazwa)]
    public class ConnectionHelperTests
    {
        [Fact]
        public void Connect_TworzyBrakujaceTabeleASesjaZapisujeIOdczytuje()
        {
            // Dropping autotext first makes the later Connect prove that it creates missing tables
            // rather than just finding them.
            using (Session s = NotarisXDB.SesionNew(false, false))
                s.ExecuteNonQuery("DROP TABLE IF EXISTS autotext");

            ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema, true);

            int oid;
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                // DATABASE() is MySQL/MariaDB syntax, so this expects exactly these five table
                // names in the current MariaDB schema.
                Assert.Equal(5, s.ExecuteScalarInt("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = DATABASE()"
                    + " AND table_name IN ('autotext', 'simc', 'klient', 'czynnosc', 'uslugodawca')"));
                var tekst = new XPAutotext(s) { Name = "Podpis", OplataRodzaj = "0", Text = Encoding.UTF8.GetBytes("Notariusz Łukasz Żak") };
                tekst.Save();
                oid = tekst.Oid;
            }
            // A second session loads the row by key, so the values come from the database and not
            // from the first session's object cache.
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                XPAutotext wczytany = s.GetObjectByKey<XPAutotext>(oid);
                Assert.Equal("Podpis", wczytany.Name);
                Assert.Equal("Notariusz Łukasz Żak", Encoding.UTF8.GetString(wczytany.Text));
            }
        }
    }
}
