/*
 * Checks the transaction card XPGiifTransakcja against a real database. A card saved with its act,
 * document and notarial payload is found by identifier and by act id, and is then removed. An
 * empty DeleteFull does not hold back a later save, and a refused value raises an exception. Every
 * test opens its own session through NotarisXDB.SesionNew and runs in the BazyAkt3 collection,
 * whose fixture connects once before the first test.
 */
using System;
using AKT3.Classes.GiiF;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using DevExpress.Xpo;
using Xunit;
using KartaNotarialna = AKT3.Classes.GiiF.TrNotarialna.TrNotarialna;

namespace Tests.AKT3Classes
{
    [Collection(BazyAkt3.Nazwa)]
    public class XPGiifTransakcjaTests
    {
        [Fact]
        public void KartaZapisanaZnalezionaPoIdentyfikatorzeICzynnosciIUsunieta()
        {
            // "T" and the first 12 hex digits of a new GUID make a 13-character identifier that no
            // earlier run has left in the shared tables.
            string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                var czynnosc = new XPCzynnosc(s) { Numer_repertorium = "A 1234/2025", Numer_aktu = 1234,
                    Tytul = "Umowa sprzedaży nieruchomości gruntowej zabudowanej budynkiem mieszkalnym jednorodzinnym" };
                czynnosc.Save();
                var dokument = new XPGiifDocument(s);
                var karta = new XPGiifTransakcja(s);
                karta.InitDefault();
                karta.Identyfikator = id;
                karta.Kwota = 250000m;
                karta.Czynnosc = czynnosc;
                karta.Document = dokument;
                // Rodzaj is never set, yet after the reload it reads Notarialna2, so the kind
                // follows from the payload's type.
                karta.Transakcja = new KartaNotarialna { NrCrewan = "RN 55/2025" };
                karta.SaveFull();

                XPGiifTransakcja znaleziona = XPGiifTransakcja.FindByIdentyfikator(id);
                Assert.Equal(RodzajKartyTransakcji.Notarialna2, znaleziona.Rodzaj);
                Assert.Equal("RN 55/2025", ((KartaNotarialna)znaleziona.Transakcja).NrCrewan);
                Assert.Equal("RN 55/2025", znaleziona.NumerRepN);
                Assert.Equal(250000m, znaleziona.Kwota);
                Assert.Contains("A 1234/2025 1234 Umowa sprzedaży", znaleziona.StrIdx);
                Assert.Equal(dokument.Oid, znaleziona.Document.Oid);
                // The link holds from both sides: the document's GiifTransakcje starts with the
                // card.
                Assert.Equal(znaleziona.Oid, znaleziona.Document.GiifTransakcje[0].Oid);
                Assert.Equal(1, XPGiifTransakcja.CountByIdCzynnosc(czynnosc.Id_czynnosci, s));
                Assert.Equal(znaleziona.Oid, XPGiifTransakcja.FindByIdCzynnosci(czynnosc.Id_czynnosci, s).Oid);

                znaleziona.DeleteFull();
                Assert.Null(XPGiifTransakcja.FindByIdentyfikator(id, s));
                Assert.Equal(0, XPGiifTransakcja.CountByIdCzynnosc(czynnosc.Id_czynnosci, s));
            }
        }

        [Fact]
        public void DeleteFullNiezapisanejKarty_NieZostawiaOtwartejTransakcji()
        {
            string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                // This card was never saved. If DeleteFull left a transaction open here, the Save
                // below would not be committed and the second session would not find the card.
                new XPGiifTransakcja(s).DeleteFull();

                var karta = new XPGiifTransakcja(s) { Identyfikator = id };
                karta.InitDefault();
                karta.Save();
            }
            using (Session s = NotarisXDB.SesionNew(false, false))
                Assert.NotNull(XPGiifTransakcja.FindByIdentyfikator(id, s));
        }

        /// <summary>
        /// A card the database refuses (a currency code longer than its column) is reported to
        /// the caller by Save and by SaveFull, each in its own transaction.
        /// </summary>
        [Fact]
        public void OdrzuconyZapisKarty_ZglaszaBlad()
        {
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                var karta = new XPGiifTransakcja(s);
                karta.InitDefault();
                karta.Waluta = "PLN zł";
                // ThrowsAny accepts any exception type, so the test does not depend on which error
                // the database reports.
                Assert.ThrowsAny<Exception>(() => karta.Save());
                Assert.ThrowsAny<Exception>(() => karta.SaveFull());
            }
        }
    }
}
