/*
 * Drives the notary's request forms the way a user would and checks the request that comes back
 * from the application's file. Each test builds a form, gives it a task with UstawDane, and
 * captures the result in the zapisziZamknijEV handler through dajZakutalizowaneZadanie. Fields are
 * filled with the Tests.Okno helpers. Modal dialogs are answered by handlers queued on a Dialogi
 * object with Gdy before the click that opens them, and its Komunikaty gathers the messages shown.
 * ZPliku writes the result into a sample request and reads it back, so every check sees what the
 * file keeps. One test sets and then clears the static
 * DodajWniosekFRM.ZestawDanychLokaliPrzekazanych.
 */
using EKW.Classes.Utils;
using GalbeNex.Dialogs;
using NordeZa;
using NordeZa.WnioskiStorage;
using NotarisEKW;
using NotarisEKW.Dialogs.Common;
using NotarisEKW.Dialogs;
using NotarisEKW.Dialogs.Universal;
using NotarisEKW.Dialogs.Zadania;
using NotarisEKW.UserControls.Universal;
using NotarisEKW.UserControls.Zadania;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.Okno;

namespace Tests.NotarisEKW
{
    public class ZadaniaTests
    {
        /// <summary>
        /// The dictionaries beside the program, as Program finds them at start.
        /// </summary>
        public ZadaniaTests()
        {
            // Runs before every test, because xUnit builds a new instance for each one. The tests
            // compare the court lists of the forms with SlowDict.WKW.Items.
            SlowDict.InitPath();
        }

        /// <summary>
        /// The control found by name, with every tab it lies on brought to the front, as a user
        /// opens them to reach it.
        /// </summary>
        internal static T Pokaz<T>(Control okno, string nazwa) where T : Control
        {
            // The loop climbs from the control to the top window and selects every TabPage on the
            // way in its TabControl, outer ones included. This matters because a control on an
            // unselected page reports Visible false, which the check on IIER relies on.
            T c = Kontrolka<T>(okno, nazwa);
            for (Control p = c; p != null; p = p.Parent)
                if (p is TabPage)
                    ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            return c;
        }

        /// <summary>
        /// The request as it comes back from the application's file (WniosekStorageUtils).
        /// </summary>
        internal static ZadanieDoWnioskuNotariuszaTyp ZPliku(ZadanieDoWnioskuNotariuszaTyp zadanie, TymczasowyFolder tmp)
        {
            // A full sample request whose content is a notary's request. Only its task list is
            // replaced, so the rest of the file stays fixed and the task alone varies.
            Wniosek wniosek = Przyklad.Wniosek();
            WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza w = (WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)wniosek.trescWniosku.Item;
            w.zadaniaDoWniosku = new[] { zadanie };
            // The file goes to wniosek.xml in the caller's temporary folder, and whatever the
            // storage format loses or alters shows in the task read back.
            WniosekStorageUtils.Zapisz(new WniosekStorage() { Wniosek = wniosek, FileName = tmp["wniosek.xml"] });
            // Single fails unless exactly one task comes back.
            return ((WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)WniosekStorageUtils.Wczytaj(tmp["wniosek.xml"]).Wniosek.trescWniosku.Item).zadaniaDoWniosku.Single();
        }

        /// <summary>
        /// Picks a voivodeship, district and commune and gives the town, in the location control
        /// of the window, and adds the location.
        /// </summary>
        internal static void WpiszPolozenie(Control okno, string miejscowosc)
        {
            // Pokaz is used rather than Kontrolka, so the tab holding the location control is
            // selected first.
            Control polozenie = Pokaz<Control>(okno, "polozenieUC1");
            foreach (string lista in new[] { "wojewodztwoCB", "powiatCB", "gminaCB" })
            {
                ComboBox cb = Kontrolka<ComboBox>(polozenie, lista);
                // Each list, one after the other, gets the index of its item whose text is
                // "małopolskie" for the voivodeship or "Kraków" for the district and commune.
                // FindIndex yields -1 if no item matches, which leaves the list with no selection.
                cb.SelectedIndex = cb.Items.Cast<object>().ToList().FindIndex(x => x.ToString() == (lista == "wojewodztwoCB" ? "małopolskie" : "Kraków"));
            }
            Wpisz(polozenie, "miejscowoscTB", miejscowosc);
            // The location counts only once dodajBT adds it; the result keeps gmina Kraków from
            // this entry.
            Kliknij(polozenie, "dodajBT");
        }

