/*
 * Builds one notarial transaction card, either from an activity in the database or from fixed
 * sample data. It then fills the remaining fields of every subject, wraps the card in a TrNotXml
 * document and writes the serialized text to the file named first. The exit code is 2 when no file
 * is named, 1 when a schema validation exception comes out of the write, and 0 on success.
 */
using System;
using System.IO;
using AKT3.Classes.DataBase;
using AKT3.Classes.GiiF;
using AKT3.Classes.GiiF.TrNotarialna;

// Karta transakcji notarialnej (sprzedaż lokalu w Krakowie, nabywca osoba fizyczna) zapisana jako
// dokument XML dla GIIF, sprawdzony ze schematem. Użycie: KartaGiif.exe plik.xml [NIP] [nr_sekw_js]
// Z "--czynnosc ID" kartę wypełnia czynność z bazy Notaris (ConnectionHelper).
class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("Użycie: KartaGiif.exe plik.xml [NIP] [nr_sekw_js] [--czynnosc ID]");
            return 2;
        }
        var karta = new TrNotarialna { NumerRepertorium = "A 1234/2025", Kwota = 350000m };
        int i = Array.IndexOf(args, "--czynnosc");
        // The test is i > 0 rather than i >= 0 because args[0] is the output file. The ID must
        // follow the flag as a number, which long.Parse requires.
        if (i > 0)
            karta.Init(long.Parse(args[i + 1]));
        else
        {
            karta.Tytul = GiiFDict.Notarialny.FindValueDesc(() => karta.Tytul, "01");
            karta.Dyspozycja = GiiFDict.Notarialny.FindValueDesc(() => karta.Dyspozycja, "1");
            var przedmiot = new Przedmiot { WartoscPrzedmiotu = karta.Kwota };
            karta.Przedmioty.Add(przedmiot);
            var nabywca = new ZleceniodawcaOsFizyczna();
            nabywca.Osoba.From(new KlientArchiwum
            {
                Imie = "Jan", Nazwisko = "Zieliński", KodPocztowy = "30-001", Miejscowosc = "Kraków", Ulica = "Rynek", NumerDomu = "1",
                Kraj = "PL", Pesel = "75020312345", RodzajDokumentuTożsamości = "DO", NumerDokumentuTożsamości = "XYZ987654"
            });
            przedmiot.DanePodmiotu.Add(new DanePodmiotu { Zleceniodawca = nabywca });
        }
        // Pola, których czynność nie podaje, uzupełnia użytkownik na formularzu karty.
        foreach (Przedmiot p in karta.Przedmioty)
        {
            p.PrzedmiotTyp = GiiFDict.Notarialny.FindValueDesc(() => p.PrzedmiotTyp, 1);
            p.Adres.Miejscowosc = "Kraków";
            p.Adres.KodPocztowy = "31-001";
            foreach (DanePodmiotu d in p.DanePodmiotu)
                d.Zleceniodawca.Charakter = GiiFDict.Notarialny.FindValueDesc(() => d.Zleceniodawca.Charakter, "2");
        }

        // An argument that starts with "--" is not taken as the NIP or the sequence number. With
        // "out.xml 123 --czynnosc 5" the NIP is 123 and the sequence number keeps its default.
        var dokument = new TrNotXml { NipIO = args.Length > 1 && !args[1].StartsWith("--") ? args[1] : "5260001246", NrSekwJs = args.Length > 2 && !args[2].StartsWith("--") ? args[2] : "1471" };
        dokument.Transakcje.Add(karta);
        try
        {
            // Serialize runs before the file is opened, so a document that fails validation is not
            // written.
            File.WriteAllText(args[0], dokument.Serialize());
        }
        catch (System.Xml.Schema.XmlSchemaValidationException e)
        {
            Console.Error.WriteLine("Dokument nie przechodzi schematu:\n" + e.Message);
            return 1;
        }
        Console.WriteLine("Zapisano " + args[0] + ": karta " + karta.Identifikator + ", " + karta.Tytul.NameS + ", " + karta.Kwota + " " + karta.Jednostka.Value);
        return 0;
    }
}
