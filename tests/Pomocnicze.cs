using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// A folder of its own for one test, removed afterwards.
    /// </summary>
    public sealed class TymczasowyFolder : IDisposable
    {
        public string Sciezka { get; } = Path.Combine(Path.GetTempPath(), "ekwtest-" + Guid.NewGuid().ToString("N"));

        public TymczasowyFolder()
        {
            Directory.CreateDirectory(Sciezka);
        }

        public string this[string nazwa] => Path.Combine(Sciezka, nazwa);

        public void Dispose()
        {
            Directory.Delete(Sciezka, true);
        }
    }

    /// <summary>
    /// Closes the modal windows (message boxes) that the code under test opens, noting their
    /// titles, so that a test goes on as a user clicking them away would.
    /// </summary>
    public sealed class ZamykaczOkien : IDisposable
    {
        private readonly Timer timer = new Timer() { Interval = 200 };
        public List<string> Zamkniete { get; } = new List<string>();

        public ZamykaczOkien()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Zamkniete.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                    f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}

namespace Tests
{
    /// <summary>
    /// A notary's application as the program composes it: a header with one applicant, a kind-1
    /// request and, when given, one electronic document listed with its SHA-512.
    /// </summary>
    public static class Przyklad
    {
        public static Wniosek Wniosek(DokumentElektronicznyTyp dokument = null)
        {
            return new Wniosek()
            {
                trescWniosku = new WniosekPostepowaniaWieczystoksiegowegoTyp()
                {
                    Item = new WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza()
                    {
                        naglowekWniosku = new NaglowekWnioskuNotariuszaTyp()
                        {
                            nazwaWniosku = "Założenie KW dla działki 12/3",
                            daneAktuNotarialnego = new DaneAktuNotarialnegoTyp() { tytulAktu = "Umowa sprzedaży", numerRepertorium = "1234/2026", dataSporzadzenia = new System.DateTime(2026, 12, 1) },
                            wnioskodawcyNotariusza = new[]
                            {
                                new WnioskodawcaPostepowaniaPozwoleniaTyp()
                                {
                                    lp = 1,
                                    Item = new PelneDaneOsoboweTyp()
                                    {
                                        imie1 = "Jan", imie2 = "Maria", nazwisko1 = "Kowalski", nazwisko2 = "Nowak",
                                        Items = new object[] { "80010112345" }, ItemsElementName = new[] { ItemsChoiceType.pesel }
                                    },
                                    adresDoreczenia = new DaneAdresoweTyp() { kraj = "PL", miejscowosc = "Kraków", ulica = "Długa", nrDomu = "5", nrLokalu = "2", kodPocztowy = "30-001", poczta = "Kraków" }
                                }
                            }
                        },
                        zadaniaDoWniosku = new[]
                        {
                            new ZadanieDoWnioskuNotariuszaTyp()
                            {
                                liczbaPorzadkowa = 1,
                                Item = new NotZadanieRodzaj1Typ()
                                {
                                    zawartoscZadania = new NotZadanieRodzaj1ZawartoscTyp()
                                    {
                                        Item = new NotZadanieRodzaj1Podtyp1Typ()
                                        {
                                            oznaczenieWydzialu = new OznaczenieWydzialu() { kodWydzialu = "KR1P" },
                                            stanWCzasieZalozeniaKW = "nieruchomość nie ma założonej księgi wieczystej",
                                            polozeniaDzialekPosiada = true,
                                            polozeniaDzialek = new[] { new PolozenieDzialkiTyp() { lp = 1 } }
                                        }
                                    }
                                }
                            }
                        },
                        zalaczoneDokumenty = dokument == null ? null : new ZalaczonyDokumentTyp() { dokumentyElektroniczne = new[] { dokument } }
                    }
                }
            };
        }

        public static string Sha512(byte[] tresc)
        {
            return string.Concat(System.Security.Cryptography.SHA512.Create().ComputeHash(tresc).Select(b => b.ToString("X2")));
        }
    }
}

namespace Tests
{
    public static class Siec
    {
        /// <summary>
        /// A port on this machine's loopback that nothing listens on.
        /// </summary>
        public static int WolnyPort()
        {
            System.Net.Sockets.TcpListener l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// A self-signed certificate made with openssl for this test run.
        /// </summary>
        public static System.Security.Cryptography.X509Certificates.X509Certificate2 Certyfikat(string folder)
        {
            string plik = Path.Combine(folder, "cert.der");
            System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("openssl",
                "req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN=EKW-test -outform DER -keyout \"" + Path.Combine(folder, "key.pem") + "\" -out \"" + plik + "\"")
            { UseShellExecute = false, RedirectStandardError = true });
            p.StandardError.ReadToEnd();
            p.WaitForExit();
            return new System.Security.Cryptography.X509Certificates.X509Certificate2(File.ReadAllBytes(plik));
        }
    }
}