        /// <summary>
        /// A land property founded with a plot, an owner with a share and a mortgage in Dział IV
        /// for a bank, through the dialogs a notary uses, as ZadaniaWniosekUC opens the form for
        /// a new request; the request read back from the file holds them all.
        /// </summary>
        [Fact]
        public void Rodzaj1NieruchomoscGruntowaZDzialkaWlascicielemIHipoteka()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (ZadanieRodzaj1FRM okno = new ZadanieRodzaj1FRM())
            {
                // wynik stays null until the form raises zapisziZamknijEV on a valid save; the
                // handler then reads the task as the form has updated it.
                ZadanieDoWnioskuNotariuszaTyp wynik = null;
                okno.zapisziZamknijEV += n => wynik = okno.dajZakutalizowaneZadanie();
                // PodTyp 0 gives the first subtype: the result is read as
                // NotZadanieRodzaj1Podtyp1Typ, so the number is one less than the type's name.
                okno.PodTyp = 0;
                // UstawDane is called with null first and then with the task the form fills; the
                // other tests of new tasks use the same two calls.
                okno.UstawDane(null);
                okno.UstawDane(new ZadanieDoWnioskuNotariuszaTyp() { liczbaPorzadkowa = 1 });
                okno.Show();

                ComboBox ksiega = Kontrolka<ComboBox>(okno, "ksiegaCB");
                // The court list holds every WKW entry. The last one is picked, and the result
                // must carry the largest Kod, so the list's last entry has the highest code.
                Assert.Equal(SlowDict.WKW.Items.Count, ksiega.Items.Count);
                ksiega.SelectedIndex = ksiega.Items.Count - 1;
                Kontrolka<ComboBox>(okno, "stanCB").SelectedIndex = 0;

                // The plot dialog's handler is queued before the add button below opens that
                // dialog.
                dialogi.Gdy<NowaDzialkaFRM>(f =>
                {
                    Wpisz(f, "numerTB", "12/3");
                    WpiszPolozenie(f, "Kraków");
                    Kliknij(f, "zapiszBT");
                });
                Control dzialki = Pokaz<Control>(okno, "listaDzialekUC1");
                Pozycja(dzialki, "dodajBT").PerformClick();
                // Editing the selected first row reopens the plot dialog on its data, and only the
                // number changes. The file then holds one plot numbered 12/4 that still lies in
                // Kraków, so an edit replaces the entry and keeps its location.
                dialogi.Gdy<NowaDzialkaFRM>(f =>
                {
                    Wpisz(f, "numerTB", "12/4");
                    Kliknij(f, "zapiszBT");
                });
                Kontrolka<DataGridView>(dzialki, "listaGV").Rows[0].Selected = true;
                Pozycja(dzialki, "editTSBT").PerformClick();

                dialogi.Gdy<OsobaFizycznaFRM>(f =>
                {
                    Wpisz(f, "imie1TB", "Jan", "nazwisko1TB", "Kowalski", "peselTB", "80010112345");
                    Control udzial = Kontrolka<Control>(f, "udzialUC1");
                    Wpisz(udzial, "dzielnaTB", "1", "dzielnikTB", "2", "rodzajCB", "współwłasność w częściach ułamkowych");
                    // The share counts only after dodajBT adds it to the list; the file shows 1
                    // and 2 as wielkoscDzielna and wielkoscDzielnik.
                    Kliknij(udzial, "dodajBT");
                    Kliknij(f, "zapiszBT");
                });
                // Adds the owner through the dialog answered above. In Items3 the owner comes
                // first, followed by the marker true, in the way Sekcja builds a section.
                Kliknij(Pokaz<Control>(okno, "listaWlascicieliUC1"), "dodajBT");

                // Checking Dział IV only enables its list. The mortgage dialog opens later from
                // the list's add item, and the legal-person dialog opens from inside that dialog.
                Pokaz<CheckBox>(okno, "dzialIVCB").Checked = true;
                dialogi.Gdy<DialogControlOkCencel<DzialIVRozszerzonyNotariuszaTypUC>>(d =>
                {
                    Wpisz(Kontrolka<Control>(d, "trescZadaniaUC"), "valueTB", "Wpis hipoteki umownej do kwoty 100 000 zł");
                    Kontrolka<NumericUpDown>(Kontrolka<Control>(d, "sumaUC"), "valueNB").Value = 100000;
                    DecimalLinesEditUC udzialy = Pokaz<DecimalLinesEditUC>(d, "udzialUC");
                    // Shares 1 and 2 are entered, then the first is selected and removed, so the
                    // mortgage keeps the single share 2.
                    udzialy.Values = new List<decimal> { 1, 2 };
                    Kontrolka<ListBox>(udzialy, "valuesLB").SelectedIndex = 0;
                    Pozycja(udzialy, "usunBTTS").PerformClick();
                    Control wierzyciele = Pokaz<Control>(d, "listaPodmiotowUC1");
                    // Index 1 of the creditor kinds opens OsobaPrawnaFRM, which the chained
                    // handler answers.
                    Kontrolka<ComboBox>(wierzyciele, "rodzajCB").SelectedIndex = 1;
                    Kliknij(wierzyciele, "dodajBT");
                    Kliknij(d, "okBT");
                }).Gdy<OsobaPrawnaFRM>(f =>
                {
                    Wpisz(f, "nazwaTB", "Bank Polski SA", "siedzibaTB", "Warszawa");
                    // This box becomes administratorHipoteki in the file.
                    Kontrolka<CheckBox>(f, "administratorCB").Checked = true;
                    Kliknij(f, "zapiszBT");
                });
                Pozycja(Pokaz<Control>(okno, "listaTresciZadanUC2"), "dodajBT").PerformClick();

                Kliknij(okno, "zapiszBT");
                // A save that shows no message and leaves no dialog behind; a refused save would
                // have put "Popraw wprowadzone dane." into Komunikaty.
                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                // Items3 and Items6 are untyped arrays whose positions the form fills: the owner
                // sits at 0 in Items3 and the mortgage at 0 in Items6.
                NotZadanieRodzaj1Podtyp1Typ grunt = (NotZadanieRodzaj1Podtyp1Typ)((NotZadanieRodzaj1Typ)ZPliku(wynik, tmp).Item).zawartoscZadania.Item;
                Assert.Equal(SlowDict.WKW.Items.Max(x => x.Kod), grunt.oznaczenieWydzialu.kodWydzialu);
                PolozenieDzialkiTyp dzialka = grunt.polozeniaDzialek.Single();
                Assert.Equal(new object[] { "12/4" }, dzialka.identyfikatorDzialki.Items);
                Assert.Equal("Kraków", dzialka.polozenia.Single().gmina);
                OsobaFizycznaDaneWlascicielaTyp wlasciciel = (OsobaFizycznaDaneWlascicielaTyp)((DaneWlascicielaTyp)grunt.Items3[0]).Item;
                Assert.Equal(new[] { "80010112345", "1", "2" }, new[] { wlasciciel.pesel, wlasciciel.udzial.Single().wielkoscDzielna, wlasciciel.udzial.Single().wielkoscDzielnik });
                Assert.Equal(true, grunt.Items3[1]);
                DzialIVRozszerzonyNotariuszaTyp hipoteka = (DzialIVRozszerzonyNotariuszaTyp)grunt.Items6[0];
                Assert.Equal(100000m, hipoteka.daneHipoteki.suma);
                // udzial comes back as strings, which are parsed here to compare numbers.
                Assert.Equal(new[] { 2m }, hipoteka.daneHipoteki.udzial.Select(decimal.Parse));
                OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp bank = (OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp)hipoteka.daneWierzycieli.Single().Item;
                Assert.Equal("Bank Polski SA", bank.nazwa);
                Assert.True(bank.administratorHipoteki);
            }
        }
        /// <summary>
        /// A section with nothing in it is the single marker false. A section with entries ends
        /// with the marker true after them, so Sekcja(x) gives { x, true }.
        /// </summary>
        internal static readonly object[] Brak = { false };

