/*
 * Drives the requests step of the application window through its WinForms controls. Each test
 * queues a handler on Dialogi for every modal dialog before the click that opens it, and handlers
 * nest when one dialog opens another. Helpers find controls by name, pick the request kind and
 * subtype, and read the list back from the grid columns or from the step's private list builder.
 * Most tests check each request after it passes through ZPliku with a temporary folder. Others
 * drive a single request dialog directly, or take a stored application through edit, cancel,
 * delete, save and send.
 */
using EKW.Classes.Utils;
using NordeZa;
using NordeZa.WnioskiStorage;
using NotarisEKW;
using NotarisEKW.Dialogs;
using NotarisEKW.Dialogs.Zadania;
using GalbeNex.Dialogs;
using NotarisEKW.UserControls.Zadania;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.NotarisEKW.ZadaniaTests;
using static Tests.Okno;

namespace Tests.NotarisEKW
{
    /// <summary>
    /// The requests step of the main window (ZadaniaWniosekUC) with the dialogs it opens.
    /// </summary>
    public class ZadaniaWniosekTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so SlowDict.InitPath runs again
        /// before each test method.
        /// </summary>
        public ZadaniaWniosekTests()
        {
            SlowDict.InitPath();
        }

        /// <summary>
        /// Makes the requests step the selected page of krokiTC and returns it. The cast requires
        /// zadaniaUC to sit directly on a TabPage, otherwise it throws InvalidCastException.
        /// </summary>
        private static ZadaniaWniosekUC Krok(DodajWniosekFRM okno)
        {
            ZadaniaWniosekUC krok = Kontrolka<ZadaniaWniosekUC>(okno, "zadaniaUC");
            Kontrolka<TabControl>(okno, "krokiTC").SelectedTab = (TabPage)krok.Parent;
            return krok;
        }

        /// <summary>
        /// Picks the kind and the subtype as listed (from 0) and clicks Nowy; the dialog is
        /// answered by the action queued before.
        /// </summary>
        private static void Dodaj(ZadaniaWniosekUC krok, int rodzaj, int podtyp = 0)
        {
            // The index counts from 0, so the tests' Dodaj(krok, 1) picks the second listed kind,
            // which they then read back as kind 2.
            Kontrolka<ComboBox>(krok, "zadaniaTyp1CB").SelectedIndex = rodzaj;
            ComboBox podtypy = Kontrolka<ComboBox>(krok, "zadaniaTyp2CB");
            // Kinds without subtypes leave this combo empty, and setting SelectedIndex on an empty
            // ComboBox throws ArgumentOutOfRangeException, so the subtype is skipped there.
            if (podtypy.Items.Count > 0)
                podtypy.SelectedIndex = podtyp;
            // The dialog opened by this click is answered only by the handler already queued, so
            // every caller registers its Gdy handler before calling Dodaj.
            Pozycja(krok, "toolStripButton1").PerformClick();
        }

        /// <summary>
        /// What the step hands to the main window's Save.
        /// </summary>
        private static ZadanieDoWnioskuNotariuszaTyp[] Zadania(ZadaniaWniosekUC krok)
        {
            // The private method is found by name. If it is renamed, GetMethod returns null and
            // the call throws NullReferenceException. Invoke takes null arguments because the
            // method has no parameters.
            return (ZadanieDoWnioskuNotariuszaTyp[])typeof(ZadaniaWniosekUC).GetMethod("dajZaktualizowanaListeZadan", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(krok, null);
        }

        /// <summary>
        /// Returns the given column's cell values in grid row order, so the tests can compare them
        /// with an array in list order.
        /// </summary>
        private static object[] Kolumna(ZadaniaWniosekUC krok, string kolumna)
        {
            return Kontrolka<DataGridView>(krok, "listaGV").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[kolumna].Value).ToArray();
        }

        /// <summary>
        /// Clears the selection first so only the given row ends up selected; with multi-select the
        /// earlier selection would otherwise stay and the action could apply to more than one row.
        /// </summary>
        private static void Wybierz(DataGridView lista, int wiersz)
        {
            lista.ClearSelection();
            lista.Rows[wiersz].Selected = true;
        }

        /// <summary>
        /// Adds to the list of registers one given by its number in KR1P, in the section given
        /// (none where the list has no sections), with the text.
        /// </summary>
        private static void DodajKsiege(Dialogi dialogi, Control lista, string numer, string dzial, string tresc)
        {
            // The element dialog's handler must be queued before dodajBT is clicked, because that
            // click opens the dialog.
            dialogi.Gdy<ZadanieRodzaj61ElementFRM>(e =>
            {
                // The check digit is always "6". The tests expect the number zero-padded to eight
                // digits, e.g. "12345" comes back as "KR1P/00012345/6".
                WpiszNumerKW(e, "numerKWTypUC1", "KR1P", numer, "6");
                // A null section leaves dzialCB as the dialog set it, for lists that have no
                // section column.
                if (dzial != null)
                    Kontrolka<ComboBox>(e, "dzialCB").SelectedItem = dzial;
                Wpisz(e, "trescTB", tresc);
                Kliknij(e, "zapiszBT");
            });
            Kliknij(lista, "dodajBT");
        }

