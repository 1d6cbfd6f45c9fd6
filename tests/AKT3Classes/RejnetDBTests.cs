/*
 * Creates a Klienci table in the PostgreSQL RejNetOffice database and checks that RejnetDB imports
 * its rows as XPKlient records. Each record is tagged in Komentarz with its source ID, and its
 * name is split into surname and given names. The import also maps country, document type and
 * parents' names. A second import with checking must add nothing. A second test expects Connected
 * to be false when no server is listening.
 */
using AKT3.Classes.Import.Rejnet;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace Tests.AKT3Classes
{
    [Collection(BazyAkt3.Nazwa)]
    public class RejnetDBTests
    {
        /// <summary>
        /// Points at the database that RejnetDB reads, so the rows created here are the ones the
        /// import counts.
        /// </summary>
        const string Rejnet = "XpoProvider=Postgres;Server=127.0.0.1;User ID=postgres;Password=postgres;Database=RejNetOffice;Encoding=UTF8;Port=5432;";

        [Fact]
        public void KlienciImport_TworzyKlientowAPonownyZeSprawdzeniemNieDodajeNic()
        {
            using (var rejnet = new Session(XpoDefault.GetDataLayer(Rejnet, AutoCreateOption.DatabaseAndSchema)))
            {
                // The table is dropped and created again so that exactly three rows exist and
                // KlienciCnt returns 3.
                rejnet.ExecuteNonQuery("DROP TABLE IF EXISTS \"Klienci\"");
                rejnet.ExecuteNonQuery("CREATE TABLE \"Klienci\" (\"ID\" integer PRIMARY KEY, \"strNazwa1\" varchar(200), \"Adres_strKodPoczt\" varchar(10),"
                    + " \"Adres_strMiejscowosc\" varchar(100), \"Adres_strUlica\" varchar(100), \"Adres_strNrDomu\" varchar(20), \"Adres_strKraj\" varchar(50),"
                    + " \"Identyfikator_strPesel\" varchar(11), \"Identyfikator_intTypDokT\" integer, \"Identyfikator_strNumerDokT\" varchar(30), \"strRodziceImiona\" varchar(100))");
                rejnet.ExecuteNonQuery("INSERT INTO \"Klienci\" VALUES"
                    + " (7, 'Kowalski Jan Piotr', '31-001', 'Kraków', 'Rynek Główny', '1', 'Niemcy', '80010112345', 2, 'AB1234567', 'Adam, Ewa'),"
                    + " (9, 'Notarpol', '', '', '', '', '', '', 0, '', ''),"
                    + " (11, 'Nowak  Anna', '', '', '', '', '', '', 0, '', '')");
                // UpdateSchema for RejKlient runs after the table exists, so XPO only adds what
                // its mapping lacks.
                rejnet.UpdateSchema(typeof(RejKlient));
            }
            using (Session s = NotarisXDB.SesionNew(false, false))
                s.ExecuteNonQuery("DELETE FROM klient WHERE Komentarz LIKE '<RejnetKlienciID>%'");

            var import = new RejnetDB();
            Assert.True(import.Connected());
            Assert.Equal(3, import.KlienciCnt());
            // The first run adds all three rows. The second run with checking finds each tag
            // already present and adds 0.
            Assert.Equal(3, import.KlienciImport(true));
            Assert.Equal(0, import.KlienciImport(true));

            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                var osoba = s.FindObject<XPKlient>(new BinaryOperator("Komentarz", "<RejnetKlienciID>7</RejnetKlienciID>"));
                // The name field is split into surname, first given name and second given name.
                Assert.Equal(("Kowalski", "Jan", "Piotr", 1), (osoba.Nazwisko, osoba.Imie, osoba.Imie2, osoba.Rodzaj));
                // The country text fills both Kraj and Obywatelstwo, and document type 2 becomes
                // PA.
                Assert.Equal(("Niemcy", "Niemcy", "PA", "AB1234567"), (osoba.Kraj, osoba.Obywatelstwo, osoba.Rodzaj_dokumentu_tozsamosci, osoba.Numer_dokumentu_tozsamosci));
                Assert.Equal("Rodzince: Adam, Ewa,", osoba.Opis);
                var firma = s.FindObject<XPKlient>(CriteriaOperator.Parse("Komentarz == ?", "<RejnetKlienciID>9</RejnetKlienciID>"));
                // A one-word name comes in as a legal person. Its empty country becomes Polska,
                // and it gets no document type.
                Assert.Equal(("Notarpol", 2, RodzajOsobyEnum.OsobaPrawna, "Polska", ""), (firma.Nazwa, firma.Rodzaj, firma.RodzajOsoby, firma.Kraj, firma.Rodzaj_dokumentu_tozsamosci));
                // two spaces between the words
                var dwieSpacje = s.FindObject<XPKlient>(new BinaryOperator("Komentarz", "<RejnetKlienciID>11</RejnetKlienciID>"));
                // The double space does not produce an empty given name or shift the words.
                Assert.Equal(("Nowak", "Anna"), (dwieSpacje.Nazwisko, dwieSpacje.Imie));
            }
        }

        [Fact]
        public void BrakSerwera_NiePolaczono()
        {
            // Port 5439 has no server in the test setup, so Connected must return false without
            // throwing.
            Assert.False(new RejnetDB(port: 5439).Connected());
        }
    }
}