        /// <summary>
        /// A section's entries followed by the marker true.
        /// </summary>
        internal static object[] Sekcja(params object[] wpisy)
        {
            return wpisy.Concat(new object[] { true }).ToArray();
        }

        internal static DaneWlascicielaTyp Wlasciciel(string nazwisko)
        {
            // Owner number 1, with a given name, the surname passed in and the whole share 1/1.
            return new DaneWlascicielaTyp() { lp = 1, Item = new OsobaFizycznaDaneWlascicielaTyp() { imie1 = "Jan", nazwisko1 = nazwisko, udzial = new[] { new UdzialTyp() { wielkoscDzielna = "1", wielkoscDzielnik = "1" } } } };
        }

        internal static string Xml(ZadanieDoWnioskuNotariuszaTyp zadanie)
        {
            System.IO.StringWriter w = new System.IO.StringWriter();
            // The task's XML as XmlSerializer writes it. Equal text means every serialized field
            // agrees, which the round-trip test relies on instead of comparing objects.
            new System.Xml.Serialization.XmlSerializer(typeof(ZadanieDoWnioskuNotariuszaTyp)).Serialize(w, zadanie);
            return w.ToString();
        }

        /// <summary>
        /// A stored request of each other kind of a new register (PodTyp 1 to 6), complete as
        /// its form requires, opened as ZadaniaWniosekUC opens one to edit and saved unchanged:
        /// it comes back from the file with the same content.
        /// </summary>
        [Theory]
        [InlineData(1), InlineData(2), InlineData(3), InlineData(4), InlineData(5), InlineData(6)]
        public void Rodzaj1KazdyPodtypWracaZeSwojaTrescia(int podTyp)
        {
            // Parts shared by the subtypes: one court, one location, and one plot, building and
            // device lying in it.
            OznaczenieWydzialu wydzial = new OznaczenieWydzialu() { kodWydzialu = "KR1P" };
            string stan = "nieruchomość nie ma założonej księgi wieczystej";
            PolozenieTyp[] polozenia = { new PolozenieTyp() { lp = 1, wojewodztwo = "małopolskie", powiat = "Kraków", gmina = "Kraków", miejscowosc = "Kraków" } };
            PolozenieDzialkiTyp[] dzialki = { new PolozenieDzialkiTyp() { lp = 1, identyfikatorDzialki = new IdentyfikatorDzialkiTyp() { Items = new object[] { "12/3" }, ItemsElementName = new[] { ItemsChoiceType2.NumerDzialki } }, polozenia = polozenia } };
            PolozenieBudynkuDoWpisuTypDzialka1[] budynki = { new PolozenieBudynkuDoWpisuTypDzialka1() { lp = 1, przeznaczenieBudynku = "budynek mieszkalny", polozenia = polozenia, Items = Brak, Items1 = Brak } };
            PolozenieUrzadzeniaTypDzialka1[] urzadzenia = { new PolozenieUrzadzeniaTypDzialka1() { lp = 1, opisUrzadzenia = "Stacja transformatorowa", polozenia = polozenia } };
            UzytkowanieWieczysteTyp uzytkowanie = new UzytkowanieWieczysteTyp() { sposobUzytkowania = "zabudowa mieszkaniowa", okresUzytkowania = new DateTime(2099, 12, 31) };
            // Sekcja gives a filled section and Brak an empty one; the subtypes put them into
            // their Items fields in the order their form writes them.
            object[] isp = Sekcja(new DzialISpTyp() { lp = 1, trescZadania = "Wpis prawa użytkowania wieczystego" });
            object[] wlasciciele = Sekcja(Wlasciciel("Kowalski")), uzytkownicy = Sekcja(Wlasciciel("Nowak"));
            object[] dzialIII = Sekcja(new DzialIIITyp() { trescZadania = "Wpis służebności przesyłu", daneOsobPodmiotuUprawnionego = new[] { new DaneOsobowePodmiotuUprawnionegoTyp() { lp = 1, Item = new SkarbPanstwaTyp() { nazwa = "Skarb Państwa", siedziba = "Warszawa" } } } });
            // Indexed by PodTyp. Slot 0 is null because subtype 1 is covered by its own test, and
            // slot n holds NotZadanieRodzaj1Podtyp(n+1)Typ. For example, podTyp 6 picks
            // Podtyp7Typ, the premises in a housing cooperative.
            object[] podtypy =
            {
                null,
                new NotZadanieRodzaj1Podtyp2Typ() { stanWCzasieZalozeniaKW = stan, oznaczenieWydzialu = wydzial, polozeniaDzialek = dzialki, dzialIOModyfikowany = true, uzytkowanieWieczystePosiada = true, uzytkowanieWieczyste = uzytkowanie, Items = Brak, dzialISpModyfikowany = true, Items1 = wlasciciele, Items2 = Brak, Items3 = uzytkownicy, dzialIIModyfikowany = true, Items4 = dzialIII, Items5 = Brak },
                new NotZadanieRodzaj1Podtyp3Typ() { stanWCzasieZalozeniaKW = stan, oznaczenieWydzialu = wydzial, polozeniaDzialek = dzialki, polozeniaBudynkow = budynki, dzialIOModyfikowany = true, uzytkowanieWieczystePosiada = true, uzytkowanieWieczyste = uzytkowanie, Items = isp, dzialISpModyfikowany = true, Items1 = wlasciciele, Items2 = uzytkownicy, Items3 = Brak, dzialIIModyfikowany = true, Items4 = Brak, Items5 = Brak },
                new NotZadanieRodzaj1Podtyp4Typ() { stanWCzasieZalozeniaKW = stan, oznaczenieWydzialu = wydzial, polozeniaDzialek = dzialki, polozeniaUrzadzen = urzadzenia, dzialIOModyfikowany = true, uzytkowanieWieczystePosiada = true, uzytkowanieWieczyste = uzytkowanie, Items = isp, dzialISpModyfikowany = true, Items1 = wlasciciele, Items2 = Brak, Items3 = uzytkownicy, dzialIIModyfikowany = true, Items4 = Brak, Items5 = Brak },
                new NotZadanieRodzaj1Podtyp5Typ() { stanWCzasieZalozeniaKW = stan, oznaczenieWydzialu = wydzial, polozeniaDzialek = dzialki, polozeniaBudynkow = budynki, polozeniaUrzadzen = urzadzenia, dzialIOModyfikowany = true, uzytkowanieWieczystePosiada = true, uzytkowanieWieczyste = uzytkowanie, Items = isp, dzialISpModyfikowany = true, Items1 = wlasciciele, Items2 = Brak, Items3 = uzytkownicy, dzialIIModyfikowany = true, Items4 = Brak, Items5 = Brak },
                new NotZadanieRodzaj1Podtyp6Typ() { stanWCzasieZalozeniaKW = stan, oznaczenieWydzialu = wydzial, polozeniaBudynkow = new[] { new PolozenieBudynkuDoWpisuTypDzialka0() { lp = 1, przeznaczenieBudynku = "budynek gospodarczy", polozenia = polozenia, Items = Brak, Items1 = Brak } }, dzialIOModyfikowany = true, Items = Brak, Items1 = wlasciciele, Items2 = Brak, dzialIIModyfikowany = true, Items3 = Brak, Items4 = Brak },
                new NotZadanieRodzaj1Podtyp7Typ() { stanWCzasieZalozeniaKW = stan, oznaczenieWydzialu = wydzial, Items = Brak, Items1 = Sekcja(new PolozenieLokaluTypNieruchomosc() { numerLokalu = "5", powierzchniaUzytkowa = 52, polozenia = polozenia }), dzialIOModyfikowany = true, spoldzielniaMieszkaniowaPosiada = true, spoldzielniaMieszkaniowa = new SpoldzelniaMieszkaniowaTyp() { nazwaSpoldzielni = "SM Nowy Dom", siedzibaSpoldzielni = "Kraków" }, Items2 = isp, dzialISpModyfikowany = true, daneUprawnionych = new[] { Wlasciciel("Kowalski") }, dzialIIModyfikowany = true, Items3 = Brak, Items4 = Brak }
            };
            ZadanieDoWnioskuNotariuszaTyp zadanie = new ZadanieDoWnioskuNotariuszaTyp() { liczbaPorzadkowa = 2, Item = new NotZadanieRodzaj1Typ() { zawartoscZadania = new NotZadanieRodzaj1ZawartoscTyp() { Item = podtypy[podTyp] } } };
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (ZadanieRodzaj1FRM okno = new ZadanieRodzaj1FRM())
            {
                ZadanieDoWnioskuNotariuszaTyp wynik = null;
                okno.zapisziZamknijEV += n => wynik = okno.dajZakutalizowaneZadanie();
                // No PodTyp is set; the form gets only the stored task, whose content type differs
                // for each subtype.
                okno.UstawDane(zadanie);
                okno.Show();
                Kliknij(okno, "zapiszBT");

                Assert.Empty(dialogi.Komunikaty);
                // The number is set back to 2, so the comparison covers the content and not the
                // number the form returns.
                wynik.liczbaPorzadkowa = 2;
                // The original never went through the file, while the result did. Equal XML means
                // the form and the file together keep every field.
                Assert.Equal(Xml(zadanie), Xml(ZPliku(wynik, tmp)));

                // The cooperative's name is checked though its tab was never opened.
                if (podTyp == 6)
                {
                    Wpisz(Kontrolka<Control>(okno, "spoldzielniaUC1"), "nazwaTB", "");
                    // A second save on the same form. Komunikaty was empty before, so the
                    // refusal's message is its only entry.
                    Kliknij(okno, "zapiszBT");
                    Assert.Equal(new[] { "Popraw wprowadzone dane." }, dialogi.Komunikaty);
                }
            }
        }
        /// <summary>
        /// A register founded for a separated unit: its source register is the one a kind-1
        /// request of this application founds; the unit is copied from the premises handed over
        /// by the calling program, with two rooms more entered; its share in the land and its
        /// owner come back from the file.
        /// </summary>
        [Fact]
        public void Rodzaj4WyodrebnionyLokalZWlascicielemIUdzialem()
        {
            // A kind-1 task numbered 1 with an empty subtype 1. Passed to the form as another task
            // of the request, it is the register the unit is separated from.
            ZadanieDoWnioskuNotariuszaTyp zalozenie = new ZadanieDoWnioskuNotariuszaTyp() { liczbaPorzadkowa = 1, Item = new NotZadanieRodzaj1Typ() { zawartoscZadania = new NotZadanieRodzaj1ZawartoscTyp() { Item = new NotZadanieRodzaj1Podtyp1Typ() } } };
            // The premises handed over by the calling program, which the copy dialog lists. The
            // property is static, so it is set before the form is built and cleared after the
            // using block.
            DodajWniosekFRM.ZestawDanychLokaliPrzekazanych = new ZestawDanychLokali(new[] { new DaneLokalu() { Id = "L-7", Ulica = "Długa", NrBudynku = "5", NrLokalu = "7", PolozenieWojewodztwo = "małopolskie", PolozenieMiejscowosc = "Kraków", Przeznaczenie = "lokal mieszkalny", PomieszczeniePrzynalezne = new[] { new ElementIlosc() { Opis = "piwnica", Ilosc = 1 } } } });
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (ZadanieRodzaj4FRM okno = new ZadanieRodzaj4FRM())
            {
                ZadanieDoWnioskuNotariuszaTyp wynik = null;
                okno.zapisziZamknijEV += n => wynik = okno.dajZakutalizowaneZadanie();
                // The first call hands over the request's other tasks, the second the task to
                // fill.
                okno.UstawDane(null, new List<ZadanieRozszerzony>() { new ZadanieRozszerzony(zalozenie) });
                okno.UstawDane(new ZadanieDoWnioskuNotariuszaTyp() { liczbaPorzadkowa = 2 });
                okno.Show();

                Control wybor = Kontrolka<Control>(okno, "wyborKsiegiWieczystejUC1");
                Kontrolka<RadioButton>(wybor, "zadanieRB").Checked = true;
                // Index 0 is the founding task, the only one given.
                Kontrolka<ComboBox>(wybor, "zadanieCB").SelectedIndex = 0;
                // The share in the land, 52/1000, comes back as the two strings.
                Wpisz(okno, "dzielnaTB", "52", "dzielnikTB", "1000");
                // This choice appears in the file as the ItemElementName
                // prawoWieczystyUzytkowania.
                Kontrolka<RadioButton>(okno, "prawoRB").Checked = true;
                Control lokal = Pokaz<Control>(okno, "daneLokaluUC1");
                Kliknij(lokal, "kopiujBT");
                // The copy window is found among Application.OpenForms after the click returns,
                // not answered by Dialogi, so it is open without blocking. After its zapiszBT it
                // is hidden, as the check further down shows.
                KopijuDaneLokaluFRM kopiuj = Application.OpenForms.OfType<KopijuDaneLokaluFRM>().Single();
                Kontrolka<DataGridView>(kopiuj, "listaGV").Rows[0].Selected = true;
                Kliknij(kopiuj, "zapiszBT");
                Kontrolka<NumericUpDown>(lokal, "powierzchniaNUD").Value = 52;
                // Two rooms go into the first row of the rooms grid; with the copied storage room
                // of quantity 1, the file reads "pokój 2, piwnica 1".
                Pokaz<DataGridView>(lokal, "izbyGV").Rows[0].Cells[1].Value = 2;

                dialogi.Gdy<OsobaFizycznaFRM>(f =>
                {
                    Wpisz(f, "imie1TB", "Anna", "nazwisko1TB", "Nowak");
                    Control udzial = Kontrolka<Control>(f, "udzialUC1");
                    Wpisz(udzial, "dzielnaTB", "1", "dzielnikTB", "1");
                    Kliknij(udzial, "dodajBT");
                    Kliknij(f, "zapiszBT");
                });
                Kliknij(Pokaz<Control>(okno, "listaWlascicieliUC1"), "dodajBT");
                Kliknij(okno, "zapiszBT");

                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                Assert.False(kopiuj.Visible);
                NotZadanieRodzaj4Typ wyodrebnienie = (NotZadanieRodzaj4Typ)ZPliku(wynik, tmp).Item;
                // Item is 1, the liczbaPorzadkowa of the founding task chosen above.
                Assert.Equal(1, wyodrebnienie.Item);
                Assert.Equal(new[] { "L-7", "7", "Długa", "lokal mieszkalny", "Kraków" }, new[] { wyodrebnienie.polozenieLokal.identyfikatorLokalu, wyodrebnienie.polozenieLokal.numerLokalu, wyodrebnienie.polozenieLokal.ulica, wyodrebnienie.polozenieLokal.przeznaczenieLokalu, wyodrebnienie.polozenieLokal.polozenia.Single().miejscowosc });
                Assert.Equal("pokój 2, piwnica 1", wyodrebnienie.polozenieLokal.opisIzb.Single().rodzajIzby + " " + wyodrebnienie.polozenieLokal.opisIzb[0].liczbaIzb + ", " + wyodrebnienie.polozenieLokal.opisPomieszczen.Single().pomPrzynalezne + " " + wyodrebnienie.polozenieLokal.opisPomieszczen[0].pomIlosc);
                Assert.Equal(new[] { "52", "1000" }, new[] { wyodrebnienie.ujawnienieUdzialu.udzialDzielna, wyodrebnienie.ujawnienieUdzialu.udzialDzielnik });
                Assert.Equal(ItemChoiceType1.prawoWieczystyUzytkowania, wyodrebnienie.ujawnienieUdzialu.ItemElementName);
                Assert.Equal("Nowak", ((OsobaFizycznaDaneWlascicielaTyp)wyodrebnienie.daneWlascicieli.Single().Item).nazwisko1);
                // The last section stays empty: the single marker false.
                Assert.Equal(new object[] { false }, wyodrebnienie.Items);
            }
            // Cleared so that later tests do not see the premises.
            DodajWniosekFRM.ZestawDanychLokaliPrzekazanych = null;
        }
        /// <summary>
        /// A click on a check box, which some forms answer on Click only.
        /// </summary>
        internal static void Zaznacz(CheckBox pole)
        {
            // Control.OnClick is protected, hence the reflection call. Setting Checked in code
            // raises CheckedChanged but not Click.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(pole, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A register number in three parts: court code, number and check digit. The number is
        /// padded to eight digits, so "KR1P", "12345" and "6" read back as KR1P/00012345/6.
        /// </summary>
        internal static void WpiszNumerKW(Control okno, string nazwa, string kod, string numer, string cyfra)
        {
            Control kw = Kontrolka<Control>(okno, nazwa);
            Kontrolka<ComboBox>(kw, "kodCB").SelectedItem = kod;
            Wpisz(kw, "numerTB", numer, "cyfraTB", cyfra);
        }

        /// <summary>
        /// Perpetual usufruct turned into ownership of a property given by its register number,
        /// with the texts for Dział I-Sp and Dział II.
        /// </summary>
        [Fact]
        public void Rodzaj53PrzeksztalcenieUzytkowaniaWieczystego()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (ZadanieRodzaj53FRM okno = new ZadanieRodzaj53FRM())
            {
                ZadanieDoWnioskuNotariuszaTyp wynik = null;
                okno.zapisziZamknijEV += n => wynik = okno.dajZakutalizowaneZadanie();
                okno.UstawDane(null);
                okno.UstawDane(new ZadanieDoWnioskuNotariuszaTyp() { liczbaPorzadkowa = 3 });
                okno.Show();
                WpiszNumerKW(okno, "numerKWTypPodstawowyUC1", "KR1P", "12345", "6");
                Wpisz(okno, "trescSPTB", "Wykreślenie użytkowania wieczystego", "trescIITB", "Wpis Jana Kowalskiego jako właściciela");
                Kliknij(okno, "zapiszBT");

                Assert.Empty(dialogi.Komunikaty);
                // The kind-53 form writes a NotZadanieRodzaj5Typ whose item is subtype 3.
                NotZadanieRodzaj5Podtyp3Typ przeksztalcenie = (NotZadanieRodzaj5Podtyp3Typ)((NotZadanieRodzaj5Typ)ZPliku(wynik, tmp).Item).Item;
                Assert.Equal("KR1P/00012345/6", Helpers.GetKWNString((NumerKWTypPodstawowy)przeksztalcenie.Item));
                Assert.Equal("Wykreślenie użytkowania wieczystego", przeksztalcenie.trescZadania_ISP);
                Assert.Equal("Wpis Jana Kowalskiego jako właściciela", przeksztalcenie.trescZadania_II);
                // The form sets both modified flags, although the test fills only the two texts.
                Assert.True(przeksztalcenie.dzialISpModyfikowany && przeksztalcenie.dzialIIModyfikowany);
            }
        }