        /// <summary>
        /// A new register for a plot detached from register 12345 with its owner, then the rest of
        /// that register's plot attached to the register the first request founds: both come back
        /// from the step and from the file with their content.
        /// </summary>
        [Fact]
        public void Rodzaj2i3OdlaczenieIPrzylaczenie()
        {
            // The using blocks dispose in reverse order: the window first, then the dialog queue,
            // then the temporary folder the window wrote into.
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (DodajWniosekFRM okno = WnioskodawcyTests.NoweOkno(tmp))
            {
                ZadaniaWniosekUC krok = Krok(okno);
                // This handler answers the kind-2 dialog opened by Dodaj(krok, 1) below; the calls
                // inside it queue their own handlers for the dialogs it opens in turn.
                dialogi.Gdy<ZadanieRodzaj2FRM>(f =>
                {
                    DodajKsiege(dialogi, Kontrolka<Control>(f, "listaKsiegUC1"), "12345", null, "działka 12/5");
                    Wpisz(Pokaz<Control>(f, "wpisDzialIOUC1"), "trescZadaniaTB", "Wpis działki 12/5");
                    // Ticking wlascicieleCB comes before the owners list is used; the test then
                    // clicks that list's add button.
                    Pokaz<CheckBox>(f, "wlascicieleCB").Checked = true;
                    dialogi.Gdy<OsobaFizycznaFRM>(o =>
                    {
                        Wpisz(o, "imie1TB", "Anna", "nazwisko1TB", "Nowak");
                        Control udzial = Kontrolka<Control>(o, "udzialUC1");
                        // A share of 1/1 is added to the share control before the person is saved,
                        // so the single owner holds the whole property.
                        Wpisz(udzial, "dzielnaTB", "1", "dzielnikTB", "1");
                        Kliknij(udzial, "dodajBT");
                        Kliknij(o, "zapiszBT");
                    });
                    Kliknij(Pokaz<Control>(f, "listaWlascicieliUC1"), "dodajBT");
                    Kliknij(f, "zapiszBT");
                });
                Dodaj(krok, 1);
                // The target register is chosen by request: zadanieRB with the first entry of
                // zadanieCB points at the request added above, which later comes back as
                // przylaczenie.Item == 1.
                dialogi.Gdy<ZadanieRodzaj3FRM>(f =>
                {
                    Control wybor = Kontrolka<Control>(f, "wyborKsiegiWieczystejUC1");
                    Kontrolka<RadioButton>(wybor, "zadanieRB").Checked = true;
                    Kontrolka<ComboBox>(wybor, "zadanieCB").SelectedIndex = 0;
                    DodajKsiege(dialogi, Kontrolka<Control>(f, "listaKsiegUC1"), "12345", null, "działka 12/6");
                    Wpisz(Pokaz<Control>(f, "wpisDzialIOUC1"), "trescZadaniaTB", "Przyłączenie działki 12/6");
                    Kliknij(f, "zapiszBT");
                });
                Dodaj(krok, 2);

                // Komunikaty collects messages shown and Nieobsluzone dialogs no handler took;
                // both empty means every dialog was answered as planned.
                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                Assert.Equal(new object[] { "Żądanie założenia KW w wyniku odłączenia z jednej lub kilku KW", "Żądanie odłączenia części lub całości nieruchomości i przyłączenia do istniejącej KW" }, Kolumna(krok, "NazwaZadania"));
                ZadanieDoWnioskuNotariuszaTyp[] zadania = Zadania(krok);
                // Requests are numbered from 1 in the order they were added.
                Assert.Equal(new[] { 1, 2 }, zadania.Select(z => z.liczbaPorzadkowa));
                NotZadanieRodzaj2Typ zalozenie = (NotZadanieRodzaj2Typ)ZPliku(zadania[0], tmp).Item;
                NieruchomoscOdlaczanaTyp odlaczana = zalozenie.nieruchomosciOdlaczane.Single();
                // The register number typed as "12345" is read back padded as "KR1P/00012345/6",
                // next to the plot description.
                Assert.Equal(new[] { "działka 12/5", "KR1P/00012345/6" }, new[] { odlaczana.opisNieruchomosci, Helpers.GetKsiegaString(odlaczana.Item) });
                Assert.Equal("Wpis działki 12/5", ((DzialIOTyp)zalozenie.Items[0]).trescZadania);
                DzialIITyp dzialII = (DzialIITyp)zalozenie.Items2[0];
                Assert.Equal("Nowak", ((OsobaFizycznaDaneWlascicielaTyp)((DaneWlascicielaTyp)dzialII.Items[0]).Item).nazwisko1);
                // Only the sections filled in the dialog carry data; the unused sections Items1,
                // Items3 and Items4 must equal Brak.
                Assert.Equal(new[] { Brak, Brak, Brak }, new[] { zalozenie.Items1, zalozenie.Items3, zalozenie.Items4 });
                NotZadanieRodzaj3Typ przylaczenie = (NotZadanieRodzaj3Typ)ZPliku(zadania[1], tmp).Item;
                Assert.Equal(1, przylaczenie.Item);
                Assert.Equal("działka 12/6", przylaczenie.nieruchomosciOdlaczane.Single().opisNieruchomosci);
                Assert.Equal(new object[] { false }, przylaczenie.Items2);
            }
        }

