/*
 * Checks that a month's client risk-assessment summary comes out as a .docx with the right
 * figures. It stores four questions and three surveys in a random year, lets ZestAnkieteFactory
 * pick the summary class for the period, hands it the surveys found by date, then reads the
 * paragraphs of the one file written and the text of the one window closed.
 */
using System;
using System.IO;
using System.Linq;
using AKT3.Classes.Configuration;
using AKT3.Classes.GiiF.Ankieta;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DocumentFormat.OpenXml.Packaging;
using Xunit;

namespace Tests.AKT3Classes
{
    /// <summary>
    /// xUnit does not run classes of one collection in parallel, so no other test of this
    /// collection works on the database at the same time.
    /// </summary>
    [Collection(BazyAkt3.Nazwa)]
    public class AnkietyTests
    {
        /// <summary>
        /// The survey is saved before its answers so each answer row can hold the survey's key;
        /// Ocena is fixed at 10 and never asserted.
        /// </summary>
        static void Ankieta(Session s, DateTime data, params XPAnkietaPytanie[] odpowiedzi)
        {
            var a = new XPAnkieta(s) { DataZlozenia = data, Ocena = 10 };
            a.Save();
            foreach (XPAnkietaPytanie p in odpowiedzi)
                new XPAnkietaOdpowiedz(s) { Ankieta = a, Pytanie = p }.Save();
        }

        [Fact]
        public void PodsumowanieOkresu_DocxZLiczbamiAnkiet()
        {
            // Rok tylko tego przebiegu, więc w okresie są tylko ankiety stąd.
            int rok = 2100 + new Random().Next(7000);
            var od = new DateTime(rok, 10, 1);
            string szablony = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "szablony_wydruku");
            var zestawienia = RepertoriumConfiguration2.Repertorium.Zestawienia;
            zestawienia.SzablonAnkietaPodsumowanie1Docx = Path.Combine(szablony, "notaris-ocena-ryzyka_od20251001.docx");
            zestawienia.SzablonAnkietaPodsumowanieRtf = Path.Combine(szablony, "notaris-ocena-ryzyka.docx");
            using (var folder = new TymczasowyFolder())
            using (var okna = new ZamykaczOkien())
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                zestawienia.FolderPlikowXls = folder.Sciezka;
                XPAnkietaPytanie Pytanie(int grupa, int wartosc, int waga = 0)
                {
                    var p = new XPAnkietaPytanie(s) { Grupa = grupa, Wartosc = wartosc, Waga = waga };
                    p.Save();
                    return p;
                }
                XPAnkietaPytanie czynnik1 = Pytanie(1, 1), czynnik1N = Pytanie(2, -1), czynnik2 = Pytanie(3, 2), lagodzace = Pytanie(7, 1, 40);
                // The period is od to od.AddMonths(1).AddDays(-1), i.e. 1 to 31 October; the
                // surveys of 5 and 20 October fall inside, the one of 1 December outside, hence
                // "Liczba ankiet: 2".
                Ankieta(s, od.AddDays(4), czynnik1, lagodzace);
                Ankieta(s, od.AddDays(19), czynnik2, lagodzace, czynnik1N);
                Ankieta(s, od.AddMonths(2), czynnik1);

                // The factory chooses the class from the dates it is given: a September 2025
                // period gives ZestAnkieta, this run's October gives ZestAnkieta1.
                Assert.IsType<ZestAnkieta>(ZestAnkieteFactory.Create(new DateTime(2025, 9, 1), new DateTime(2025, 9, 30)));
                ZestAnkietaBase zestawienie = ZestAnkieteFactory.Create(od, od.AddMonths(1).AddDays(-1));
                Assert.IsType<ZestAnkieta1>(zestawienie);
                // The summary takes its surveys from the caller; these criteria keep DataZlozenia
                // from Od to Do, both ends included.
                zestawienie.Ankiety = new XPCollection<XPAnkieta>(s, CriteriaOperator.Parse("[DataZlozenia] >= ? && [DataZlozenia] <= ?", zestawienie.Od, zestawienie.Do), null).ToList();
                // The author is not saved; its Nazwisko is expected in the "Sporządził" line.
                zestawienie.Tworca = new XPUslugodawca(s) { Nazwisko = "Kowalska" };
                zestawienie.Generate();

                // FolderPlikowXls points at the temporary folder, so exactly one file must be
                // there, and exactly one closed window must report the saved file.
                string plik = Assert.Single(Directory.GetFiles(folder.Sciezka));
                Assert.Contains("Plik zapisany", okna.Zamkniete.Single());
                string tekst;
                // The file is opened read-only; InnerText joins a paragraph's runs, so text split
                // over several runs is still matched whole.
                using (WordprocessingDocument doc = WordprocessingDocument.Open(plik, false))
                    tekst = string.Join("\n", doc.MainDocumentPart.Document.Body.Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().Select(p => p.InnerText));
                Assert.Contains("Ocena ryzyka klientów od 01.10." + rok + " do 31.10." + rok, tekst);
                Assert.Contains("Sporządził: Kowalska", tekst);
                Assert.Contains("Liczba ankiet: 2", tekst);
                Assert.Contains("Czynnik 1: 2 (wskaźnik 1,00)", tekst);
                Assert.Contains("Czynnik 2: 1 (wskaźnik 0,50)", tekst);
                Assert.Contains("Czynniki łagodzące: 2 (wskaźnik 1,00), suma wag 40,00", tekst);
                Assert.Contains("Ryzyko standardowe: 0,65 (Średnie)", tekst);
                Assert.DoesNotContain("{", tekst);
            }
        }
    }
}