        /// <summary>
        /// A joint mortgage over an existing register and the one a kind-1 request of this
        /// application founds; with one register only the form asks for a second.
        /// </summary>
        [Fact]
        public void Rodzaj61HipotekaLacznaNaDwochKsiegach()
        {
            // As in the separated-unit test, this is the founding task numbered 1 that one of the
            // registers can refer to.
            ZadanieDoWnioskuNotariuszaTyp zalozenie = new ZadanieDoWnioskuNotariuszaTyp() { liczbaPorzadkowa = 1, Item = new NotZadanieRodzaj1Typ() { zawartoscZadania = new NotZadanieRodzaj1ZawartoscTyp() { Item = new NotZadanieRodzaj1Podtyp1Typ() } } };
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (ZadanieRodzaj61FRM okno = new ZadanieRodzaj61FRM())
            {
                ZadanieDoWnioskuNotariuszaTyp wynik = null;
                okno.zapisziZamknijEV += n => wynik = okno.dajZakutalizowaneZadanie();
                okno.UstawDane(null, new List<ZadanieRozszerzony>() { new ZadanieRozszerzony(zalozenie) });
                okno.UstawDane(new ZadanieDoWnioskuNotariuszaTyp() { liczbaPorzadkowa = 2 });
                okno.Show();
                dialogi.Gdy<ZadanieRodzaj61ElementFRM>(f =>
                {
                    WpiszNumerKW(f, "numerKWTypUC1", "WA2M", "111", "1");
                    Wpisz(f, "trescTB", "Wpis hipoteki łącznej umownej do kwoty 300 000 zł");
                    Kliknij(f, "zapiszBT");
                });
                // toolStripButton1 opens the element dialog queued above. With only one element,
                // the save is refused with the message below and zapisziZamknijEV is not raised,
                // so wynik stays null.
                Pozycja(okno, "toolStripButton1").PerformClick();
                Kliknij(okno, "zapiszBT");
                Assert.Equal(new[] { "Wymagane jest dodanie conajmniej 2 żądań." }, dialogi.Komunikaty);
                Assert.Null(wynik);

                dialogi.Gdy<ZadanieRodzaj61ElementFRM>(f =>
                {
                    // The second element names the founding task instead of a number; index 0 is
                    // the only task offered.
                    Kontrolka<RadioButton>(f, "zadanieRB").Checked = true;
                    Kontrolka<ComboBox>(f, "zadanieCB").SelectedIndex = 0;
                    Wpisz(f, "trescTB", "Wpis hipoteki łącznej umownej do kwoty 300 000 zł");
                    Kliknij(f, "zapiszBT");
                });
                Pozycja(okno, "toolStripButton1").PerformClick();
                Kliknij(okno, "zapiszBT");

                // Only Nieobsluzone is checked, because Komunikaty still holds the message of the
                // refused first save.
                Assert.Empty(dialogi.Nieobsluzone);
                NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp[] ksiegi = ((NotZadanieRodzaj6Podtyp1Typ)((NotZadanieRodzaj6Typ)ZPliku(wynik, tmp).Item).Item).ksiegi;
                // Each register reads as its lp, its text from GetKsiegaString and its section.
                // The number is padded to 00000111, the founding task reads "Żądanie nr. 1", and
                // both elements lie in Dział IV.
                Assert.Equal(new[] { "1 WA2M/00000111/1 IV", "2 Żądanie nr. 1 IV" }, ksiegi.Select(k => k.lp + " " + Helpers.GetKsiegaString(k.Item) + " " + k.dzial));
                Assert.All(ksiegi, k => Assert.Equal("Wpis hipoteki łącznej umownej do kwoty 300 000 zł", k.trescZadania));
            }
        }

