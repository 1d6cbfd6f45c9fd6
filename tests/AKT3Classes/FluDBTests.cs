/*
 * Round-trips a ZestJpkVatXml entity through NHibernate sessions from FluDB.NotarisFDB. It is
 * saved and committed in one session, then loaded by its id in another.
 */
using System;
using AKT3.Classes.FluNH;
using AKT3.Classes.FluNH.Entities;
using NHibernate;
using Xunit;

namespace Tests.AKT3Classes
{
    [Collection(BazyAkt3.Nazwa)]
    public class FluDBTests
    {
        [Fact]
        public void SesjaNaBazieNotaris_ZapisujeIOdczytujeZestawienieJpk()
        {
            ISessionFactory fabryka = FluDB.NotarisFDB.SesionFactory;
            long id;
            using (ISession s = fabryka.OpenSession())
            using (ITransaction t = s.BeginTransaction())
            {
                var zest = new ZestJpkVatXml { IdUslugodawcy = 3, Tworca = "Kowalska", TypZakresu = "M", DataOd = new DateTime(2025, 10, 1), DataDo = new DateTime(2025, 10, 31), Netto = 1234.56m, Podatek = 283.95m, Korekta = true };
                s.Save(zest);
                t.Commit();
                id = zest.IdZestJpkVatXml;
            }
            using (ISession s = fabryka.OpenSession())
            {
                ZestJpkVatXml z = s.Get<ZestJpkVatXml>(id);
                // One tuple assert compares the creator, end date, decimal tax and correction
                // flag, so the exact value 283.95 must survive the round trip.
                Assert.Equal(("Kowalska", new DateTime(2025, 10, 31), 283.95m, true), (z.Tworca, z.DataDo, z.Podatek, z.Korekta));
            }
        }
    }
}
