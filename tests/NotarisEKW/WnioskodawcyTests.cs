/*
 * Drives the applicants and participants steps of the application window. Tests queue dialog
 * answers with Dialogi.Gdy in the order the dialogs will open, then click Nowy in a step through
 * Dodaj. The helpers fill a person, an organisation or an address into whichever dialog they are
 * given. Results are read from the steps' grids and from the data arrays they return, and one test
 * saves and reopens the application in a new window.
 */
using NordeZa.WnioskiStorage;
using NotarisEKW;
using NotarisEKW.Dialogs;
using NotarisEKW.Dialogs.Common;
using NotarisEKW.Dialogs.Naglowek;
using NotarisEKW.UserControls;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.Okno;

namespace Tests.NotarisEKW
{
    public class WnioskodawcyTests
    {
        /// <summary>
        /// The main window on a folder of its own, with a new application open.
        /// </summary>
        internal static DodajWniosekFRM NoweOkno(TymczasowyFolder tmp)
        {
            // A default configuration is saved to and loaded from the temporary folder first, so
            // the window keeps its files there, such as applications saved under tmp's Wnioski
            // folder.
            AppKonf.Save(new AppKonf(), tmp["App.cfg"]);
            DodajWniosekFRM okno = new DodajWniosekFRM(AppKonf.Load(tmp["App.cfg"]));
            okno.Show();
            // Every test starts from this new, empty application.
            Pozycja(okno, "nowyBT").PerformClick();
            return okno;
        }

        /// <summary>
        /// Chooses the kind (0 a person, 1 an organisation) in the step and clicks Nowy; the
        /// dialog is answered by the actions queued before.
        /// </summary>
        internal static DaneWnioskodawcowUC Dodaj(DodajWniosekFRM okno, string krok, int rodzaj)
        {
            DaneWnioskodawcowUC uc = Kontrolka<DaneWnioskodawcowUC>(okno, krok);
            Kontrolka<TabControl>(okno, "krokiTC").SelectedTab = (TabPage)uc.Parent;
            ((ToolStripComboBox)Pozycja(uc, "toolStripComboBox1")).SelectedIndex = rodzaj;
            // In the applicants step, kind 0 opens NowaOsobaForm and kind 1 opens NowaFirmaFRM; in
            // the participants step both kinds open DaneWnioskodawcyFRM.
            Pozycja(uc, "toolStripButton1").PerformClick();
            return uc;
        }

        internal static void WpiszAdres(Control okno)
        {
            // Wpisz takes control names and texts in alternating pairs.
            Wpisz(okno, "krajTB", "Polska", "miejscowoscTB", "Kraków", "ulicaTB", "Długa", "nrDomuTB", "5", "nrLokaluTB", "2", "kodPocztowyTB", "30-001", "pocztaTB", "Kraków");
        }

        /// <summary>
        /// An organisation with neither REGON nor KRS, and another identifier when one is given.
        /// </summary>
        internal static void WpiszFirmeBezNumerow(NowaFirmaFRM f, string identyfikator)
        {
            Wpisz(f, "nazwaFirmyTB", "Spółka cywilna Las", "siedzibaTB", "Kraków");
            // With both boxes ticked, the form needs another identifier. When identyfikator is
            // null that part stays empty and the save is refused.
            Kontrolka<CheckBox>(f, "niePosiadaRegonCB").Checked = true;
            Kontrolka<CheckBox>(f, "niePosiadaKRSCB").Checked = true;
            if (identyfikator != null)
                Wpisz(f, "rodzajTB", "NIP", "indentyfikatorTB", identyfikator);
            WpiszAdres(f);
            Kliknij(f, "zapiszBT");
        }

        internal static void WpiszOsobe(NowaOsobaForm f)
        {
            // Second name and second surname stay empty, which shows as empty parts in the list.
            // No save is clicked, so callers confirm for themselves.
            Wpisz(f, "imiePierwszeTB", "Jan", "nazwiskoTB", "Kowalski", "peselTB", "80010112345");
            WpiszAdres(f);
        }

