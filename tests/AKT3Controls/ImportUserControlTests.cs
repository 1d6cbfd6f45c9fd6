/*
 * Drives ImportUserControl on a shown form and checks what it lists and stores. The tests cover
 * old-editor deed files waiting for import by day, deleting a waiting deed, and importing one file
 * twice so the second deed replaces the first. They also cover refusing a file with an unknown
 * deed type, and the AI tab reading and deleting entries on a local CC2Server. NaFormie shows the
 * control and runs the actions while a Uzytkownik answers modal windows on a timer. Czynnosci
 * finds the deeds created for a file by repertory number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AKT3.Classes.Configuration;
using AKT3.Classes.DataBase;
using AKT3.Classes.FluNH;
using AKT3.Classes.FluNH.Entities;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using AKT3.Controls;
using CC2Service;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using NHibernate;
using NHibernate.Linq;
using Tests.AKT3Classes;
using Xunit;

namespace Tests.AKT3Controls
{
    /// <summary>
    /// ImportUserControl on a shown form, used as a user would: the list of deeds waiting for
    /// import, a deed file imported with the open button, and the AI tab against the CC2 stand-in.
    /// </summary>
    [Collection(BazyAkt3.Nazwa)]
    public class ImportUserControlTests
    {
        /// <summary>
        /// Find with searchAllChildren true also looks inside nested containers. Single throws when
        /// the name is missing or repeated.
        /// </summary>
        static T Kontrolka<T>(Control u, string nazwa) where T : Control
        {
            return (T)u.Controls.Find(nazwa, true).Single();
        }

        static List<XPCzynnosc> Czynnosci(Session s, string plik)
        {
            // In LIKE the underscore is also a one-character wildcard, so the pattern also matches
            // import.not2 entries when looking for import.not. The Where step keeps only numbers
            // whose rest, after the path and one separator, is all digits. For example,
            // import.not2_15 leaves _15 and is dropped.
            return new XPCollection<XPCzynnosc>(s, CriteriaOperator.Parse("[Numer_repertorium] like ?", plik + "_%"), null)
                .Where(c => c.Numer_repertorium.Substring(plik.Length + 1).All(char.IsDigit)).ToList();
        }

        static void Usun(string plik)
        {
            // Deletes in a fresh session each deed found for the file, so later runs and other
            // tests do not see it.
            using (Session s = NotarisXDB.SesionNew(false, false))
                Czynnosci(s, plik).ForEach(c => c.Delete());
        }

        /// <summary>
        /// A deed file of the old editor with two parties, two paragraphs, two categories and fees
        /// in two rows.
        /// </summary>
        static string Akt(TymczasowyFolder tmp, string nazwa)
        {
            // A new XPRodzaj is saved so that the statystyka lines name a deed type that exists.
            // Its Oid goes into the file twice.
            long rodzaj;
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                var r = new XPRodzaj(s) { Nazwa = "umowa sprzedaży" };
                r.Save();
                rodzaj = r.Oid;
            }
            string plik = tmp[nazwa];
            // Lines are tab-separated, a key followed by values. The semicolon-separated fee
            // amounts give the two fee rows that the import test expects as Lp 1 and 2.
            File.WriteAllText(plik, "akt\t1\ntytul\tUmowa sprzedaży lokalu \nuslugodawca\t3\nosoba\tJan\tKowalski\tPESEL 80010112345\n"
                + "osoba\tAnna\tNowak\tzam. Kraków\nparagraf\t§ 1. Jan Kowalski sprzedaje lokal.\nparagraf\t§ 2. Koszty ponosi kupująca.\n"
                + "statystyka\t" + rodzaj + "\nstatystyka\t" + rodzaj + "\noplata\ttaksa\t1000;500\noplata\tvat\t230;115\t4;4\noplata\tskarbowa\t19\n", Encoding.UTF8);
            return plik;
        }

        /// <summary>
        /// Shows the control on a form and acts on it; the windows it opens meanwhile are answered
        /// by a Uzytkownik (given, or one that expects none).
        /// </summary>
        static void NaFormie(ImportUserControl u, Action dzialanie, Uzytkownik uzytkownik = null)
        {
            // NaFormie creates its own Uzytkownik only when none is passed. That one must have
            // closed no window, which is checked after the action. When a caller passes its own,
            // the caller checks Zamkniete.
            using (Uzytkownik wlasny = uzytkownik == null ? new Uzytkownik() : null)
            using (Form f = new Form() { Size = new System.Drawing.Size(840, 560) })
            {
                f.Controls.Add(u);
                // Show followed by DoEvents lets the control load and fill its lists before the
                // action reads them.
                f.Show();
                Application.DoEvents();
                dzialanie();
                if (wlasny != null)
                    Assert.Empty(wlasny.Zamkniete);
            }
        }

        [Fact]
        public void ListaCzekajacychPokazujeAktyEdytoraZDnia()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            {
                string plik = Akt(tmp, "akt.not");
                // The day comes from OstatnieId().DataRepertorium. The file is dated 10:00 that
                // day so it is listed, while inny.not is dated the day before and must not be.
                DateTime dzien = new OstatnieId().DataRepertorium;
                File.SetLastWriteTime(plik, dzien.AddHours(10));
                File.WriteAllText(tmp["inny.not"], "tytul\tz innego dnia\n");
                File.SetLastWriteTime(tmp["inny.not"], dzien.AddDays(-1));
                // OldEdytorPath is a shared setting. It points at the temp folder here and is set
                // back to the current folder in finally.
                RepertoriumConfiguration.OldEdytorPath = tmp.Sciezka;
                try
                {
                    var u = new ImportUserControl();
                    NaFormie(u, () =>
                    {
                        ListView lista = Kontrolka<ListView>(u, "importyListView");
                        // Items are named by the file path, an underscore and the deed id.
                        // StartsWith with the underscore therefore matches this file only.
                        ListViewItem el = Assert.Single(lista.Items.Cast<ListViewItem>(), i => i.Text.StartsWith(plik + "_"));
                        Assert.DoesNotContain(lista.Items.Cast<ListViewItem>(), i => i.Text.StartsWith(tmp["inny.not"]));
                        el.Selected = true;
                        // The preview shows each party as surname and first name joined, one per
                        // line, then the paragraphs, each ending in CRLF.
                        Assert.Equal("KowalskiJan\nNowakAnna\n§ 1. Jan Kowalski sprzedaje lokal.\r\n§ 2. Koszty ponosi kupująca.\r\n",
                            Kontrolka<RichTextBox>(u, "trescRTB").Text);
                        // Another day chosen in the picker lists that day's files.
                        Kontrolka<DateTimePicker>(u, "dateTimePicker1").Value = dzien.AddDays(-1);
                        Assert.Contains(lista.Items.Cast<ListViewItem>(), i => i.Text.StartsWith(tmp["inny.not"] + "_"));
                    });
                    // The list is filled once per file: a second look adds nothing.
                    Assert.Equal(0, AKT3.Classes.OldRepParser.GetDocuments(File.GetLastWriteTime(plik)));
                }
                finally
                {
                    RepertoriumConfiguration.OldEdytorPath = ".";
                    // The listing created deeds for both files, and Usun removes them so later
                    // runs start clean.
                    Usun(plik);
                    Usun(tmp["inny.not"]);
                }
            }
        }

        [Fact]
        public void UsuniecieCzekajacegoUsuwaGoZListyIBazy()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            {
                string plik = Akt(tmp, "usun.not");
                File.SetLastWriteTime(plik, DateTime.Today.AddYears(-3));
                RepertoriumConfiguration.OldEdytorPath = tmp.Sciezka;
                try
                {
                    // GetDocuments for that old day creates the waiting deed in the database.
                    // OldEdytorPath is changed only for this call.
                    AKT3.Classes.OldRepParser.GetDocuments(DateTime.Today.AddYears(-3));
                }
                finally
                {
                    RepertoriumConfiguration.OldEdytorPath = ".";
                }
                var u = new ImportUserControl();
                NaFormie(u, () =>
                {
                    ListView lista = Kontrolka<ListView>(u, "importyListView");
                    lista.Items.Cast<ListViewItem>().Single(i => i.Text.StartsWith(plik + "_")).Selected = true;
                    // The delete button removes the item from the list at once. The deed's removal
                    // from the database is checked after the form closes.
                    Kontrolka<Button>(u, "usunImportButton").PerformClick();
                    Assert.DoesNotContain(lista.Items.Cast<ListViewItem>(), i => i.Text.StartsWith(plik + "_"));
                });
                using (Session s = NotarisXDB.SesionNew(false, false))
                    Assert.Empty(Czynnosci(s, plik));
            }
        }

        [Fact]
        public void ImportPlikuZapisujeCzynnoscOplatyIKlientowAPonownyJaZastepuje()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (var uzytkownik = new Uzytkownik())
            {
                string plik = Akt(tmp, "import.not");
                string dluzszy = Akt(tmp, "import.not2");
                var u = new ImportUserControl();
                // Holds the deed id after the first import and after the second.
                long[] id = new long[2];
                NaFormie(u, () =>
                {
                    // a file whose path begins with the other's keeps its deed when the other is imported
                    uzytkownik.Plik = dluzszy;
                    // Each click opens a file dialog, and Uzytkownik answers it with its current
                    // Plik.
                    Kontrolka<Button>(u, "openAkt").PerformClick();
                    uzytkownik.Plik = plik;
                    // The same file is imported twice. Each time exactly one deed exists for it,
                    // and the ids differ, so the second import replaces the first deed instead of
                    // adding one.
                    for (int i = 0; i < 2; i++)
                    {
                        Kontrolka<Button>(u, "openAkt").PerformClick();
                        // Any closed window means an error was shown, and its texts become the
                        // failure message.
                        Assert.True(uzytkownik.Zamkniete.Count == 0, string.Join("\n", uzytkownik.Zamkniete));
                        using (Session s = NotarisXDB.SesionNew(false, false))
                            id[i] = Assert.Single(Czynnosci(s, plik)).Id_czynnosci;
                    }
                    // The list item carries the id of the replacing deed.
                    Assert.Contains(Kontrolka<ListView>(u, "importyListView").Items.Cast<ListViewItem>(), i => i.Text == plik + "_" + id[1]);
                }, uzytkownik);
                Assert.NotEqual(id[0], id[1]);
                using (Session s = NotarisXDB.SesionNew(false, false))
                {
                    Assert.Single(Czynnosci(s, dluzszy));
                    XPCzynnosc c = Assert.Single(Czynnosci(s, plik));
                    // The title loses the trailing space of the file's tytul line. Numer_aktu and
                    // the uslugodawca id are the values the import is expected to set.
                    Assert.Equal(("Umowa sprzedaży lokalu", -5, 3L), (c.Tytul, c.Numer_aktu, c.Id_uslugodawcy));
                    // The replaced deed leaves no fees behind.
                    Assert.Empty(new XPCollection<XPOplata>(s, new BinaryOperator("Id_czynnosci", id[0]), null));
                    var oplaty = new XPCollection<XPOplata>(s, new BinaryOperator("Id_czynnosci", id[1]), null).OrderBy(o => o.Lp).ToList();
                    // The taksa amounts go to TaksaDoZaplatyZUpustem and the vat amounts to
                    // VatDoZaplaty at a 23 percent rate. The skarbowa amount of 19 appears only in
                    // row 1.
                    Assert.Equal(new[] { (1, 1000.0, 230.0, 23.0, 19.0), (2, 500.0, 115.0, 23.0, 0.0) },
                        oplaty.Select(o => (o.Lp, o.TaksaDoZaplatyZUpustem, o.VatDoZaplaty, o.VatProcent, o.TaksaDoZaplaty)));
                    var klienci = new XPCollection<XPKlient_archiwum>(s, new BinaryOperator("Id_czynnosci", id[1]), null).ToList();
                    // The text after the names on each osoba line lands in DodatkoweInformacje, in
                    // file order.
                    Assert.Equal(new[] { "Jan Kowalski PESEL 80010112345", "Anna Nowak zam. Kraków" },
                        klienci.Select(k => k.Imie + " " + k.Nazwisko + " " + k.DodatkoweInformacje));
                }
                using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
                {
                    // The two statystyka lines become two CzynnoscRodzaj links, read back through
                    // NHibernate. The first by IdPowiazania is marked as the main one.
                    var rodzaje = s.Query<CzynnoscRodzaj>().Where(r => r.IdCzynnosci == id[1]).OrderBy(r => r.IdPowiazania).ToList();
                    Assert.Equal(new[] { true, false }, rodzaje.Select(r => r.CzyNadrzedny));
                }
                Usun(plik);
                Usun(dluzszy);
            }
        }

        [Fact]
        public void PlikZNieznanymRodzajemNieZapisujeNiczegoIPokazujeBlad()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (var uzytkownik = new Uzytkownik())
            {
                string plik = tmp["zly.not"];
                // Type id 999999999 has no XPRodzaj row, so the import must stop before saving the
                // deed, its client or its fee.
                File.WriteAllText(plik, "tytul\tDarowizna\nosoba\tJan\tKowalski\t\nstatystyka\t999999999\noplata\ttaksa\t100\n");
                uzytkownik.Plik = plik;
                var u = new ImportUserControl();
                NaFormie(u, () => Kontrolka<Button>(u, "openAkt").PerformClick(), uzytkownik);
                // Exactly one window is closed: the error message naming the missing type id.
                Assert.Contains("Brak rodzaju czynności id=999999999", Assert.Single(uzytkownik.Zamkniete));
                using (Session s = NotarisXDB.SesionNew(false, false))
                    Assert.Empty(Czynnosci(s, plik));
            }
        }

        /// <summary>
        /// The AI tab against a CC2 stand-in holding akt1 (doc and pdf, short content in a .txt)
        /// and akt2 (pdf only); the local table starts empty.
        /// </summary>
        static void ZakladkaAi(Action<ImportUserControl, DataGridView, CC2Server> test, string haslo = "tajne", Uzytkownik uzytkownik = null)
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            {
                File.WriteAllBytes(tmp["akt1.doc"], new byte[] { 1, 2, 3 });
                File.WriteAllBytes(tmp["akt1.pdf"], Encoding.ASCII.GetBytes("%PDF-1.4"));
                File.WriteAllText(tmp["akt1.txt"], "Umowa darowizny mieszkania");
                File.WriteAllBytes(tmp["akt2.pdf"], Encoding.ASCII.GetBytes("%PDF-1.5"));
                // The server runs on a free port and serves the temp folder. It expects login
                // notariusz with password tajne, so passing another haslo makes the login fail.
                using (CC2Server serwer = new CC2Server(Siec.WolnyPort(), tmp.Sciezka, "notariusz", "tajne"))
                using (Session s = NotarisXDB.SesionNew(false, true))
                {
                    serwer.Start();
                    // Deleting every XPCC2AiActivity row first lets Lokalne compare exactly the
                    // rows that the tab writes.
                    new XPCollection<XPCC2AiActivity>(s).ToList().ForEach(a => a.Delete());
                    var cc2 = RepertoriumConfiguration2.Repertorium.Plugins.CC2DocumentAI;
                    // ServiceUrl.CC2Service is a global address, pointed here at the local server.
                    AKT3.Classes.CCApi.ServiceUrl.CC2Service = serwer.Adres;
                    // The import-list switch is shared configuration, so it is turned on for the
                    // tab and turned off again in finally.
                    cc2.DodajNaListeImpotrtuCzynnosci = true;
                    cc2.Login = "notariusz";
                    cc2.Haslo = haslo;
                    try
                    {
                        var u = new ImportUserControl();
                        NaFormie(u, () =>
                        {
                            // DoEvents after selecting tab 1 lets the tab handle the change and
                            // fill its grid before the test reads it.
                            Kontrolka<TabControl>(u, "importTabControl").SelectedIndex = 1;
                            Application.DoEvents();
                            // importyAiGrid wraps the grid, whose DataGridView is its first child
                            // control.
                            test(u, (DataGridView)Kontrolka<Control>(u, "importyAiGrid").Controls[0], serwer);
                        }, uzytkownik);
                    }
                    finally
                    {
                        cc2.DodajNaListeImpotrtuCzynnosci = false;
                    }
                }
            }
        }

        static List<string> Dokumenty(DataGridView siatka)
        {
            // Reads the ColNazwaPliku cell of each grid row, in grid order.
            return siatka.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["ColNazwaPliku"].Value).ToList();
        }

        static List<string> Lokalne()
        {
            using (Session s = NotarisXDB.SesionNew(false, false))
                return new XPCollection<XPCC2AiActivity>(s).Select(a => a.Id + ":" + a.NazwaPliku + ":" + a.HasDoc + ":" + a.HasPdf).OrderBy(x => x).ToList();
        }

        [Fact]
        public void ZakladkaAiPokazujeCzynnosciUslugi()
        {
            ZakladkaAi((u, siatka, serwer) =>
            {
                // akt1 is listed under its .doc name although it also has a pdf. The local rows
                // record both flags.
                Assert.Equal(new[] { "akt1.doc", "akt2.pdf" }, Dokumenty(siatka).OrderBy(x => x));
                Assert.Equal(new[] { "akt1:akt1.doc:True:True", "akt2:akt2.pdf:False:True" }, Lokalne());
            });
        }

        [Fact]
        public void UsuniecieCzynnosciAiUsuwaJaWUsludzeILokalnie()
        {
            ZakladkaAi((u, siatka, serwer) =>
            {
                // Selecting a cell in the akt2.pdf row makes that row current for the delete
                // button.
                siatka.CurrentCell = siatka.Rows[Dokumenty(siatka).IndexOf("akt2.pdf")].Cells[1];
                Kontrolka<Button>(u, "usunImportAiBT").PerformClick();
                Assert.Equal(new[] { "akt1.doc" }, Dokumenty(siatka));
                Assert.Equal(1, serwer.Liczba);
                Assert.Equal(new[] { "akt1:akt1.doc:True:True" }, Lokalne());
            });
        }

        [Fact]
        public void WyborCzynnosciAiPokazujeJejDokumentDocAlboPdf()
        {
            ZakladkaAi((u, siatka, serwer) =>
            {
                var podglad = new List<string>();
                // The handler records each preview as the file name with its content in Base64, or
                // with nothing after the colon when the content is null.
                u.DocumentPreviewEvent += (nazwa, tresc) => podglad.Add(nazwa + ":" + (tresc == null ? "" : Convert.ToBase64String(tresc)));
                int akt1 = Dokumenty(siatka).IndexOf("akt1.doc"), akt2 = Dokumenty(siatka).IndexOf("akt2.pdf");
                // Choosing akt2, then akt1, then akt1's ColHasPdf cell gives three previews in
                // that order: akt2's pdf, akt1's doc and akt1's pdf. Distinct drops repeated
                // events for the same preview.
                siatka.CurrentCell = siatka.Rows[akt2].Cells[1];
                siatka.CurrentCell = siatka.Rows[akt1].Cells[1];
                siatka.CurrentCell = siatka.Rows[akt1].Cells["ColHasPdf"];
                Assert.Equal(new[] { "akt2.pdf:JVBERi0xLjU=", "akt1.doc:AQID", "akt1.pdf:JVBERi0xLjQ=" }, podglad.Distinct());
                // The RichTextBox shows akt1's short content, read from its .txt file.
                Assert.Equal("Umowa darowizny mieszkania", Kontrolka<RichTextBox>(u, "trescRTB").Text);
            });
        }

        [Fact]
        public void OdrzuconeLogowanieDoCC2PytaOKontoIZostawiaListeBezUslugi()
        {
            // With password zle the server refuses the login, so the tab opens a login window and
            // then an error message. Uzytkownik closes both in that order, and the grid stays
            // empty.
            using (var uzytkownik = new Uzytkownik())
                ZakladkaAi((u, siatka, serwer) =>
                {
                    Assert.Empty(Dokumenty(siatka));
                    Assert.Collection(uzytkownik.Zamkniete, z => Assert.StartsWith("Logowanie do CC2:", z), z => Assert.Contains("Nie udało się zalogować do CC2", z));
                }, "zle", uzytkownik);
        }

        /// <summary>
        /// Answers the windows that the control opens: in a file dialog picks Plik and opens it,
        /// every other window (message box, login dialog) it closes, noting its title and text.
        /// </summary>
        sealed class Uzytkownik : IDisposable
        {
            /// <summary>
            /// A System.Windows.Forms.Timer ticks on the UI thread, so it still runs while a modal
            /// dialog's message loop is active.
            /// </summary>
            private readonly Timer timer = new Timer() { Interval = 100 };
            public string Plik { get; set; }
            public List<string> Zamkniete { get; } = new List<string>();

            public Uzytkownik()
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the open modal forms first, because closing one changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        List<Control> wszystkie = Wszystkie(f).ToList();
                        // A button labelled Open marks a file dialog, which is answered with Plik
                        // when Plik is set.
                        Button otworz = wszystkie.OfType<Button>().FirstOrDefault(b => b.Text == "Open");
                        if (otworz != null && Plik != null)
                        {
                            // The path goes into the second control whose type is exactly
                            // ComboBox, with subclasses excluded, before Open is clicked.
                            wszystkie.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = Plik;
                            otworz.PerformClick();
                            continue;
                        }
                        // A message box of Mono paints its text; it is kept in the field msgbox_text.
                        object tekst = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
                        // When that field is missing, the texts of the form's direct child
                        // controls are joined instead.
                        Zamkniete.Add(f.Text + ": " + (tekst ?? string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))));
                        f.Close();
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Yields every control under c depth-first, each parent before its children.
            /// </summary>
            static IEnumerable<Control> Wszystkie(Control c)
            {
                foreach (Control x in c.Controls)
                {
                    yield return x;
                    foreach (Control y in Wszystkie(x))
                        yield return y;
                }
            }

            public void Dispose()
            {
                // Stopping the timer ends the answering of windows once the test is done.
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
