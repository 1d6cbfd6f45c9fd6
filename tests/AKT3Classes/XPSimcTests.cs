/*
 * Tests XPSimc, the table of towns, in four ways: the built-in data, a full SIMC file that
 * replaces it, a changes file that splits a town's record into validity periods, and word search
 * through GetLike. It also checks that UpdateFirst refuses an empty file and writes nothing in its
 * check mode. Each test first loads the six built-in towns, so it does not depend on the order in
 * which the others run.
 */
using System;
using System.Linq;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using DevExpress.Xpo;
using Xunit;

namespace Tests.AKT3Classes
{
    [Collection(BazyAkt3.Nazwa)]
    public class XPSimcTests
    {
        /// <summary>
        /// The third row has no WOJ, POW, GMI or RODZ_GMI. The table afterwards holds only Kraków
        /// and Warszawa, so that row is not stored.
        /// </summary>
        const string Simc = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<SIMC><catalog name=""SIMC"" type=""all"" date=""2024-01-01"">
<row><WOJ>12</WOJ><POW>61</POW><GMI>01</GMI><RODZ_GMI>1</RODZ_GMI><RM>96</RM><MZ>1</MZ><NAZWA>Kraków</NAZWA><SYM>0950463</SYM><SYMPOD>0950463</SYMPOD><STAN_NA>2024-01-01</STAN_NA></row>
<row><WOJ>14</WOJ><POW>65</POW><GMI>01</GMI><RODZ_GMI>1</RODZ_GMI><RM>96</RM><MZ>1</MZ><NAZWA>Warszawa</NAZWA><SYM>0918123</SYM><SYMPOD>0918123</SYMPOD><STAN_NA>2024-01-01</STAN_NA></row>
<row><WOJ></WOJ><POW></POW><GMI></GMI><RODZ_GMI></RODZ_GMI><RM>01</RM><MZ>1</MZ><NAZWA>Bez gminy</NAZWA><SYM>0000001</SYM><SYMPOD>0000001</SYMPOD><STAN_NA>2024-01-01</STAN_NA></row>
</catalog></SIMC>";

        /// <summary>
        /// Its effects are checked below: Kraków gets a new name from 2025-01-01, Warszawa's period
        /// ends on 2024-12-31, and Nowa Osada is active in 2025.
        /// </summary>
        const string Zmiany = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<zmiany>
<zmiana><TypKorekty>Z</TypKorekty><WojPrzed>12</WojPrzed><PowPrzed>61</PowPrzed><GmiPrzed>01</GmiPrzed><RodzPrzed>1</RodzPrzed><Identyfikator>0950463</Identyfikator>
<IdentyfikatorMiejscowosciPodstawowejPrzed>0950463</IdentyfikatorMiejscowosciPodstawowejPrzed><NazwaPrzed>Kraków</NazwaPrzed><RodzajMiejscowosciPrzed>96</RodzajMiejscowosciPrzed><CzyNazwaZwyczajowaPrzed>1</CzyNazwaZwyczajowaPrzed><StanPrzed>2024-01-01</StanPrzed>
<WojPo>12</WojPo><PowPo>61</PowPo><GmiPo>01</GmiPo><RodzPo>1</RodzPo><IdentyfikatorMiejscowosciPodstawowejPo>0950463</IdentyfikatorMiejscowosciPodstawowejPo><NazwaPo>Kraków Nowy</NazwaPo><RodzajMiejscowosciPo>96</RodzajMiejscowosciPo><CzyNazwaZwyczajowaPo>1</CzyNazwaZwyczajowaPo><StanPo>2025-01-01</StanPo></zmiana>
<zmiana><TypKorekty>U</TypKorekty><WojPrzed>14</WojPrzed><PowPrzed>65</PowPrzed><GmiPrzed>01</GmiPrzed><RodzPrzed>1</RodzPrzed><Identyfikator>0918123</Identyfikator>
<IdentyfikatorMiejscowosciPodstawowejPrzed>0918123</IdentyfikatorMiejscowosciPodstawowejPrzed><NazwaPrzed>Warszawa</NazwaPrzed><RodzajMiejscowosciPrzed>96</RodzajMiejscowosciPrzed><CzyNazwaZwyczajowaPrzed>1</CzyNazwaZwyczajowaPrzed><StanPrzed>2024-01-01</StanPrzed><StanPo>2025-01-01</StanPo></zmiana>
<zmiana><TypKorekty>D</TypKorekty><WojPrzed></WojPrzed><PowPrzed></PowPrzed><GmiPrzed></GmiPrzed><RodzPrzed></RodzPrzed><Identyfikator>0000002</Identyfikator>
<IdentyfikatorMiejscowosciPodstawowejPrzed></IdentyfikatorMiejscowosciPodstawowejPrzed><NazwaPrzed></NazwaPrzed><RodzajMiejscowosciPrzed></RodzajMiejscowosciPrzed><CzyNazwaZwyczajowaPrzed></CzyNazwaZwyczajowaPrzed><StanPrzed></StanPrzed>
<WojPo>12</WojPo><PowPo>61</PowPo><GmiPo>01</GmiPo><RodzPo>1</RodzPo><IdentyfikatorMiejscowosciPodstawowejPo>0950463</IdentyfikatorMiejscowosciPodstawowejPo><NazwaPo>Nowa Osada</NazwaPo><RodzajMiejscowosciPo>04</RodzajMiejscowosciPo><CzyNazwaZwyczajowaPo>0</CzyNazwaZwyczajowaPo><StanPo>2025-01-01</StanPo></zmiana>
</zmiany>";