        [Fact]
        public void WnioskodawcaOsobaIPodmiotWracajaZKrokuIZPliku()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (DodajWniosekFRM okno = NoweOkno(tmp))
            {
                // The steps appear in this order as the window's tab pages.
                Assert.Equal(new[] { "Nagłówek", "Wnioskodawcy", "Uczestnicy", "Żądania", "Dokumenty" }, Kontrolka<TabControl>(okno, "krokiTC").TabPages.Cast<TabPage>().Select(p => p.Text));
                dialogi.Gdy<NowaOsobaForm>(f =>
                {
                    WpiszOsobe(f);
                    Kliknij(f, "zapiszBT");
                });
                Dodaj(okno, "wnioskodawcyUC", 0);
                dialogi.Gdy<NowaFirmaFRM>(f =>
                {
                    // This organisation states a REGON and ticks that it has no KRS.
                    Wpisz(f, "nazwaFirmyTB", "Budimex SA", "siedzibaTB", "Warszawa", "regonTB", "012345678");
                    Kontrolka<CheckBox>(f, "niePosiadaKRSCB").Checked = true;
                    WpiszAdres(f);
                    Kliknij(f, "zapiszBT");
                });
                DaneWnioskodawcowUC wnioskodawcy = Dodaj(okno, "wnioskodawcyUC", 1);

                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                // Names follow the wrapper format, with the empty second name and second surname
                // included.
                Assert.Equal(new[] { "Jan, , Kowalski, ", "Budimex SA, Warszawa" },
                    Kontrolka<DataGridView>(wnioskodawcy, "listaGV").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NazwaWnioskodawcy"].Value));
                WnioskodawcaPostepowaniaPozwoleniaTyp[] dane = wnioskodawcy.dajZakutalizowaneDaneWnioskodawcow();
                // The expected choice arrays hold the entered number followed by a flag: PESEL for
                // the person and REGON for the organisation, whose Items1 holds a single false.
                Assert.Equal(new object[] { "80010112345", true }, ((PelneDaneOsoboweTyp)dane[0].Item).Items);
                Assert.Equal("30-001", dane[0].adresDoreczenia.kodPocztowy);
                Assert.Equal(new object[] { "012345678", true }, ((DaneInstytucjiTyp)dane[1].Item).Items);
                Assert.Equal(new object[] { false }, ((DaneInstytucjiTyp)dane[1].Item).Items1);

                // Saving and then opening in a new window on the same App.cfg brings both
                // applicants back in order, numbered 1 and 2.
                Pozycja(okno, "zapiszBT").PerformClick();
                using (DodajWniosekFRM ponownie = new DodajWniosekFRM(AppKonf.Load(tmp["App.cfg"])))
                {
                    ponownie.Show();
                    Pozycja(ponownie, "otworzBT").PerformClick();
                    dane = Kontrolka<DaneWnioskodawcowUC>(ponownie, "wnioskodawcyUC").dajZakutalizowaneDaneWnioskodawcow();
                    // An applicant is either a person or an institution, so the surname or the
                    // name is read accordingly.
                    Assert.Equal(new[] { "Kowalski", "Budimex SA" }, dane.Select(w => (w.Item as PelneDaneOsoboweTyp)?.nazwisko1 ?? ((DaneInstytucjiTyp)w.Item).nazwa));
                    Assert.Equal(new[] { 1, 2 }, dane.Select(w => w.lp));
                }
            }
        }
        /// <summary>
        /// Participants copied from the applicants: a person, and an organisation known only by
        /// another identifier.
        /// </summary>
        [Fact]
        public void UczestnicyKopiowaniZWnioskodawcow()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (DodajWniosekFRM okno = NoweOkno(tmp))
            {
                dialogi.Gdy<NowaOsobaForm>(f =>
                {
                    WpiszOsobe(f);
                    Kliknij(f, "zapiszBT");
                });
                Dodaj(okno, "wnioskodawcyUC", 0);
                // This organisation has no REGON or KRS, only a NIP.
                dialogi.Gdy<NowaFirmaFRM>(f => WpiszFirmeBezNumerow(f, "6751234567"));
                Dodaj(okno, "wnioskodawcyUC", 1);
                for (int rodzaj = 0; rodzaj < 2; rodzaj++)
                {
                    // One participant dialog is scripted per kind: copy, pick the row, then save
                    // the participant.
                    dialogi.Gdy<DaneWnioskodawcyFRM>(f => Kliknij(f, "kopiujBT"))
                        .Gdy<KopijuDaneFRM>(k =>
                        {
                            DataGridView osoby = Kontrolka<DataGridView>(k, "listaGV");
                            // Two applicants exist, yet the list holds a single row each time, so
                            // it offers only applicants of the kind chosen in the step.
                            Assert.Equal("Wnioskodawca", osoby.Rows.Cast<DataGridViewRow>().Single().Cells["IdCol"].Value);
                            osoby.Rows[0].Selected = true;
                            Kliknij(k, "zapiszBT");
                        })
                        .Gdy<DaneWnioskodawcyFRM>(f => Kliknij(f, "zapiszBT"));
                    Dodaj(okno, "uczestnicyUC", rodzaj);
                }

                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                UczestnikPostepowaniaNotariuszTyp[] uczestnicy = Kontrolka<DaneWnioskodawcowUC>(okno, "uczestnicyUC").dajZakutalizowaneDaneUczestnikow();
                PelneDaneOsoboweTyp osoba = (PelneDaneOsoboweTyp)uczestnicy[0].Item;
                Assert.Equal(new[] { "Jan", "Kowalski" }, new[] { osoba.imie1, osoba.nazwisko1 });
                Assert.Equal(new object[] { "80010112345", true }, osoba.Items);
                Assert.Equal("Kraków", uczestnicy[0].adresDoreczenia.miejscowosc);
                DaneInstytucjiTyp firma = (DaneInstytucjiTyp)uczestnicy[1].Item;
                // The other identifier's kind and value were copied along with the name.
                Assert.Equal(new[] { "Spółka cywilna Las", "NIP", "6751234567" }, new[] { firma.nazwa, firma.innyIdentyfikatorRodzaj, firma.innyIdentyfikatorWartosc });
                // Copying leaves both applicants in their own step.
                Assert.Equal(2, Kontrolka<DaneWnioskodawcowUC>(okno, "wnioskodawcyUC").dajZakutalizowaneDaneWnioskodawcow().Length);
            }
        }