namespace Tests
{
    /// <summary>
    /// Does in the modal windows that the code under test opens what a user would, in the order
    /// given: each Gdy names the window's type and the user's action. Message boxes are noted in
    /// Komunikaty and closed, or answered with Odpowiedz; a window no action waits for is closed
    /// after 5 s and noted in Nieobsluzone, as is an action that failed, so that no test hangs.
    /// </summary>
    public sealed class Dialogi : IDisposable
    {
        private readonly Timer timer = new Timer() { Interval = 100 };
        private readonly Queue<Func<Form, bool>> akcje = new Queue<Func<Form, bool>>();
        private bool wToku;
        private int czekanie;
        public List<string> Komunikaty { get; } = new List<string>();
        public List<string> Nieobsluzone { get; } = new List<string>();
        public int Oczekujace => akcje.Count;
        /// <summary>
        /// The answer given to message boxes (Yes to a confirmation, say); None closes them.
        /// </summary>
        public DialogResult Odpowiedz { get; set; }

        public Dialogi()
        {
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                if (f == null || wToku)
                    return;
                if (f.GetType().DeclaringType == typeof(MessageBox))
                {
                    Komunikaty.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) ?? f.Text);
                    if (Odpowiedz == DialogResult.None)
                        f.Close();
                    else
                        f.DialogResult = Odpowiedz;
                }
                else if (akcje.Count > 0 && akcje.Peek()(f))
                {
                    akcje.Dequeue();
                    czekanie = 0;
                }
                else if (++czekanie > 50)
                {
                    Nieobsluzone.Add(f.GetType().Name);
                    f.Close();
                    czekanie = 0;
                }
            };
            timer.Start();
        }

        public Dialogi Gdy<T>(Action<T> akcja) where T : Form
        {
            akcje.Enqueue(f =>
            {
                if (!(f is T okno))
                    return false;
                wToku = true;
                f.BeginInvoke((Action)(() =>
                {
                    wToku = false;
                    try
                    {
                        akcja(okno);
                    }
                    catch (Exception e)
                    {
                        Nieobsluzone.Add(typeof(T).Name + ": " + e.Message);
                    }
                }));
                return true;
            });
            return this;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// The controls of a window found by name, as a user finds them by sight.
    /// </summary>
    public static class Okno
    {
        public static T Kontrolka<T>(Control okno, string nazwa) where T : Control
        {
            return (T)okno.Controls.Find(nazwa, true).Single();
        }

        public static void Wpisz(Control okno, params string[] polaITeksty)
        {
            for (int i = 0; i < polaITeksty.Length; i += 2)
                Kontrolka<Control>(okno, polaITeksty[i]).Text = polaITeksty[i + 1];
        }

        public static void Kliknij(Control okno, string przycisk)
        {
            Kontrolka<Button>(okno, przycisk).PerformClick();
        }

        public static ToolStripItem Pozycja(Control okno, string nazwa)
        {
            return okno.Controls.Find("toolStrip1", true).Cast<ToolStrip>().Select(t => t.Items[nazwa]).Single(x => x != null);
        }
    }
}

namespace Tests
{
    /// <summary>
    /// What sending from the main window needs: the registry stand-in on the loopback, an App.cfg
    /// pointing at it in a folder of the test's own, and a certificate of the test in the current
    /// user's personal store; all removed afterwards.
    /// </summary>
    public sealed class StanowiskoWysylki : IDisposable
    {
        public TymczasowyFolder Folder { get; } = new TymczasowyFolder();
        public NordeZa.WnioskiStorage.AppKonf Konf { get; }
        public System.Security.Cryptography.X509Certificates.X509Certificate2 Cert { get; }
        private readonly EkwService.EkwServer serwer = new EkwService.EkwServer(Siec.WolnyPort());
        private readonly System.Security.Cryptography.X509Certificates.X509Store store =
            new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);

        public StanowiskoWysylki()
        {
            serwer.Start();
            NordeZa.WnioskiStorage.AppKonf.Save(new NordeZa.WnioskiStorage.AppKonf() { WebServiceAdress = serwer.Adres }, Folder["App.cfg"]);
            Konf = NordeZa.WnioskiStorage.AppKonf.Load(Folder["App.cfg"]);
            Cert = Siec.Certyfikat(Folder.Sciezka);
            store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
            store.Add(Cert);
        }

        /// <summary>
        /// Picks the test's certificate in the main window, as the user would in its list.
        /// </summary>
        public void WybierzCertyfikat(Form okno)
        {
            ToolStripComboBox certyfikaty = (ToolStripComboBox)Okno.Pozycja(okno, "certyfikatCB");
            certyfikaty.SelectedItem = certyfikaty.Items.Cast<object>().First(x => x.ToString() == Cert.Subject);
        }

        public void Dispose()
        {
            store.Remove(Cert);
            store.Close();
            serwer.Dispose();
            Folder.Dispose();
        }
    }
}
