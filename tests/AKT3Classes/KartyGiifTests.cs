/*
 * Builds a deed with fees and archived clients, then fills a card of each GIIF version,
 * TrNotarialna and TrNotarialna2, with Init from that deed. It checks the amount, title,
 * disposition and parties that Init takes over. It also checks that each version comes back
 * unchanged from its own Serialize/Deserialize and from the ToKartaTr/FromKartaTr conversion.
 */
using System;
using AKT3.Classes.GiiF;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using AKT3.Classes.Xml;
using DevExpress.Xpo;
using Xunit;
using N = AKT3.Classes.GiiF.TrNotarialna;
using S = AKT3.Classes.GiiF.TrNotarialna2;

namespace Tests.AKT3Classes
{
    [Collection(BazyAkt3.Nazwa)]
    public class KartyGiifTests
    {
        /// <summary>
        /// Czynność z dwiema opłatami (jedna z wartością przedmiotu) i dwoma klientami: osobą, której
        /// PESEL i dowód są tylko w opisie, i spółką.
        /// </summary>
        internal static XPCzynnosc Czynnosc(Session s, string numer)
        {
            // The deed is saved first so that Id_czynnosci is set for the fees and clients that
            // refer to it.
            var c = new XPCzynnosc(s) { Numer_repertorium = numer, Numer_aktu = 77, Tytul = "Umowa sprzedaży", Data = new DateTime(2025, 11, 3) };
            c.Save();
            // The asserts below expect Kwota 420000, title 01 and disposition 1, which are the
            // values of this fee. The second fee has a subject value of 0.
            new XPOplata(s) { Id_czynnosci = c.Id_czynnosci, WartoscPrzedmiotu = 420000, GiifTytul = "01", GiifDyspozycja = "1" }.Save();
            new XPOplata(s) { Id_czynnosci = c.Id_czynnosci, WartoscPrzedmiotu = 0, GiifTytul = "99", GiifDyspozycja = "2" }.Save();
            // The PESEL and ID card number of this person appear only in Opis. The card assert
            // expects them parsed out, with DO as the document type and the two given names split.
            new XPKlient_archiwum(s)
            {
                Id_czynnosci = c.Id_czynnosci, Imie = "Anna Maria", Nazwisko = "Nowak", Kod_pocztowy = "00-950", Miejscowosc = "Warszawa",
                Ulica = "Długa", Numer_domu = "5", Numer_lokalu = "12", Kraj = "PL",
                Opis = "Anna Maria Nowak, PESEL 80010112345, legitymująca się dowodem osobistym ABC 123456"
            }.Save();
            new XPKlient_archiwum(s) { Id_czynnosci = c.Id_czynnosci, Nazwa = "Lokale Praskie sp. z o.o.", Kod_pocztowy = "03-700", Miejscowosc = "Warszawa", Kraj = "PL" }.Save();
            return c;
        }

        [Fact]
        public void KartaKazdejWersjiZCzynnosci_ZapisanaIOdczytanaRowna()
        {
            // A random suffix keeps the repertory number unique in the shared database.
            string numer = "A " + Guid.NewGuid().ToString("N").Substring(0, 8) + "/2025";
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                XPCzynnosc czynnosc = Czynnosc(s, numer);
                var karta = new N.TrNotarialna();
                karta.Init(czynnosc.Id_czynnosci);

                // Identifikator joins the repertory number and the deed id with a space.
                Assert.Equal(numer + " " + czynnosc.Id_czynnosci, karta.Identifikator);
                Assert.Equal(420000m, karta.Kwota);
                Assert.Equal("01 umowa sprzedaży", karta.Tytul.NameS);
                Assert.Equal("1", karta.Dyspozycja.Value);
                N.Przedmiot przedmiot = Assert.Single(karta.Przedmioty);
                // DanePodmiotu keeps the order of the clients: index 0 is the person and index 1
                // is the company.
                var osoba = ((N.ZleceniodawcaOsFizyczna)przedmiot.DanePodmiotu[0].Zleceniodawca).Osoba;
                Assert.Equal(("Anna", "Maria", "80010112345", "DO", "ABC 123456", "Długa 5 m. 12"),
                    (osoba.ImiePierwsze, osoba.ImieDrugie, osoba.PESEL, osoba.RodzajDokumentu.Value, osoba.SeriaINumerDokumentu, osoba.AdresZamieszkania.Ulica));
                Assert.Equal("Lokale Praskie sp. z o.o.", ((N.ZleceniodawcaOsPrawna)przedmiot.DanePodmiotu[1].Zleceniodawca).Osoba.NazwaPodmiotu);

                // Each format is serialized, read back and serialized again. Equal strings show
                // that no field was lost on the way.
                string xml = karta.Serialize();
                Assert.Equal(xml, N.TrNotarialna.Deserialize(xml).Serialize());
                string kartaTr = XmlUtils.Serialize(karta.ToKartaTr());
                var odczytana = new N.TrNotarialna();
                odczytana.FromKartaTr(XmlUtils.Deserialize<AKT3.Classes.GiiF.Notarialna.TKartaTr>(kartaTr));
                Assert.Equal(kartaTr, XmlUtils.Serialize(odczytana.ToKartaTr()));
                Assert.Equal("01 umowa sprzedaży", odczytana.Tytul.NameS);

                // Druga karta tej samej czynności dostaje kolejny numer czynności.
                new XPGiifTransakcja(s) { Czynnosc = czynnosc, Identyfikator = karta.Identifikator, Transakcja = karta }.Save();
                var starsza = new S.TrNotarialna();
                starsza.Init(czynnosc.Id_czynnosci);
                Assert.Equal(czynnosc.Id_czynnosci + "/1", starsza.NumerCzynnosci);
                // The older version still gets both clients, under a single Przedmiot.
                Assert.Equal(2, Assert.Single(starsza.Przedmioty).DanePodmiotu.Count);

                xml = starsza.Serialize();
                Assert.Equal(xml, S.TrNotarialna.Deserialize(xml).Serialize());
                kartaTr = XmlUtils.Serialize(starsza.ToKartaTr());
                var odczytanaStarsza = new S.TrNotarialna();
                // Each version has its own TKartaTr type; this one comes from the Notarialna2
                // namespace.
                odczytanaStarsza.FromKartaTr(XmlUtils.Deserialize<AKT3.Classes.GiiF.Notarialna2.TKartaTr>(kartaTr));
                Assert.Equal(kartaTr, XmlUtils.Serialize(odczytanaStarsza.ToKartaTr()));
            }
        }
    }
}