        /// <summary>
        /// A stored request of kind 2 or 3 with entries in every section, opened as
        /// ZadaniaWniosekUC opens one to edit and saved unchanged, is the same.
        /// </summary>
        [Theory]
        [InlineData(2), InlineData(3)]
        public void Rodzaj2i3ZeWszystkimiDzialamiWracaBezZmian(int rodzaj)
        {
            // Builds the request by hand with one entry in every section, so the dialog's load and
            // save of each section is exercised.
            NieruchomoscOdlaczanaTyp[] odlaczane = { new NieruchomoscOdlaczanaTyp() { lp = 1, Item = 1, opisNieruchomosci = "działka 12/5" } };
            object[] dzialIO = Sekcja(new DzialIOTyp() { trescZadania = "Wpis działki 12/5", Items = Brak, Items1 = Brak, Items2 = Brak, Items3 = Brak });
            object[] isp = Sekcja(new DzialISpTyp() { lp = 1, trescZadania = "Wpis służebności gruntowej" });
            object[] dzialII = Sekcja(new DzialIITyp() { trescZadania = "Wpis właściciela", Items = Sekcja(Wlasciciel("Nowak")), Items1 = Brak, Items2 = Brak, Items3 = Brak });
            object[] dzialIII = Sekcja(new DzialIIITyp() { trescZadania = "Wpis służebności przesyłu", daneOsobPodmiotuUprawnionego = new[] { new DaneOsobowePodmiotuUprawnionegoTyp() { lp = 1, Item = new SkarbPanstwaTyp() { nazwa = "Skarb Państwa", siedziba = "Warszawa" } } } });
            object tresc = rodzaj == 2
                ? (object)new NotZadanieRodzaj2Typ() { nieruchomosciOdlaczane = odlaczane, Items = dzialIO, Items1 = isp, Items2 = dzialII, Items3 = dzialIII, Items4 = Sekcja(new DzialIVRozszerzonyNotariuszaTyp() { trescZadania = "Wpis hipoteki" }) }
                : new NotZadanieRodzaj3Typ() { Item = new NumerKWTyp() { kodWydzialu = "KR1P", numer = "00000100", cyfraKontrolna = "6" }, nieruchomosciOdlaczane = odlaczane, Items = dzialIO, Items1 = isp, Items2 = dzialII, Items3 = dzialIII, Items4 = Sekcja(new DzialIVRodzajWpisuNotariuszaTyp() { liczbaPorzadkowa = 1, Items = new object[] { "Wykreślenie hipoteki nr 2" } }) };
            // Number 2 places the request after the sample application's first request, which goes
            // into the same list passed to UstawDane.
            ZadanieDoWnioskuNotariuszaTyp zadanie = new ZadanieDoWnioskuNotariuszaTyp() { liczbaPorzadkowa = 2, Item = tresc };
            ZadanieDoWnioskuNotariuszaTyp zalozenie = ((WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)Przyklad.Wniosek().trescWniosku.Item).zadaniaDoWniosku[0];
            // The XML is taken before the dialog receives the object, so any change the dialog
            // makes to it in place still shows in the comparison.
            string przed = Xml(zadanie);
            using (Dialogi dialogi = new Dialogi())
            using (ZadanieFRM okno = rodzaj == 2 ? (ZadanieFRM)new ZadanieRodzaj2FRM() : new ZadanieRodzaj3FRM())
            {
                ZadanieDoWnioskuNotariuszaTyp wynik = null;
                // wynik stays null unless the form raises zapisziZamknijEV; in that case the next
                // line's dereference fails the test.
                okno.zapisziZamknijEV += n => wynik = okno.dajZakutalizowaneZadanie();
                // The list holds both the sample application's first request and this one, wrapped
                // as ZadanieRozszerzony, with this one passed as the request being edited.
                okno.UstawDane(zadanie, new[] { zalozenie, zadanie }.Select(z => new ZadanieRozszerzony(z)).ToList());
                okno.Show();
                Kliknij(okno, "zapiszBT");

                Assert.Empty(dialogi.Komunikaty);
                // The number is set back to 2 before comparing, so numbering is left out of the
                // comparison and only the content is checked.
                wynik.liczbaPorzadkowa = 2;
                Assert.Equal(przed, Xml(wynik));
            }
        }