        /// <summary>
        /// One day on each side of 2025-01-01, the StanPo date of every change, so each query meets
        /// exactly one period.
        /// </summary>
        static readonly DateTime Dzien2024 = new DateTime(2024, 6, 1), Dzien2025 = new DateTime(2025, 6, 1);

        [Fact]
        public void WbudowaneDane_PotemPlikSimcIZmiany_OkresyWaznosciWOdpowiedziach()
        {
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                Assert.True(XPSimc.LoadData(s));
                Assert.Equal(6, XPSimc.GetAll(s).Count);
                Assert.Equal("Łódź", XPSimc.GetByKod("0958111", DateTime.Today, s).Single().Nazwa);

                // With one kind row and one TERC row, the NazwaIdx that UpdateFirst builds can be
                // traced. The Kraków row's RM 96 gives "miasto", and its WOJ 12, POW 61, GMI 01
                // and RODZ_GMI 1 give the TERC code 1261011 and its name "Kraków małopolskie".
                XpoUtils.ClearTable<XPSimcRodz>(s);
                XpoUtils.ClearTable<XPTerc>(s);
                new XPSimcRodz(s) { Kod = "96", Nazwa = "miasto" }.Save();
                new XPTerc(s) { Kod = "1261011", NazwaIdx = "Kraków małopolskie" }.Save();

                Assert.True(XPSimc.UpdateFirst(Simc, s));
                Assert.Equal(new[] { "Kraków", "Warszawa" }, XPSimc.GetAll(s).Select(x => x.Nazwa).OrderBy(x => x));
                XPSimc krakow = XPSimc.GetByKod("0950463", Dzien2024, s).Single();
                Assert.Equal("0950463 Kraków miasto Kraków małopolskie", krakow.NazwaIdx);
                // The start date is 1999-01-01, not the catalog's STAN_NA of 2024-01-01.
                Assert.Equal(new DateTime(1999, 1, 1), krakow.AktywneOd);

                Assert.True(XPSimc.UpdateChanges(Zmiany, s));
                // The change adds a record instead of overwriting one: the 2024 day still gets the
                // old name and the 2025 day the new one.
                Assert.Equal("Kraków", XPSimc.GetByKod("0950463", Dzien2024, s).Single().Nazwa);
                XPSimc nowy = XPSimc.GetByKod("0950463", Dzien2025, s).Single();
                Assert.Equal("Kraków Nowy", nowy.Nazwa);
                Assert.Equal(new DateTime(2025, 1, 1), nowy.AktywneOd);
                Assert.Equal(new[] { "Kraków", "Warszawa" }, XPSimc.GetActive(Dzien2024, s).Select(x => x.Nazwa));
                Assert.Equal(new[] { "Kraków Nowy", "Nowa Osada" }, XPSimc.GetActive(Dzien2025, s).Select(x => x.Nazwa));
                Assert.Equal(new DateTime(2024, 12, 31), XPSimc.GetByKod("0918123", Dzien2024, s).Single().AktywneDo);
            }
        }

        [Fact]
        public void GetLike_SlowaGminaIDzienZParametrow()
        {
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                XPSimc.LoadData(s);
                // Names that GetLike returns for a word list, a TERC code and a day.
                string[] Nazwy(string slowa, string kodTerc, DateTime dzien) => XPSimc.GetLike(slowa, kodTerc, dzien, s).Select(x => x.Nazwa).ToArray();

                // Both fragments must occur, and "14" keeps only towns under that code. The call
                // with "10" further down keeps Łódź alone, although "a" occurs in several names.
                Assert.Equal(new[] { "Warszawa" }, Nazwy("wa; rsz", "14", DateTime.Today));
                // A digit fragment matches Kraków through the first four digits of its code
                // 0950463.
                Assert.Equal(new[] { "Kraków" }, Nazwy("0950", "", DateTime.Today));
                Assert.Equal(new[] { "Łódź" }, Nazwy("a", "10", DateTime.Today));
                // A blank word list and an empty code return all six towns, ordered by name.
                Assert.Equal(new[] { "Gdańsk", "Kraków", "Łódź", "Poznań", "Warszawa", "Wrocław" }, Nazwy(" ", "", DateTime.Today));
                Assert.Empty(Nazwy("ków", "14", DateTime.Today));
                // Kraków is not found on the day before 1999-01-01.
                Assert.Empty(Nazwy("Kraków", "", new DateTime(1998, 12, 31)));
                // The quote and the SQL text are taken as a plain fragment and match no town.
                Assert.Empty(Nazwy("ab' OR '1'='1", "", DateTime.Today));
            }
        }

        [Fact]
        public void UpdateFirst_OdrzuconyPlikIKontrolaNieZmieniajaTabeli()
        {
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                XPSimc.LoadData(s);

                // A catalog without rows is refused with false, and the six towns stay.
                Assert.False(XPSimc.UpdateFirst(@"<SIMC><catalog name=""SIMC"" type=""all"" date=""2024-01-01""></catalog></SIMC>", s));
                Assert.Equal(6, XPSimc.GetAll(s).Count);
                // With true as the third argument, the full file is accepted yet nothing is
                // written.
                Assert.True(XPSimc.UpdateFirst(Simc, s, true));
                Assert.Equal(6, XPSimc.GetAll(s).Count);
            }
        }
    }
}
