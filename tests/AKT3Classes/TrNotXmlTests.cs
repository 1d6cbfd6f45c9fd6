/*
 * Builds a TrNotXml document from two filled TrNotarialna cards and checks the serialized XML. The
 * nipIO attribute must lack dashes, and both repertory numbers must appear in order. A foreign
 * subject's address must hold only the country. Once a card loses its title, schema validation
 * must throw an error naming TytulTr. Karta fills the dictionary fields through
 * GiiFDict.Notarialny.FindValueDesc, which takes a property expression and a code.
 */
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;
using AKT3.Classes.DataBase;
using AKT3.Classes.GiiF;
using AKT3.Classes.GiiF.TrNotarialna;
using Xunit;

namespace Tests.AKT3Classes
{
    public class TrNotXmlTests
    {
        /// <summary>
        /// Karta uzupełniona jak na formularzu: tytuł, dyspozycja, przedmiot w Krakowie, nabywca.
        /// </summary>
        static TrNotarialna Karta(string numer)
        {
            var karta = new TrNotarialna { NumerRepertorium = numer, Kwota = 350000m };
            karta.Tytul = GiiFDict.Notarialny.FindValueDesc(() => karta.Tytul, "01");
            karta.Dyspozycja = GiiFDict.Notarialny.FindValueDesc(() => karta.Dyspozycja, "1");
            var przedmiot = new Przedmiot { WartoscPrzedmiotu = 350000m };
            przedmiot.PrzedmiotTyp = GiiFDict.Notarialny.FindValueDesc(() => przedmiot.PrzedmiotTyp, 1);
            przedmiot.Adres.Miejscowosc = "Kraków";
            przedmiot.Adres.KodPocztowy = "31-001";
            var nabywca = new ZleceniodawcaOsFizyczna();
            // Osoba.From copies the client's name, address, PESEL and identity document into the
            // card's person.
            nabywca.Osoba.From(new KlientArchiwum
            {
                Imie = "Jan", Nazwisko = "Zieliński", KodPocztowy = "30-001", Miejscowosc = "Kraków", Ulica = "Rynek", NumerDomu = "1",
                Kraj = "PL", Pesel = "75020312345", RodzajDokumentuTożsamości = "DO", NumerDokumentuTożsamości = "XYZ987654"
            });
            nabywca.Charakter = GiiFDict.Notarialny.FindValueDesc(() => nabywca.Charakter, "2");
            przedmiot.DanePodmiotu.Add(new DanePodmiotu { Zleceniodawca = nabywca });
            karta.Przedmioty.Add(przedmiot);
            return karta;
        }

        [Fact]
        public void DokumentZDwiemaKartami_PrzechodziSchemat_AKartaBezTytuluNie()
        {
            var dokument = new TrNotXml { NipIO = "526-000-12-46", NrSekwJs = "1471" };
            dokument.Transakcje.Add(Karta("A 10/2025"));
            TrNotarialna druga = Karta("A 11/2025");
            // CanAdd must accept a second card with a different repertory number before it is
            // added.
            Assert.True(dokument.Transakcje.CanAdd(druga));
            dokument.Transakcje.Add(druga);

            XDocument xml = XDocument.Parse(dokument.Serialize());
            XNamespace ns = GiifXmlNs.Notarialna;
            // The dashes of NipIO are dropped in the nipIO attribute.
            Assert.Equal("5260001246", (string)xml.Root.Attribute("nipIO"));
            Assert.Equal(new[] { "A 10/2025", "A 11/2025" }, xml.Root.Descendants(ns + "NumerRepertorium").Select(e => e.Value));

            // Przedmiot za granicą (typ 66): w adresie sam kraj.
            druga.Przedmioty[0].PrzedmiotTyp = GiiFDict.Notarialny.FindValueDesc(() => druga.Przedmioty[0].PrzedmiotTyp, 66);
            // The last Adres belongs to the second card's subject, the one whose type was just
            // changed.
            XElement adres = XDocument.Parse(dokument.Serialize()).Root.Descendants(ns + "Adres").Last();
            Assert.Equal("<Kraj xmlns=\"" + GiifXmlNs.Notarialna + "\">PL</Kraj>", adres.Elements().Single().ToString());

            druga.Tytul = null;
            // Serialize validates against the schema, so a card without a title makes it throw
            // instead of returning XML.
            var blad = Assert.Throws<XmlSchemaValidationException>(() => dokument.Serialize());
            Assert.Contains("TytulTr", blad.Message);
        }
    }
}