        /// <summary>
        /// Each conversion of kind 5 written here, for the register by its number, with the texts
        /// of Dział I-Sp and II.
        /// </summary>
        [Theory]
        [InlineData(0, typeof(NotZadanieRodzaj5Podtyp1Typ), "Przekształcenie spółdzielczego własnościowego prawa do lokalu w prawo własności (również dotyczącego domu jednorodzinnego w spółdzielni mieszkaniowej)")]
        [InlineData(1, typeof(NotZadanieRodzaj5Podtyp2Typ), "Przekształcenie prawa użytkowania wieczystego w prawo własności nieruchomości, z której wyodrębniono lokale lub Oddanie w użytkowanie wieczyste nieruchomości, z której wyodrębniono lokale ")]
        [InlineData(3, typeof(NotZadanieRodzaj5Podtyp4Typ), "Przekształcenie nieruchomości budynkowej w nieruchomość gruntową")]
        public void Rodzaj5Przeksztalcenie(int podtyp, Type typ, string nazwa)
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (DodajWniosekFRM okno = WnioskodawcyTests.NoweOkno(tmp))
            {
                ZadaniaWniosekUC krok = Krok(okno);
                // Any Form takes this handler, since subtypes 0, 1 and 3 open different dialog
                // classes that share these control names.
                dialogi.Gdy<Form>(f =>
                {
                    // "777" with check digit "3" is expected back as "KR1P/00000777/3".
                    WpiszNumerKW(f, "numerKWTypPodstawowyUC1", "KR1P", "777", "3");
                    Wpisz(f, "trescSPTB", "Wykreślenie prawa użytkowania wieczystego", "trescIITB", "Wpis własności");
                    Kliknij(f, "zapiszBT");
                });
                // Kind index 4 is kind 5; subtype indices 0, 1 and 3 map to the Podtyp1, Podtyp2
                // and Podtyp4 classes in the test data.
                Dodaj(krok, 4, podtyp);

                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                // For kind 5 the TypKsiegi column shows the subtype's name rather than a register
                // number.
                Assert.Equal(new object[] { nazwa }, Kolumna(krok, "TypKsiegi"));
                IZadanieRodzaj5 przeksztalcenie = (IZadanieRodzaj5)((NotZadanieRodzaj5Typ)ZPliku(Zadania(krok).Single(), tmp).Item).Item;
                Assert.IsType(typ, przeksztalcenie);
                Assert.Equal(new[] { "KR1P/00000777/3", "Wykreślenie prawa użytkowania wieczystego", "Wpis własności" },
                    new[] { Helpers.GetKsiegaString(przeksztalcenie.Item), przeksztalcenie.trescZadania_ISP, przeksztalcenie.trescZadania_II });
                // Both modified flags must be set, since both section texts were typed in the
                // dialog.
                Assert.True(przeksztalcenie.dzialISpModyfikowany && przeksztalcenie.dzialIIModyfikowany);
            }
        }

        /// <summary>
        /// Each kind-6 request over several registers written here, with two registers in the
        /// sections its rule asks for.
        /// </summary>
        [Theory]
        [InlineData(1, typeof(NotZadanieRodzaj6Podtyp2Typ), "I-Sp", "III", "Wpis/zmiana/wykreślenie służebności gruntowej ")]
        [InlineData(2, typeof(NotZadanieRodzaj6Podtyp3Typ), "III", "IV", "Wpis/zmiana/wykreślenie prawa/roszczenia/ograniczenia/ostrzeżenia obciążającego więcej niż jedną KW")]
        [InlineData(4, typeof(NotZadanieRodzaj6Podtyp5Typ), "III", "I-Sp", "Wpis/zmiana/wykreślenie służebności gruntowej ")]
        public void Rodzaj6WieleKsiag(int podtyp, Type typ, string dzial1, string dzial2, string nazwa)
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (DodajWniosekFRM okno = WnioskodawcyTests.NoweOkno(tmp))
            {
                ZadaniaWniosekUC krok = Krok(okno);
                // One handler for any Form covers each kind-6 dialog class chosen by the subtype.
                dialogi.Gdy<Form>(f =>
                {
                    Control lista = Kontrolka<Control>(f, "listaKsiegUC1");
                    // The two registers get lp 1 and 2 in the order they are added here, which the
                    // final assertion relies on.
                    DodajKsiege(dialogi, lista, "100", dzial1, "Służebność przejazdu");
                    DodajKsiege(dialogi, lista, "200", dzial2, "Służebność przejazdu");
                    Kliknij(f, "zapiszBT");
                });
                // Kind index 5 is kind 6; subtypes 1, 2 and 4 give Podtyp2, Podtyp3 and Podtyp5.
                Dodaj(krok, 5, podtyp);

                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                Assert.Equal(new object[] { nazwa }, Kolumna(krok, "TypKsiegi"));
                IZadanieKsiegi wpisy = (IZadanieKsiegi)((NotZadanieRodzaj6Typ)ZPliku(Zadania(krok).Single(), tmp).Item).Item;
                Assert.IsType(typ, wpisy);
                // Each register is flattened to "lp number section", e.g. "1 KR1P/00000100/6 I-Sp"
                // for the first row of subtype 1.
                Assert.Equal(new[] { "1 KR1P/00000100/6 " + dzial1, "2 KR1P/00000200/6 " + dzial2 }, wpisy.ksiegi.Select(k => k.lp + " " + Helpers.GetKsiegaString(k.Item) + " " + k.dzial));
            }
        }

        /// <summary>
        /// An easement with one dominant register needs exactly one register in Dział I-Sp: with
        /// two the form says so and keeps the rule red; with one of them moved to III it saves.
        /// </summary>
        [Fact]
        public void Rodzaj62DwieKsiegiWladnaceNieZapisuje()
        {
            // The kind-62 dialog is driven on its own, without the main window, so no file or
            // temporary folder is needed.
            using (Dialogi dialogi = new Dialogi())
            using (ZadanieRodzaj62FRM f = new ZadanieRodzaj62FRM())
            {
                int zapisano = 0;
                // zapisano stays 0 while saving is refused; a successful save passes the value the
                // form reports, asserted as 62 below.
                f.zapisziZamknijEV += n => zapisano = n;
                // A null request with an empty list opens the form for a new request with no other
                // requests to refer to.
                f.UstawDane(null, new System.Collections.Generic.List<ZadanieRozszerzony>());
                f.Show();
                Control lista = Kontrolka<Control>(f, "listaKsiegUC1");
                DodajKsiege(dialogi, lista, "100", "I-Sp", "Służebność przechodu");
                DodajKsiege(dialogi, lista, "200", "I-Sp", "Służebność przechodu");
                // The first save has both registers in I-Sp, which the form rejects.
                Kliknij(f, "zapiszBT");
                Assert.Equal(0, zapisano);
                // The rule label turning MistyRose is how the form marks the broken rule.
                Assert.Equal(System.Drawing.Color.MistyRose, Kontrolka<Label>(f, "uwagaL").BackColor);

                // The edit handler changes only the section to III and keeps the number and text
                // already entered.
                dialogi.Gdy<ZadanieRodzaj61ElementFRM>(e =>
                {
                    Kontrolka<ComboBox>(e, "dzialCB").SelectedItem = "III";
                    Kliknij(e, "zapiszBT");
                });
                // The second register is selected in the ListView so edytujBT opens it rather than
                // the first.
                Kontrolka<ListView>(lista, "listaLV").Items[1].Selected = true;
                Kliknij(lista, "edytujBT");
                Kliknij(f, "zapiszBT");

                // Exactly one message overall, from the first rejected save; the second save shows
                // none.
                Assert.Equal(new[] { "Popraw wprowadzone dane." }, dialogi.Komunikaty);
                Assert.Empty(dialogi.Nieobsluzone);
                Assert.Equal(62, zapisano);
                // Reading the request back from the form shows the sections in list order: the
                // first register in I-Sp, the edited one in III.
                Assert.Equal(new[] { "I-Sp", "III" }, ((NotZadanieRodzaj6Podtyp2Typ)((NotZadanieRodzaj6Typ)f.dajZakutalizowaneZadanie().Item).Item).ksiegi.Select(k => k.dzial));
            }
        }

        /// <summary>
        /// The shares in the common property of a building whose register the step shows, with
        /// the owner of one separated unit.
        /// </summary>
        [Fact]
        public void Rodzaj64UdzialyWNieruchomosciWspolnej()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (DodajWniosekFRM okno = WnioskodawcyTests.NoweOkno(tmp))
            {
                ZadaniaWniosekUC krok = Krok(okno);
                dialogi.Gdy<ZadanieRodzaj64FRM>(f =>
                {
                    // The building's register is typed into the selection control, and the step's
                    // NumerKWDzKW column later shows it padded as "KR1P/00000300/1".
                    WpiszNumerKW(Kontrolka<Control>(f, "wyborKsiegiWieczystejUC1"), "numerKWTypUC1", "KR1P", "300", "1");
                    dialogi.Gdy<WyodrebnionyLokalFRMcs>(l =>
                    {
                        WpiszNumerKW(l, "numerKWTypUC1", "KR1P", "301", "2");
                        // The unit's share is entered as 125000 over 1000000 and read back
                        // unreduced as "125000/1000000".
                        Wpisz(l, "numerLokaluTB", "7", "dzielnaTB", "125000", "dzielnikTB", "1000000");
                        Kliknij(l, "zapiszBT");
                    });
                    Kliknij(Kontrolka<Control>(f, "listaWyodrebnionychLokaliUC1"), "dodajBT");
                    Kliknij(f, "zapiszBT");
                });
                // Kind index 5 with subtype index 3 gives NotZadanieRodzaj6Podtyp4Typ.
                Dodaj(krok, 5, 3);

                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                Assert.Equal(new object[] { "KR1P/00000300/1" }, Kolumna(krok, "NumerKWDzKW"));
                NotZadanieRodzaj6Podtyp4Typ udzialy = (NotZadanieRodzaj6Podtyp4Typ)((NotZadanieRodzaj6Typ)ZPliku(Zadania(krok).Single(), tmp).Item).Item;
                WlascicielWyodrebnionegoLokaluTyp wlasciciel = udzialy.wlascicielWyodrebnionegoLokalu.Single();
                Assert.Equal(new[] { "KR1P/00000301/2", "7", "125000/1000000" }, new[] { Helpers.GetKWNString(wlasciciel.numerKW), wlasciciel.numerLokalu, wlasciciel.Item.Dzielna + "/" + wlasciciel.Item.Dzielnik });
            }
        }

        /// <summary>
        /// A stored application with three requests: the second, edited, keeps its place with the
        /// new text; a dialog cancelled after a change leaves the list as it was; the first,
        /// deleted, leaves the others numbered 1 and 2, as Save keeps them.
        /// </summary>
        [Fact]
        public void EdycjaAnulowanieIUsuniecieZachowujaNumeracje()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            {
                Wniosek wniosek = Przyklad.Wniosek();
                WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza w = (WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)wniosek.trescWniosku.Item;
                // The second register refers to request number 1 through Item = 1 instead of a
                // register number.
                NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp[] ksiegi =
                {
                    new NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp() { lp = 1, Item = new NumerKWTyp() { kodWydzialu = "KR1P", numer = "00000100", cyfraKontrolna = "6" }, dzial = "III", trescZadania = "Ostrzeżenie" },
                    new NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp() { lp = 2, Item = 1, dzial = "III", trescZadania = "Ostrzeżenie" }
                };
                // Two requests numbered 2 and 3 are appended after the sample application's own
                // first request, giving three rows.
                w.zadaniaDoWniosku = w.zadaniaDoWniosku.Concat(new[]
                {
                    new ZadanieDoWnioskuNotariuszaTyp() { liczbaPorzadkowa = 2, Item = new NotZadanieRodzaj5Typ() { Item = new NotZadanieRodzaj5Podtyp4Typ() { Item = new NumerKWTypPodstawowy() { kodWydzialu = "KR1P", numer = "00000777", cyfraKontrolna = "3" }, trescZadania_ISP = "ISP", trescZadania_II = "II" } } },
                    new ZadanieDoWnioskuNotariuszaTyp() { liczbaPorzadkowa = 3, Item = new NotZadanieRodzaj6Typ() { Item = new NotZadanieRodzaj6Podtyp3Typ() { ksiegi = ksiegi } } }
                }).ToArray();
                // The configuration and the applications folder are created under the temporary
                // folder before the window loads that configuration.
                AppKonf.Save(new AppKonf(), tmp["App.cfg"]);
                Directory.CreateDirectory(tmp["Wnioski"]);
                // The application is stored as a file in Wnioski, and otworzBT below loads it into
                // the window.
                WniosekStorageUtils.Zapisz(new WniosekStorage() { Id = 1, Wniosek = wniosek, FileName = Path.Combine(tmp["Wnioski"], "wniosek1" + WniosekStorageUtils.Rozszerzenie) });
                using (DodajWniosekFRM okno = new DodajWniosekFRM(AppKonf.Load(tmp["App.cfg"])))
                {
                    okno.Show();
                    Pozycja(okno, "otworzBT").PerformClick();
                    ZadaniaWniosekUC krok = Krok(okno);
                    DataGridView lista = Kontrolka<DataGridView>(krok, "listaGV");

                    // Row 1 holds the kind-5 subtype-4 request; the handler checks that the stored
                    // ISP text was loaded before changing the Dział II text.
                    dialogi.Gdy<ZadanieRodzaj54FRM>(f =>
                    {
                        Assert.Equal("ISP", Kontrolka<TextBox>(f, "trescSPTB").Text);
                        Wpisz(f, "trescIITB", "Wpis własności gruntu");
                        Kliknij(f, "zapiszBT");
                    });
                    Wybierz(lista, 1);
                    Pozycja(krok, "editTSBT").PerformClick();
                    // The snapshot is taken after the edit, so the cancelled dialog below is
                    // compared against the edited list.
                    string przed = string.Join("", Zadania(krok).Select(Xml));
                    // A register is removed in the dialog and then anulujBT is clicked; the list
                    // built afterwards must equal the snapshot.
                    dialogi.Gdy<ZadanieRodzaj63FRM>(f =>
                    {
                        Control ksiegiUC = Kontrolka<Control>(f, "listaKsiegUC1");
                        Kontrolka<ListView>(ksiegiUC, "listaLV").Items[0].Selected = true;
                        Kliknij(ksiegiUC, "usunBT");
                        Kliknij(f, "anulujBT");
                    });
                    Wybierz(lista, 2);
                    Pozycja(krok, "editTSBT").PerformClick();
                    Assert.Equal(przed, string.Join("", Zadania(krok).Select(Xml)));

                    // Odpowiedz answers the delete confirmation with Yes; the confirmation text is
                    // checked in Komunikaty below.
                    dialogi.Odpowiedz = DialogResult.Yes;
                    Wybierz(lista, 0);
                    // Deleting row 0 removes the sample's first request, leaving the edited
                    // request and the kind-6 request.
                    Pozycja(krok, "usunBTTS").PerformClick();
                    Pozycja(okno, "zapiszBT").PerformClick();

                    Assert.Equal(new[] { "Potwierdź usunięcie żądania." }, dialogi.Komunikaty);
                    Assert.Empty(dialogi.Nieobsluzone);
                    // The grid numbers the remaining rows "1" and "2" as strings right after the
                    // delete and save.
                    Assert.Equal(new object[] { "1", "2" }, Kolumna(krok, "Lp"));
                }
                // The application is read back from the folder after the window is disposed, so
                // the assertions check what Save wrote to disk.
                w = (WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)WniosekStorageUtils.WczytajWszystkie(tmp["Wnioski"]).Single().Wniosek.trescWniosku.Item;
                Assert.Equal(new[] { 1, 2 }, w.zadaniaDoWniosku.Select(z => z.liczbaPorzadkowa));
                Assert.Equal("Wpis własności gruntu", ((NotZadanieRodzaj5Podtyp4Typ)((NotZadanieRodzaj5Typ)w.zadaniaDoWniosku[0].Item).Item).trescZadania_II);
                // The kind-6 request kept both registers, so the cancelled removal did not reach
                // the file.
                Assert.Equal(2, ((NotZadanieRodzaj6Podtyp3Typ)((NotZadanieRodzaj6Typ)w.zadaniaDoWniosku[1].Item).Item).ksiegi.Length);
            }
        }
        /// <summary>
        /// An application with a header, an applicant, a kind-1 request and an electronic
        /// document, composed in the main window and saved; opened again and saved it is the same,
        /// and the registry stand-in takes it with no faults.
        /// </summary>
        [Fact]
        public void WniosekZapisanyOtwartyIWyslanyBezBledow()
        {
            // StanowiskoWysylki supplies the temporary folder and configuration used for the whole
            // compose, save and send sequence.
            using (StanowiskoWysylki stanowisko = new StanowiskoWysylki())
            using (Dialogi dialogi = new Dialogi())
            {
                TymczasowyFolder tmp = stanowisko.Folder;
                AppKonf konf = stanowisko.Konf;
                using (DodajWniosekFRM okno = new DodajWniosekFRM(konf))
                {
                    okno.Show();
                    Pozycja(okno, "nowyBT").PerformClick();
                    // Wpisz takes pairs of control name and text, filling the application name,
                    // notary surname and repertory number.
                    Wpisz(okno, "nazwaWnioskuTB", "Założenie KW dla działki 12/3", "nazwiskoNotariuszaTB", "Nowak", "numerRepTB", "1234/2026");
                    dialogi.Gdy<NowaOsobaForm>(f =>
                    {
                        WnioskodawcyTests.WpiszOsobe(f);
                        Kliknij(f, "zapiszBT");
                    });
                    // The applicant is added through the wnioskodawcyUC step with the person
                    // dialog answered by the handler queued above.
                    WnioskodawcyTests.Dodaj(okno, "wnioskodawcyUC", 0);
                    dialogi.Gdy<ZadanieRodzaj1FRM>(f =>
                    {
                        // The first register option and the first state are picked by index rather
                        // than by text.
                        Kontrolka<ComboBox>(f, "ksiegaCB").SelectedIndex = 0;
                        Kontrolka<ComboBox>(f, "stanCB").SelectedIndex = 0;
                        dialogi.Gdy<NowaDzialkaFRM>(d =>
                        {
                            Wpisz(d, "numerTB", "12/3");
                            WpiszPolozenie(d, "Kraków");
                            Kliknij(d, "zapiszBT");
                        });
                        // The plot list is a tool strip control, so its add button is reached
                        // through Pozycja and PerformClick, not Kliknij.
                        Pozycja(Pokaz<Control>(f, "listaDzialekUC1"), "dodajBT").PerformClick();
                        dialogi.Gdy<OsobaFizycznaFRM>(o =>
                        {
                            Wpisz(o, "imie1TB", "Jan", "nazwisko1TB", "Kowalski");
                            Control udzial = Kontrolka<Control>(o, "udzialUC1");
                            Wpisz(udzial, "dzielnaTB", "1", "dzielnikTB", "1");
                            Kliknij(udzial, "dodajBT");
                            Kliknij(o, "zapiszBT");
                        });
                        Kliknij(Pokaz<Control>(f, "listaWlascicieliUC1"), "dodajBT");
                        Kliknij(f, "zapiszBT");
                    });
                    // Kind 0, subtype 0 adds the kind-1 request whose content is later asserted as
                    // NotZadanieRodzaj1Podtyp1Typ.
                    Dodaj(Krok(okno), 0, 0);
                    UserControl elektroniczne = DokumentyTests.Zakladka(okno, 2, "dokumentyElektroniczneUC1");
                    // A small file starting with a PDF header is written for the electronic
                    // document to attach.
                    File.WriteAllBytes(tmp["akt.pdf"], System.Text.Encoding.UTF8.GetBytes("%PDF-1.4 akt notarialny"));
                    // The file dialog is answered through its own controls: the first editable
                    // combo takes the path and the button titled "Open" confirms it.
                    dialogi.Gdy<Form>(f =>
                    {
                        Control[] wszystkie = f.Controls.Cast<Control>().ToArray();
                        wszystkie.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = tmp["akt.pdf"];
                        wszystkie.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    });
                    Kliknij(elektroniczne, "zalaczBT");
                    Wpisz(elektroniczne, "nazwaTB", "Akt notarialny");
                    Kliknij(elektroniczne, "dodajWnioskodawceBT");
                    Pozycja(okno, "zapiszBT").PerformClick();
                }
                string plik = Directory.GetFiles(tmp["Wnioski"]).Single();
                // The dataZapisu element is removed before comparing, since the save time differs
                // between the two saves.
                Func<string> zapisany = () => System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(plik), "<dataZapisu>.*</dataZapisu>", "");
                string pierwszy = zapisany();

                using (DodajWniosekFRM okno = new DodajWniosekFRM(konf))
                {
                    okno.Show();
                    DataGridView wnioski = Kontrolka<DataGridView>(okno, "listaGV");
                    Pozycja(okno, "otworzBT").PerformClick();
                    Pozycja(okno, "zapiszBT").PerformClick();
                    // Opening the stored application and saving it again without changes must give
                    // the same text, apart from the save time.
                    Assert.Equal(pierwszy, zapisany());
                    // A signing certificate must be chosen before wyslijBT sends the application.
                    stanowisko.WybierzCertyfikat(okno);
                    Pozycja(okno, "wyslijBT").PerformClick();

                    Assert.Equal("Wniosek został przyjęty.", Kontrolka<TextBox>(okno, "wynikTB").Text);
                    // After a successful send the first row of the applications grid shows the
                    // status "Wysłany".
                    Assert.Equal("Wysłany", wnioski.Rows[0].Cells["statusCol"].Value);
                }
                // Checked after both windows are closed, so messages and unanswered dialogs from
                // the send count too.
                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                WniosekStorage wyslany = WniosekStorageUtils.Wczytaj(plik);
                WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza w = (WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)wyslany.Wniosek.trescWniosku.Item;
                Assert.Equal("Kowalski", ((PelneDaneOsoboweTyp)w.naglowekWniosku.wnioskodawcyNotariusza.Single().Item).nazwisko1);
                Assert.IsType<NotZadanieRodzaj1Podtyp1Typ>(((NotZadanieRodzaj1Typ)w.zadaniaDoWniosku.Single().Item).zawartoscZadania.Item);
                Assert.Equal("akt.pdf", wyslany.dokumentElektroniczny.Single().nazwaPliku);
                // The file read back after sending stores status 1, matching the "Wysłany" shown
                // in the grid.
                Assert.Equal(1, wyslany.Status);
            }
        }
    }
}