        /// <summary>
        /// An entry in an existing register given by its position in the journal: a Dział III
        /// right for the State Treasury, and in Dział IV the change of a mortgage for a creditor,
        /// then corrected into its deletion; written into the request the form was given.
        /// </summary>
        [Fact]
        public void Rodzaj7WpisWKsiedzeIstniejacej()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (ZadanieRodzaj7FRM okno = new ZadanieRodzaj7FRM())
            {
                // The task is kept so the test can check that the form writes into it and returns
                // the same object.
                ZadanieDoWnioskuNotariuszaTyp zadanie = new ZadanieDoWnioskuNotariuszaTyp() { liczbaPorzadkowa = 4 }, wynik = null;
                okno.zapisziZamknijEV += n => wynik = okno.dajZakutalizowaneZadanie();
                okno.UstawDane(null);
                okno.UstawDane(zadanie);
                okno.Show();
                // DzKWRB chooses a position in the journal instead of a register number.
                Kontrolka<RadioButton>(okno, "DzKWRB").Checked = true;
                Control pozycja = Kontrolka<Control>(okno, "pozycjaDzKWTypUC1");
                ComboBox wkw = Kontrolka<ComboBox>(pozycja, "wkwCB");
                Assert.Equal(SlowDict.WKW.Items.Count, wkw.Items.Count);
                wkw.SelectedIndex = wkw.Items.Count - 1;
                // Number 123 and year 26 under the last court read back as "DzKW/", the largest
                // code, and "/00000123/26".
                Wpisz(pozycja, "numerTB", "123", "rokTB", "26");

                // Zaznacz is used rather than Checked, because this form acts on Click.
                Zaznacz(Kontrolka<CheckBox>(okno, "dzialIIICB"));
                dialogi.Gdy<TrescZadaniaFRM>(f =>
                {
                    Wpisz(f, "trescZadaniaTB", "Wpis służebności przesyłu");
                    Control uprawnieni = Kontrolka<Control>(f, "listaPodmiotowUC1");
                    // Index 2 of the entitled kinds opens SkarbPanstwaFRM, which the chained
                    // handler answers.
                    Kontrolka<ComboBox>(uprawnieni, "rodzajCB").SelectedIndex = 2;
                    Kliknij(uprawnieni, "dodajBT");
                    Kliknij(f, "zapiszBT");
                }).Gdy<SkarbPanstwaFRM>(f =>
                {
                    Wpisz(f, "nazwaTB", "Skarb Państwa", "siedzibaTB", "Warszawa", "rolaTB", "Starosta Krakowski");
                    Kliknij(f, "zapiszBT");
                });
                // The add button of the Dział III list opens TrescZadaniaFRM with the handlers
                // above.
                Kliknij(Pokaz<Control>(okno, "listaTresciZadanUC1"), "dodajBT");

                Zaznacz(Kontrolka<CheckBox>(okno, "dzialIVCB"));
                // Queued for the Dział IV entry opened further down. The list dialog adds one
                // content through TrescZadaniaFRM, whose creditor list adds a natural person of
                // the default kind, and then OK closes the list dialog.
                dialogi.Gdy<DialogControlOkCencel<ListaTresciZadanUC>>(d =>
                {
                    Kliknij(d.ValueCtrl, "dodajBT");
                    Kliknij(d, "okBT");
                }).Gdy<TrescZadaniaFRM>(f =>
                {
                    Wpisz(f, "trescZadaniaTB", "Zmiana hipoteki nr 2");
                    Kliknij(Kontrolka<Control>(f, "listaPodmiotowUC1"), "dodajBT");
                    Kliknij(f, "zapiszBT");
                }).Gdy<OsobaFizycznaFRM>(f =>
                {
                    Wpisz(f, "imie1TB", "Anna", "nazwisko1TB", "Nowak");
                    Kliknij(f, "zapiszBT");
                });
                // The drop-down item newDzialIVTypMI opens the list dialog whose handlers are
                // queued above; the handlers that follow serve the edit of this entry.
                Control dzialIV = Pokaz<Control>(okno, "listaTresciZadanUC2");
                ((ToolStripDropDownItem)Pozycja(dzialIV, "toolStripDropDownButton1")).DropDownItems["newDzialIVTypMI"].PerformClick();
                // The edit selects the first content, rewrites its text into a deletion and keeps
                // its creditor; the file holds one content with the new text and the same
                // creditor.
                dialogi.Gdy<DialogControlOkCencel<ListaTresciZadanUC>>(d =>
                {
                    Kontrolka<ListView>(d, "listaLV").Items[0].Selected = true;
                    Kliknij(d.ValueCtrl, "edytujBT");
                    Kliknij(d, "okBT");
                }).Gdy<TrescZadaniaFRM>(f =>
                {
                    Wpisz(f, "trescZadaniaTB", "Wykreślenie hipoteki nr 2");
                    Kliknij(f, "zapiszBT");
                });
                // Selecting the first row and clicking editTSBT reopen the entry with the second
                // set of handlers.
                Kontrolka<DataGridView>(dzialIV, "listaGV").Rows[0].Selected = true;
                Pozycja(dzialIV, "editTSBT").PerformClick();
                Kliknij(okno, "zapiszBT");

                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                // The form returns the very task it was given, not another object.
                Assert.Same(zadanie, wynik);
                NotZadanieRodzaj7Typ wpis = (NotZadanieRodzaj7Typ)ZPliku(wynik, tmp).Item;
                Assert.Equal("DzKW/" + SlowDict.WKW.Items.Max(x => x.Kod) + "/00000123/26", Helpers.GetKWNString((PozycjaDzKWTyp)wpis.Item));
                DzialIIITyp dzialIII = (DzialIIITyp)wpis.Items3[0];
                Assert.Equal("Starosta Krakowski", ((SkarbPanstwaTyp)dzialIII.daneOsobPodmiotuUprawnionego.Single().Item).rolaInstytucji);
                DzialIVTyp wykreslenie = (DzialIVTyp)((DzialIVRodzajWpisuNotariuszaTyp)wpis.Items4[0]).Items.Single();
                Assert.Equal("Wykreślenie hipoteki nr 2", wykreslenie.trescZadania);
                Assert.Equal("Nowak", ((OsobaFizycznaDaneWierzycielaTyp)wykreslenie.daneWierzycieli.Single().Item).nazwisko1);
                // Sections without entries hold only the marker, so their length is 1. Dział III
                // and Dział IV hold one entry and the marker true, so their length is 2.
                Assert.Equal(new[] { 1, 1, 1, 2, 2 }, new[] { wpis.Items, wpis.Items1, wpis.Items2, wpis.Items3, wpis.Items4 }.Select(x => x.Length));

                // Opened again from the file, the entry of Dział IV shows its change to edit.
                using (ZadanieRodzaj7FRM ponownie = new ZadanieRodzaj7FRM())
                {
                    // The task read from the file is given to a fresh form, with no other call
                    // before Show.
                    ponownie.UstawDane(new ZadanieDoWnioskuNotariuszaTyp() { Item = wpis });
                    ponownie.Show();
                    string[] widoczne = null;
                    dialogi.Gdy<DialogControlOkCencel<ListaTresciZadanUC>>(d =>
                    {
                        // The texts the list dialog shows are taken before cancel closes it
                        // without change.
                        widoczne = d.ValueCtrl.Value.Select(x => x.trescZadania).ToArray();
                        Kliknij(d, "anulujBT");
                    });
                    dzialIV = Pokaz<Control>(ponownie, "listaTresciZadanUC2");
                    Kontrolka<DataGridView>(dzialIV, "listaGV").Rows[0].Selected = true;
                    Pozycja(dzialIV, "editTSBT").PerformClick();
                    Assert.Equal(new[] { "Wykreślenie hipoteki nr 2" }, widoczne);
                }
            }
        }

        /// <summary>
        /// Saving a land property without an owner is refused: the form says so, marks Dział II
        /// and raises no save event.
        /// </summary>
        [Fact]
        public void Rodzaj1BezWlascicielaNieZapisuje()
        {
            using (Dialogi dialogi = new Dialogi())
            using (ZadanieRodzaj1FRM okno = new ZadanieRodzaj1FRM())
            {
                bool zapisano = false;
                okno.zapisziZamknijEV += n => zapisano = true;
                okno.PodTyp = 0;
                okno.UstawDane(null);
                okno.Show();
                // Index 0 picks the first court; the plot below is complete, and only the owner is
                // missing.
                Kontrolka<ComboBox>(okno, "ksiegaCB").SelectedIndex = 0;
                Kontrolka<ComboBox>(okno, "stanCB").SelectedIndex = 0;
                dialogi.Gdy<NowaDzialkaFRM>(f =>
                {
                    Wpisz(f, "numerTB", "12/3");
                    WpiszPolozenie(f, "Kraków");
                    Kliknij(f, "zapiszBT");
                });
                Pozycja(Pokaz<Control>(okno, "listaDzialekUC1"), "dodajBT").PerformClick();
                Kliknij(okno, "zapiszBT");

                // Only the general message is shown; the label marks which section is at fault.
                Assert.Equal(new[] { "Popraw wprowadzone dane." }, dialogi.Komunikaty);
                Assert.False(zapisano);
                // Pokaz first selects the tab holding IIER, since a control on an unselected page
                // reports Visible false.
                Assert.True(Pokaz<Label>(okno, "IIER").Visible);
            }
        }
        /// <summary>
        /// An owner of each kind (natural person, legal person, State Treasury, local-government
        /// unit) entered with a share and then renamed stays an owner with that share.
        /// </summary>
        [Fact]
        public void WlascicielKazdegoRodzajuPoZmianieZachowujeUdzial()
        {
            using (Dialogi dialogi = new Dialogi())
            using (Form okno = new Form())
            {
                // The owner list on its own, docked in a plain form, with no request form around
                // it.
                ListaWlascicieliUC lista = new ListaWlascicieliUC() { Dock = DockStyle.Fill };
                okno.Controls.Add(lista);
                okno.Show();
                // The loop index is the kind's position in rodzajCB: 0 natural person, 1 legal
                // person, 2 State Treasury, 3 local-government unit, as the types checked below
                // show.
                for (int rodzaj = 0; rodzaj < 4; rodzaj++)
                {
                    // A natural person has nazwisko1TB and imie1TB, while every other kind has
                    // nazwaTB and siedzibaTB, so both fields get text for each kind.
                    string nazwa = rodzaj == 0 ? "nazwisko1TB" : "nazwaTB", drugie = rodzaj == 0 ? "imie1TB" : "siedzibaTB";
                    // Gdy<Form> answers any dialog. The first handler serves the add and the
                    // second the edit that follows in the same pass.
                    dialogi.Gdy<Form>(f =>
                    {
                        Wpisz(f, nazwa, "Pierwszy", drugie, "Kraków");
                        Control udzial = Kontrolka<Control>(f, "udzialUC1");
                        Wpisz(udzial, "dzielnaTB", "1", "dzielnikTB", "4");
                        Kliknij(udzial, "dodajBT");
                        Kliknij(f, "zapiszBT");
                    }).Gdy<Form>(f =>
                    {
                        Wpisz(f, nazwa, "Zmieniony");
                        Kliknij(f, "zapiszBT");
                    });
                    Kontrolka<ComboBox>(lista, "rodzajCB").SelectedIndex = rodzaj;
                    Kliknij(lista, "dodajBT");
                    // Each owner is appended, so the one just added sits at index rodzaj.
                    Kontrolka<ListView>(lista, "listaLV").Items[rodzaj].Selected = true;
                    Kliknij(lista, "edytujBT");
                }

                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                DaneWlascicielaTyp[] wlasciciele = lista.dajZaktualizowaneDane();
                Assert.Equal(new[] { typeof(OsobaFizycznaDaneWlascicielaTyp), typeof(OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp), typeof(SkarbPanstwaDaneWlascicielaTyp), typeof(JednostkaSamorzTerytDaneWlascicielaTyp) },
                    wlasciciele.Select(w => w.Item.GetType()));
                foreach (DaneWlascicielaTyp w in wlasciciele)
                {
                    // The four owner types share no type that exposes udzial, so it is read by
                    // name through reflection.
                    UdzialTyp udzial = ((UdzialTyp[])w.Item.GetType().GetProperty("udzial").GetValue(w.Item)).Single();
                    // Any "Kraków" from the second field is removed to leave the changed name, and
                    // the share must still be 1/4 after the rename.
                    Assert.Equal("Zmieniony 1/4", Helpers.GetOsobaString(w.Item).Replace("Kraków", "").Trim() + " " + udzial.wielkoscDzielna + "/" + udzial.wielkoscDzielnik);
                }
            }
        }
    }
}
