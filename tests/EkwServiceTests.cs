/*
 * Sends an application to an EkwServer started on a free local port and checks the errors WSSender
 * returns. Wyslij builds an application describing one attached file with the given SHA-512
 * digest, and it sends the real file bytes, so the server compares the declared digest with the
 * content. The server and the temporary folder are disposed as soon as the result is back.
 */
using EkwService;
using NordeZa;
using System.Linq;
using Xunit;

namespace Tests
{
    public class EkwServiceTests
    {
        private static readonly byte[] Plik = System.Text.Encoding.UTF8.GetBytes("%PDF-1.4 akt notarialny");

        private static Wynik Wyslij(string skrot)
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (EkwServer serwer = new EkwServer(Siec.WolnyPort()))
            {
                serwer.Start();
                Wniosek wniosek = Przyklad.Wniosek(new DokumentElektronicznyTyp() { lp = 1, nazwaPliku = "akt.pdf", nazwaDokumentu = "Akt notarialny", skrotDokumentuSHA512 = skrot });
                return new WSSender().Send(serwer.Adres, Siec.Certyfikat(tmp.Sciezka), wniosek,
                    new[] { new DokumentElektroniczny() { nazwaPliku = "akt.pdf", tresc = Plik } });
            }
        }

        [Fact]
        public void PoprawnyWniosekZDokumentemPrzechodziBezBledow()
        {
            Wynik wynik = Wyslij(Przyklad.Sha512(Plik));

            // Either a null or an empty error array counts as no errors; when the check fails, the
            // message lists their descriptions.
            Assert.True(wynik.bledyWalidacji == null || wynik.bledyWalidacji.Length == 0,
                string.Join("; ", (wynik.bledyWalidacji ?? new BladWalidacji[0]).Select(b => b.opisBledu)));
        }

        [Fact]
        public void NiezgodnySkrotDokumentuJestWskazanyWBledach()
        {
            Wynik wynik = Wyslij(Przyklad.Sha512(new byte[] { 0 }));

            BladWalidacji blad = Assert.Single(wynik.bledyWalidacji);
            Assert.Equal(7, blad.kodBledu);
            Assert.Contains("akt.pdf", blad.opisBledu);
            // The path ends at the digest of document 1, the only one sent.
            Assert.EndsWith("dokumentyElektroniczne[1]/skrotDokumentuSHA512", blad.sciezka);
        }

        [Fact]
        public void BrakUslugiDajeJedenBladZKodem1()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            {
                // Nothing listens on the fresh port, yet Send returns a result with one error
                // instead of throwing.
                Wynik wynik = new WSSender().Send("http://127.0.0.1:" + Siec.WolnyPort() + "/ImportWnioskuService", Siec.Certyfikat(tmp.Sciezka), Przyklad.Wniosek(), new DokumentElektroniczny[0]);

                BladWalidacji blad = Assert.Single(wynik.bledyWalidacji);
                Assert.Equal(1, blad.kodBledu);
                Assert.False(string.IsNullOrEmpty(blad.opisBledu));
            }
        }
    }
}
