/*
 * Checks the NordeZa layer apart from the windows: AppKonf saving and loading, the SlowDict
 * dictionaries, the wrapper classes that turn application data into display text, and saving and
 * reading back applications with WniosekStorageUtils. The wrapper tests compare exact strings, so
 * the spacing, separators and number padding in the expected values are part of each wrapper's
 * format. The storage and configuration tests work inside a TymczasowyFolder, so each of them gets
 * its own files.
 */
using AKT3.Classes.Xml;
using EKW.Classes.Utils;
using NordeZa;
using NordeZa.WnioskiStorage;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class AppKonfTests
    {
        [Fact]
        public void ZapisanaKonfiguracjaWczytujeSieZTymiSamymiWartosciami()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            {
                AppKonf konf = new AppKonf()
                {
                    WebServiceAdress = "http://127.0.0.1:8735/ImportWnioskuService",
                    AdresyWebservices = new[] { new WebserviceAdress() { Nazwa = "EKW", Adres = "http://127.0.0.1:8735/ImportWnioskuService" } },
                    Wersja = "1.0",
                    Konfig = new Konfiguracja()
                };
                // Save returns true on success. The test requires it before reading back, so a
                // failed write shows up here rather than as mismatched values.
                Assert.True(AppKonf.Save(konf, tmp["App.cfg"]));

                AppKonf wczytana = AppKonf.Load(tmp["App.cfg"]);

                Assert.Equal(konf.WebServiceAdress, wczytana.WebServiceAdress);
                // ToString of an address entry gives its Nazwa, not its Adres.
                Assert.Equal("EKW", wczytana.AdresyWebservices.Single().ToString());
                Assert.Equal(konf.AdresyWebservices[0].Adres, wczytana.AdresyWebservices[0].Adres);
                Assert.Equal("1.0", wczytana.Wersja);
                // Load also stores the path it read in the static AppCfgFileNameLoaded.
                Assert.Equal(tmp["App.cfg"], AppKonf.AppCfgFileNameLoaded);
            }
        }

        [Fact]
        public void BrakujacyPlikJestKopiowanyZFolderuEKWProgramu()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            {
                // No file exists before this call; afterwards one does, and its address is a local
                // one.
                AppKonf wczytana = AppKonf.Load(tmp["App.cfg"]);

                Assert.True(File.Exists(tmp["App.cfg"]));
                Assert.StartsWith("http://127.0.0.1:", wczytana.WebServiceAdress);
            }
        }

        [Fact]
        public void PlikKtoregoNieMaINieDaSieDostarczycDajeNull()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (ZamykaczOkien okna = new ZamykaczOkien())
            {
                // The folder brak is never created, so Load returns null, and ZamykaczOkien closes
                // exactly one window during the call.
                Assert.Null(AppKonf.Load(Path.Combine(tmp.Sciezka, "brak", "App.cfg")));
                Assert.Single(okna.Zamkniete);
            }
        }
    }

    public class SlowDictTests
    {
        [Fact]
        public void KazdySlownikWczytujeSieZeSwojegoPlikuWFolderzeProgramu()
        {
            // InitPath must return true before any dictionary is read. The checks below sample one
            // known entry per dictionary or only require it to be non-empty.
            Assert.True(SlowDict.InitPath());

            Assert.Contains(SlowDict.RodzajIzb.Items, x => x.Value == "pokój");
            Assert.Contains(SlowDict.PomieszczeniaPrzynalezne.Items, x => x.Value == "piwnica");
            Assert.Equal("tereny mieszkaniowe", SlowDict.Korzystania.Items.Single(x => x.Value == "B").Opis);
            Assert.Equal("małopolskie", SlowDict.Wojewodztw.Items.Single(x => x.Value == "12").Opis);
            // Districts carry their voivodeship code in Param, so filtering on 12 keeps that
            // voivodeship's districts. OrderBy makes the comparison independent of file order.
            Assert.Equal(new[] { "1206", "1261" }, SlowDict.Powiatow.Items.Where(x => x.Param == "12").Select(x => x.Value).OrderBy(x => x));
            // The gmina is matched on its own code and the district code together: with 1261 it is
            // found, and with 1465 the same code finds nothing.
            Assert.Equal("Kraków", SlowDict.Gmin.getAllItemsWithParameters("1261011", "1261")[0].Opis);
            Assert.Empty(SlowDict.Gmin.getAllItemsWithParameters("1261011", "1465"));
            Assert.NotEmpty(SlowDict.Przeznaczenia.Items);
            Assert.NotEmpty(SlowDict.StanyWCzasieZalozenia.Items);
            Assert.NotEmpty(SlowDict.PrzeznaczenieLokalu.Items);
            Assert.NotEmpty(SlowDict.RodzajWspolnosci.Items);
            Assert.NotEmpty(SlowDict.StanPrzejsciowy.Items);
            Assert.Equal("hipoteka umowna", SlowDict.RodzajHipoteki.Items.Single(x => x.Value == "umowna").Opis);
            Assert.Equal("euro", SlowDict.Walut.Items.Find(x => x.Value == "EUR").Opis);

            // A WKW entry points to its court through IdSSD, which matches Id in Sadow.
            var wkw = SlowDict.WKW.Items.Single(x => x.Kod == "KR1P");
            Assert.Equal("IV Wydział Ksiąg Wieczystych", wkw.Numer);
            Assert.Equal("Sąd Rejonowy dla Krakowa-Podgórza w Krakowie", SlowDict.Sadow.Items.Find(x => x.Id == wkw.IdSSD).Nazwa);
        }
    }

    public class WierszeWyswietlaniaTests
    {
        /// <summary>
        /// Wraps any request item at ordinal 3, which appears as the '3. ' prefix of
        /// RozszerzonaNazwa.
        /// </summary>
        private static ZadanieRozszerzony Zadanie(object item)
        {
            return new ZadanieRozszerzony(new ZadanieDoWnioskuNotariuszaTyp() { liczbaPorzadkowa = 3, Item = item });
        }

        [Fact]
        public void ZadanieRozszerzonyNazywaRodzajePodtypyIKsiegi()
        {
            ZadanieRozszerzony z1 = Zadanie(new NotZadanieRodzaj1Typ() { zawartoscZadania = new NotZadanieRodzaj1ZawartoscTyp() { Item = new NotZadanieRodzaj1Podtyp7Typ() } });
            // The extended name joins the ordinal, kind and subtype names, trailing space
            // included. A request to found a book has no book number yet, so NumerKW shows '-'.
            Assert.Equal("3. Żądanie założenia księgi wieczystej Spółdzielcze własnościowe prawo do lokalu ", z1.RozszerzonaNazwa);
            Assert.Equal("-", z1.NumerKW);

            Assert.Equal("Żądanie założenia KW w wyniku odłączenia z jednej lub kilku KW", Zadanie(new NotZadanieRodzaj2Typ()).NazwaZadania);
            Assert.StartsWith("Żądanie odłączenia części", Zadanie(new NotZadanieRodzaj3Typ()).NazwaZadania);
            // For kind 4 the item is a number, and the book column shows the request it refers to.
            Assert.Equal("Żądanie nr. 2", Zadanie(new NotZadanieRodzaj4Typ() { Item = 2 }).NumerKW);
            Assert.Equal("Przekształcenie nieruchomości budynkowej w nieruchomość gruntową", Zadanie(new NotZadanieRodzaj5Typ() { Item = new NotZadanieRodzaj5Podtyp4Typ() }).TypKsiegi);
            Assert.Equal("Wpis/zmiana/wykreślenie hipoteki łącznej ", Zadanie(new NotZadanieRodzaj6Typ() { Item = new NotZadanieRodzaj6Podtyp1Typ() }).TypKsiegi);

            ZadanieRozszerzony z64 = Zadanie(new NotZadanieRodzaj6Typ()
            {
                Item = new NotZadanieRodzaj6Podtyp4Typ() { ksiegaBudynku = new NotZadanieRodzaj6Podtyp4TypKsiegaBudynku() { Item = new NumerKWTyp() { kodWydzialu = "KR1P", numer = "12345", cyfraKontrolna = "6" } } }
            });
            // The number is zero-padded to eight digits, so 12345 becomes 00012345, placed between
            // the court code and the check digit.
            Assert.Equal("KR1P/00012345/6", z64.NumerKW);

            ZadanieRozszerzony z7 = Zadanie(new NotZadanieRodzaj7Typ() { Item = new PozycjaDzKWTyp() { kodWKW = "KR1P", numer = 123, rok = 2026 } });
            Assert.Equal("Żądanie wpisu / zmiany / wykreślenia w księdze istniejącej", z7.NazwaZadania);
            // A DzKW position shows as DzKW, court code, number padded to eight digits and year,
            // so 123 becomes 00000123.
            Assert.Equal("DzKW/KR1P/00000123/2026", z7.NumerKW);
        }

        [Fact]
        public void WnioskodawcaIUczestnikPokazujaOsobeInstytucjeIAdres()
        {
            DaneAdresoweTyp adres = new DaneAdresoweTyp() { kraj = "PL", miejscowosc = "Kraków", ulica = "Długa", nrDomu = "5", nrLokalu = "2", kodPocztowy = "30-001" };
            Wnioskodawca osoba = new Wnioskodawca(new WnioskodawcaPostepowaniaPozwoleniaTyp()
            {
                lp = 4,
                adresDoreczenia = adres,
                Item = new PelneDaneOsoboweTyp() { imie1 = "Jan", imie2 = "Maria", nazwisko1 = "Kowalski", nazwisko2 = "Nowak" }
            });
            // Names are joined with ', ' in the order first name, second name, surname, second
            // surname; empty parts keep their separators.
            Assert.Equal("Jan, Maria, Kowalski, Nowak", osoba.NazwaWnioskodawcy);
            // Country, town and street are joined by ', '. Then come two spaces, the house number
            // and '/flat' when a flat is given, then two spaces and the postal code. The
            // participant below has an empty flat and so loses the '/'.
            Assert.Equal("PL, Kraków, Długa  5/2  30-001", osoba.AdresDoreczen);
            // Typ is O for a person and F for an institution, as below.
            Assert.Equal("O", osoba.Typ);
            Assert.Equal(4, osoba.Lp);

            UczestnikPostepowania firma = new UczestnikPostepowania(new UczestnikPostepowaniaNotariuszTyp()
            {
                adresDoreczenia = new DaneAdresoweTyp() { kraj = "PL", miejscowosc = "Kraków", ulica = "Długa", nrDomu = "5", nrLokalu = "", kodPocztowy = "30-001" },
                Item = new DaneInstytucjiTyp() { nazwa = "Bud-Pol sp. z o.o.", siedziba = "Kraków" }
            });
            // An institution shows its name and seat.
            Assert.Equal("Bud-Pol sp. z o.o., Kraków", firma.NazwaWnioskodawcy);
            Assert.Equal("PL, Kraków, Długa  5  30-001", firma.AdresDoreczen);
            Assert.Equal("F", firma.Typ);
        }

        [Fact]
        public void WlascicielRozszerzonyOpisujeKazdyRodzajWlascicielaZUdzialami()
        {
            UdzialTyp[] udzial = { new UdzialTyp() { wielkoscDzielna = "1", wielkoscDzielnik = "2", rodzajWspolnosci = "współwłasność" } };
            WlascicielRozszerzony osoba = new WlascicielRozszerzony(new DaneWlascicielaTyp()
            {
                lp = 1,
                Item = new OsobaFizycznaDaneWlascicielaTyp() { imie1 = "Jan", nazwisko1 = "Kowalski", nazwisko2 = "Nowak", pesel = "80010112345", udzial = udzial }
            });
            Assert.Equal("OSOBA FIZYCZNA", osoba.Typ);
            // A natural person's data are the names and PESEL separated by single spaces.
            Assert.Equal("Jan Kowalski Nowak 80010112345", osoba.Dane);
            // Each share renders as dividend/divisor, kind of co-ownership and '; ', so even a
            // single share ends with the separator.
            Assert.Equal("1/2 współwłasność; ", osoba.Udzial);

            Assert.Equal("PODMIOT NIEBĘDĄCY OSOBĄ FIZYCZNĄ", new WlascicielRozszerzony(new DaneWlascicielaTyp() { Item = new OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp() }).Typ);
            Assert.Equal("SKARB PAŃSTWA", new WlascicielRozszerzony(new DaneWlascicielaTyp() { Item = new SkarbPanstwaDaneWlascicielaTyp() }).Typ);
            Assert.StartsWith("JEDNOSTKA SAMORZĄDU", new WlascicielRozszerzony(new DaneWlascicielaTyp() { Item = new JednostkaSamorzTerytDaneWlascicielaTyp() }).Typ);

            // UstawLp sets the displayed Lp, a string, and the wrapped owner's lp together.
            osoba.UstawLp(7);
            Assert.Equal("7", osoba.Lp);
            Assert.Equal(7, osoba.Wlasciciel.lp);
        }

        [Fact]
        public void DokumentPodstawowyRozszerzonyOpisujeRodzajIPolozenie()
        {
            DokumentPodstawowyRozszerzony akt = new DokumentPodstawowyRozszerzony(new DokumentPodstawyNotariuszTyp()
            {
                lp = 2,
                Item = new DokumentAktNotarialnyTyp() { tytulAktu = "Umowa sprzedaży", numerRepA = "1234/2026" },
                Items = new object[] { "Kraków ", new NumerKWTypPodstawowy() { kodWydzialu = "KR1P", numer = "12345", cyfraKontrolna = "6" } }
            });
            // Polozenie concatenates the items in order, with the KW number formatted as above;
            // the space after Kraków comes from the item itself.
            Assert.Equal(new[] { "2", "AKT NOTARIALNY", "Umowa sprzedaży", "1234/2026", "Kraków KR1P/00012345/6" },
                new[] { akt.Lp, akt.Rodzaj, akt.Nazwa, akt.Dane, akt.Polozenie });

            DokumentPodstawowyRozszerzony decyzja = new DokumentPodstawowyRozszerzony(new DokumentPodstawyNotariuszTyp()
            {
                Item = new DokumentDecyzjaAdministracyjnaTyp() { rodzajDecyzji = "pozwolenie", numerDecyzji = "45", oznaczenieOrganu = "Starosta" }
            });
            Assert.Equal("DECYZJA ADMINISTRACYJNA", decyzja.Rodzaj);
            // Decision data are its number and authority separated by a space; the kind of
            // decision is not included.
            Assert.Equal("45 Starosta", decyzja.Dane);
            Assert.Equal("ORZECZENIE SĄDU", new DokumentPodstawowyRozszerzony(new DokumentPodstawyNotariuszTyp() { Item = new DokumentOrzeczenieSaduTyp() }).Rodzaj);
            Assert.Equal("INNA PODSTAWA", new DokumentPodstawowyRozszerzony(new DokumentPodstawyNotariuszTyp() { Item = new DokumentInnaPodstawaTyp() }).Rodzaj);
            Assert.Equal("PODSTAWA OZNACZENIA", new DokumentPodstawowyRozszerzony(new DokumentPodstawyNotariuszTyp() { Item = new DokumentPodstawaOznaczeniaTyp() }).Rodzaj);
        }

        [Fact]
        public void WniosekStorageRozszerzonyPokazujeNazweNumerIWyslanie()
        {
            WniosekStorage ws = new WniosekStorage() { Wniosek = Przyklad.Wniosek(), Status = 0, dataZapisu = new DateTime(2026, 12, 2) };
            WniosekStorageRozszerzony wiersz = new WniosekStorageRozszerzony(ws, 1);
            Assert.Equal("Założenie KW dla działki 12/3", wiersz.NazwaWniosku);
            Assert.Equal("1234/2026", wiersz.NumerRepA);
            // Status 0 gives no text and 1 gives Wysłany; assigning WniosekStorage again refreshes
            // what the row shows.
            Assert.Null(wiersz.Status);
            // The date shown is the storage's dataZapisu.
            Assert.Equal(new DateTime(2026, 12, 2), wiersz.DataOstatniejZmiany);

            ws.Status = 1;
            wiersz.WniosekStorage = ws;
            Assert.Equal("Wysłany", wiersz.Status);
        }
    }

    public class WniosekStorageTests
    {
        [Fact]
        public void ZapisanyWniosekWczytujeSieZTymiSamymiWartosciami()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            {
                byte[] plik = { 1, 2, 3, 4 };
                WniosekStorage ws = new WniosekStorage()
                {
                    Id = 7,
                    FileName = tmp["wniosek7.xml"],
                    Wniosek = Przyklad.Wniosek(new DokumentElektronicznyTyp() { lp = 1, nazwaPliku = "akt.pdf", nazwaDokumentu = "Akt", skrotDokumentuSHA512 = Przyklad.Sha512(plik) }),
                    dokumentElektroniczny = new[] { new DokumentElektroniczny() { nazwaPliku = "akt.pdf", tresc = plik } }
                };
                // Zapisz writes to FileName inside the temporary folder. WczytajWszystkie reads
                // the folder back, and Single requires this application to be the only one there.
                WniosekStorageUtils.Zapisz(ws);

                WniosekStorage wczytany = WniosekStorageUtils.WczytajWszystkie(tmp.Sciezka).Single();

                // Equal serialized XML covers every field at once. The checks below also look
                // inside choice items and at the attachment bytes.
                Assert.Equal(XmlUtils.Serialize(ws), XmlUtils.Serialize(wczytany));
                var wn = (WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)wczytany.Wniosek.trescWniosku.Item;
                var podtyp = (NotZadanieRodzaj1Podtyp1Typ)((NotZadanieRodzaj1Typ)wn.zadaniaDoWniosku[0].Item).zawartoscZadania.Item;
                Assert.Equal("KR1P", podtyp.oznaczenieWydzialu.kodWydzialu);
                Assert.Equal("80010112345", ((PelneDaneOsoboweTyp)wn.naglowekWniosku.wnioskodawcyNotariusza[0].Item).Items[0]);
                Assert.Equal(plik, wczytany.dokumentElektroniczny[0].tresc);
                // This date is set by Przyklad.Wniosek.
                Assert.Equal(new DateTime(2026, 12, 1), wn.naglowekWniosku.daneAktuNotarialnego.dataSporzadzenia);
            }
        }
    }
}