        /// <summary>
        /// A statutory representative is added to an organisation; a second dialog, for an
        /// attorney, is cancelled and closes.
        /// </summary>
        [Fact]
        public void PrzedstawicielUstawowyWnioskodawcy()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (DodajWniosekFRM okno = NoweOkno(tmp))
            {
                // Every further Gdy<NowaFirmaFRM> answers the same organisation form once the
                // nested dialog closes. The script adds a statutory representative as a person on
                // the second tab, then opens and cancels the entity dialog, then checks the list
                // and saves.
                dialogi.Gdy<NowaFirmaFRM>(f =>
                {
                    Wpisz(f, "nazwaFirmyTB", "Fundacja Dom", "siedzibaTB", "Kraków", "krsTB", "0000123456");
                    Kontrolka<CheckBox>(f, "niePosiadaRegonCB").Checked = true;
                    WpiszAdres(f);
                    Kontrolka<TabControl>(f, "zakladkiTC").SelectedIndex = 1;
                    ((ToolStripComboBox)Pozycja(f, "nowyWnioskodawcaTypCB")).SelectedIndex = 2;
                    // Kind 2 of the representatives combo opens PrzedstawicielOsobaFRM, and kind 1
                    // opens PrzedstawicielPodmiotFRM.
                    Pozycja(f, "dodajBT").PerformClick();
                })
                    .Gdy<PrzedstawicielOsobaFRM>(p =>
                    {
                        Wpisz(p, "imie1TB", "Anna", "nazwisko1TB", "Nowak", "peselTB", "75020254321");
                        WpiszAdres(p);
                        Kliknij(p, "zapiszBT");
                    })
                    .Gdy<NowaFirmaFRM>(f =>
                    {
                        ((ToolStripComboBox)Pozycja(f, "nowyWnioskodawcaTypCB")).SelectedIndex = 1;
                        Pozycja(f, "dodajBT").PerformClick();
                    })
                    .Gdy<PrzedstawicielPodmiotFRM>(p => Kliknij(p, "anulujBT"))
                    .Gdy<NowaFirmaFRM>(f =>
                    {
                        // Only the person representative is listed; the cancelled dialog added
                        // nothing.
                        Assert.Equal("Przedstawiciel ustawowy - Osoba fizyczna", Kontrolka<DataGridView>(f, "listaGV").Rows[0].Cells["Column1"].Value);
                        Kliknij(f, "zapiszBT");
                    });
                DaneWnioskodawcowUC wnioskodawcy = Dodaj(okno, "wnioskodawcyUC", 1);

                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                // No answer is left over, so every scripted dialog opened.
                Assert.Equal(0, dialogi.Oczekujace);
                // The representative sits in danePelnomocnikow of the only applicant.
                PelnomocnikPostepowaniaTyp przedstawiciel = wnioskodawcy.dajZakutalizowaneDaneWnioskodawcow().Single().danePelnomocnikow.Single();
                Assert.True(przedstawiciel.przedstawicielUstawowy);
                // The representative is numbered 1 within its applicant.
                Assert.Equal(1, przedstawiciel.lp);
                Assert.Equal("Nowak", ((RozszerzoneDaneOsoboweTyp)przedstawiciel.Item).nazwisko1);
                // Its address is the one WpiszAdres typed into the representative dialog.
                Assert.Equal("Długa", przedstawiciel.adresDoreczenia.ulica);
            }
        }

        /// <summary>
        /// Entries the editors' own checks refuse stay out of the step: an empty person, and an
        /// organisation with neither REGON nor KRS until it gets another identifier.
        /// </summary>
        [Fact]
        public void PustyWpisOdrzucony()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (DodajWniosekFRM okno = NoweOkno(tmp))
            {
                // The empty save is refused and leaves the form open, so the second answer cancels
                // it.
                dialogi.Gdy<NowaOsobaForm>(f => Kliknij(f, "zapiszBT"))
                    .Gdy<NowaOsobaForm>(f => Kliknij(f, "anulujBT"));
                DaneWnioskodawcowUC wnioskodawcy = Dodaj(okno, "wnioskodawcyUC", 0);
                // Neither the refused nor the cancelled person reached the step.
                Assert.Empty(wnioskodawcy.dajZakutalizowaneDaneWnioskodawcow());

                // The first attempt has no identifier at all and is refused. The second answer
                // refills the still-open form, this time with a NIP, and is accepted.
                dialogi.Gdy<NowaFirmaFRM>(f => WpiszFirmeBezNumerow(f, null))
                    .Gdy<NowaFirmaFRM>(f => WpiszFirmeBezNumerow(f, "6751234567"));
                Dodaj(okno, "wnioskodawcyUC", 1);

                // One message appears for each of the two refused saves.
                Assert.Equal(new[] { "Popraw dane.", "Popraw dane." }, dialogi.Komunikaty);
                Assert.Empty(dialogi.Nieobsluzone);
                DaneInstytucjiTyp firma = (DaneInstytucjiTyp)wnioskodawcy.dajZakutalizowaneDaneWnioskodawcow().Single().Item;
                Assert.Equal(new[] { "NIP", "6751234567" }, new[] { firma.innyIdentyfikatorRodzaj, firma.innyIdentyfikatorWartosc });
            }
        }
    }
}
