/*
 * Lists the applications kept as files in the Wnioski folder beside the loaded configuration file,
 * and edits one at a time in a tab control. The first tab is the header; the other tabs are
 * rebuilt for each opened application. Opening sets otwarty and fills the header and steps from
 * it. Saving pulls every step back into that same object, writes its file, and adds or refreshes
 * its grid row. Sending saves, calls WSSender with a certificate from the user's personal store,
 * records the result and saves again. The grid is bound through a BindingSource over a plain list,
 * so each change to the list is followed by ResetBindings.
 */
using EKW.Classes.Utils;
using NordeZa;
using NordeZa.Typy;
using NordeZa.WnioskiStorage;
using NotarisEKW.UserControls;
using NotarisEKW.UserControls.Dokumenty;
using NotarisEKW.UserControls.Zadania;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace NotarisEKW
{
    /// <summary>
    /// The main window: the applications stored in the folder beside App.cfg, one file each, and
    /// the open application as steps, saved back into its WniosekStorage and sent to the
    /// registry's web service.
    /// </summary>
    public partial class DodajWniosekFRM : Form
    {
        /// <summary>
        /// Name of the subfolder, next to the loaded configuration file, that the constructor reads
        /// every application from and that new applications are named into.
        /// </summary>
        public const string FolderWnioskow = "Wnioski";

        /// <summary>
        /// The persons and premises handed over by the program that opens this window, offered for
        /// copying beside those of the open application; null when none were.
        /// </summary>
        public static ZestawDanychOsobowych ZestawDanychOsobowychPrzekazanych;
        public static ZestawDanychLokali ZestawDanychLokaliPrzekazanych;

        private readonly AppKonf konfiguracja;
        private readonly string folder;
        /// <summary>
        /// Rows of the grid, one per application file; a plain List raises no change events, so
        /// every add or remove is followed by bs.ResetBindings.
        /// </summary>
        private readonly List<WniosekStorageRozszerzony> lista = new List<WniosekStorageRozszerzony>();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// The application shown in the steps; null until one is opened and again after it is
        /// deleted, and Zapisz and sending do nothing while it is null.
        /// </summary>
        private WniosekStorage otwarty;
        private DaneWnioskodawcowUC wnioskodawcyUC;
        private DaneWnioskodawcowUC uczestnicyUC;
        private ZadaniaWniosekUC zadaniaUC;
        private DokumentyMainUC dokumentyUC;

        public DodajWniosekFRM(AppKonf _konfiguracja)
        {
            InitializeComponent();
            konfiguracja = _konfiguracja;
            // The configuration path is made absolute first so that a relative App.cfg name still
            // yields a full folder path.
            folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(AppKonf.AppCfgFileNameLoaded)), FolderWnioskow);
            foreach (WniosekStorage ws in WniosekStorageUtils.WczytajWszystkie(folder))
            {
                DodajDoListy(ws);
            }
            // Set before the grid is bound, so only the columns defined on the grid appear and
            // none are generated from the row type's properties.
            listaGV.AutoGenerateColumns = false;
            bs.DataSource = lista;
            listaGV.DataSource = bs;
            WczytajCertyfikaty();
        }

        private void DodajDoListy(WniosekStorage ws)
        {
            // The second argument is the list's count plus one, so the first row gets 1 and a row
            // added to three existing ones gets 4.
            lista.Add(new WniosekStorageRozszerzony(ws, lista.Count + 1)
            {
                FileName = ws.FileName,
                DataUtworzenia = File.GetCreationTime(ws.FileName)
            });
        }

        private WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza WniosekNotariusza
        {
            // Works only while otwarty is set and its content item is a notary application;
            // otherwise the access or the cast throws.
            get { return (WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)otwarty.Wniosek.trescWniosku.Item; }
        }

        private void nowyBT_Click(object sender, EventArgs e)
        {
            // One more than the highest id in the list, or 1 when the list is empty; with ids 1, 2
            // and 5 the new application gets 6 and the file name wniosek6 plus the storage
            // extension. The new application has no row and no file until Zapisz.
            int id = lista.Count == 0 ? 1 : lista.Max(x => x.WniosekStorage.Id) + 1;
            Otworz(new WniosekStorage()
            {
                Id = id,
                FileName = Path.Combine(folder, "wniosek" + id + WniosekStorageUtils.Rozszerzenie),
                Wniosek = new Wniosek()
                {
                    trescWniosku = new WniosekPostepowaniaWieczystoksiegowegoTyp()
                    {
                        Item = new WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza() { naglowekWniosku = new NaglowekWnioskuNotariuszaTyp() }
                    }
                }
            });
        }

        private void otworzBT_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
                Otworz(((WniosekStorageRozszerzony)bs.Current).WniosekStorage);
        }

        private void listaGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            otworzBT_Click(sender, e);
        }

        /// <summary>
        /// Shows the application in the steps, starting with the header.
        /// </summary>
        private void Otworz(WniosekStorage ws)
        {
            // Set first, because UstawNaglowek and UstawKroki both read the application through
            // otwarty.
            otwarty = ws;
            UstawNaglowek(WniosekNotariusza.naglowekWniosku);
            UstawKroki();
            // Clears the previous application's send result.
            wynikTB.Text = "";
            krokiTC.Enabled = true;
            krokiTC.SelectedIndex = 0;
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {
            if (otwarty != null)
                Zapisz();
        }

        /// <summary>
        /// Collects every step back into the open application, writes its file and refreshes its
        /// row in the list.
        /// </summary>
        private void Zapisz()
        {
            // DajNaglowek returns the same header object it is given, so the applicants and
            // participants assigned next land on that header.
            WniosekNotariusza.naglowekWniosku = DajNaglowek(WniosekNotariusza.naglowekWniosku);
            WniosekNotariusza.naglowekWniosku.wnioskodawcyNotariusza = wnioskodawcyUC.dajZakutalizowaneDaneWnioskodawcow();
            WniosekNotariusza.naglowekWniosku.uczestnicyPostepowaniaNotariusza = uczestnicyUC.dajZakutalizowaneDaneUczestnikow();
            WniosekNotariusza.zadaniaDoWniosku = zadaniaUC.dajZaktualizowanaListeZadan();
            WniosekNotariusza.zalaczoneDokumenty = dokumentyUC.dajZaktualizowaneDane();
            otwarty.dokumentElektroniczny = dokumentyUC.dajZaktualizowaneDaneEL();
            // The file is written before the row is added, so DodajDoListy reads the creation time
            // of a file that now exists.
            WniosekStorageUtils.Zapisz(otwarty);
            // Looked up by reference: an application opened from the list finds its row; a new one
            // from nowyBT finds none and gets a row appended.
            WniosekStorageRozszerzony wiersz = lista.Find(x => x.WniosekStorage == otwarty);
            if (wiersz == null)
                DodajDoListy(otwarty);
            else
                wiersz.WniosekStorage = otwarty;
            bs.ResetBindings(false);
        }

        private void usunBT_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;
            WniosekStorageRozszerzony wiersz = (WniosekStorageRozszerzony)bs.Current;
            if (MessageBox.Show("Usunąć wniosek " + wiersz.NazwaWniosku + "?", "Usuń", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The file goes first and then the row. When the deleted application is the open one,
            // the steps are disabled and otwarty cleared, so saving and sending stop.
            File.Delete(wiersz.WniosekStorage.FileName);
            lista.Remove(wiersz);
            if (wiersz.WniosekStorage == otwarty)
            {
                otwarty = null;
                krokiTC.Enabled = false;
            }
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Saves the application, sends it with the chosen certificate, shows the registry's
        /// answer and keeps it as a send report; with no errors the application is sent (status 1).
        /// </summary>
        private void wyslijBT_Click(object sender, EventArgs e)
        {
            if (otwarty == null)
                return;
            if (certyfikatCB.SelectedItem == null)
            {
                wynikTB.Text = "Wybierz certyfikat z osobistego magazynu certyfikatów.";
                return;
            }
            // Saves the edits before sending, so the file matches what is sent even if the call
            // fails.
            Zapisz();
            Wynik wynik = new WSSender().Send(konfiguracja.WebServiceAdress, ((Certyfikat)certyfikatCB.SelectedItem).Cert, otwarty.Wniosek, otwarty.dokumentElektroniczny);
            otwarty.wynikiWysylki = Helpers.AddItem(otwarty.wynikiWysylki, new WysylkaRaport() { DataWysylki = DateTime.Now, wynikiWysylki = new Wynik[] { wynik } });
            // A null or empty error array both count as accepted.
            if (wynik.bledyWalidacji == null || wynik.bledyWalidacji.Length == 0)
            {
                otwarty.Status = 1;
                wynikTB.Text = "Wniosek został przyjęty.";
            }
            else
            {
                // One line per error, in the form code: description (path).
                wynikTB.Text = string.Join(Environment.NewLine, wynik.bledyWalidacji.Select(b => b.kodBledu + ": " + b.opisBledu + " (" + b.sciezka + ")"));
            }
            // Saves again so that the new send report and any status change are written to the
            // file.
            Zapisz();
        }

        /// <summary>
        /// A certificate of the current user's personal store, shown by its subject.
        /// </summary>
        private class Certyfikat
        {
            public X509Certificate2 Cert;

            public override string ToString()
            {
                // The combo box shows each item through ToString, so the list displays certificate
                // subjects.
                return Cert.Subject;
            }
        }

        private void WczytajCertyfikaty()
        {
            // Opened read-only and closed after the items are copied. Reloaded on every drop-down,
            // so certificates added while the window is open appear.
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            certyfikatCB.Items.Clear();
            foreach (X509Certificate2 cert in store.Certificates)
            {
                certyfikatCB.Items.Add(new Certyfikat() { Cert = cert });
            }
            store.Close();
        }

        private void certyfikatCB_DropDown(object sender, EventArgs e)
        {
            WczytajCertyfikaty();
        }

        private void naglowekDalejBT_Click(object sender, EventArgs e)
        {
            PrzejdzDalej(0);
        }

        /// <summary>
        /// The next event of the step with this index: moves on to the following step.
        /// </summary>
        private void PrzejdzDalej(int tabID)
        {
            // The last tab has no following step, so a next event from it leaves the selection
            // unchanged.
            if (tabID + 1 < krokiTC.TabCount)
                krokiTC.SelectedIndex = tabID + 1;
        }

        /// <summary>
        /// Puts the open application's steps after the header, made anew for it: applicants (step
        /// 1), participants (2), requests (3) and the attached documents. Each step's next moves
        /// on to the following one. The persons of applicants and participants are offered for
        /// copying.
        /// </summary>
        private void UstawKroki()
        {
            // Removes every tab after the header at index 1 until only the header is left,
            // disposing each so the previous application's step controls are released.
            while (krokiTC.TabCount > 1)
            {
                TabPage krok = krokiTC.TabPages[1];
                krokiTC.TabPages.Remove(krok);
                krok.Dispose();
            }
            NaglowekWnioskuNotariuszaTyp naglowek = WniosekNotariusza.naglowekWniosku;
            // Each TabID equals the index its tab gets below, so PrzejdzDalej(TabID) selects the
            // tab after it. The documents step, being last, is given no next handler.
            wnioskodawcyUC = new DaneWnioskodawcowUC() { TabID = 1 };
            wnioskodawcyUC.UstawDane(naglowek.wnioskodawcyNotariusza);
            wnioskodawcyUC.next += PrzejdzDalej;
            DodajKrok("Wnioskodawcy", "wnioskodawcyUC", wnioskodawcyUC);
            uczestnicyUC = new DaneWnioskodawcowUC() { TabID = 2 };
            uczestnicyUC.UstawDane(naglowek.uczestnicyPostepowaniaNotariusza);
            uczestnicyUC.next += PrzejdzDalej;
            DodajKrok("Uczestnicy", "uczestnicyUC", uczestnicyUC);
            zadaniaUC = new ZadaniaWniosekUC() { TabID = 3 };
            zadaniaUC.UstawDane(WniosekNotariusza.zadaniaDoWniosku);
            zadaniaUC.next += PrzejdzDalej;
            DodajKrok("Żądania", "zadaniaUC", zadaniaUC);
            dokumentyUC = new DokumentyMainUC();
            dokumentyUC.UstawDane(WniosekNotariusza.zalaczoneDokumenty, otwarty.dokumentElektroniczny);
            DodajKrok("Dokumenty", "dokumentyUC", dokumentyUC);
            DaneWnioskodawcowUC[] kroki = { wnioskodawcyUC, uczestnicyUC };
            // SelectMany is deferred: DajDaneOsobowe runs on these two controls each time
            // DaneOsoboweExt is enumerated, so readers see the persons as currently edited.
            EkwDict.DaneOsoboweExt = kroki.SelectMany(k => k.DajDaneOsobowe());
        }

        private void DodajKrok(string nazwa, string nazwaKontrolki, UserControl kontrolka)
        {
            // The tab is named after the control with UC replaced by TP, so wnioskodawcyUC sits in
            // the tab wnioskodawcyTP.
            TabPage krok = new TabPage(nazwa) { Name = nazwaKontrolki.Replace("UC", "TP"), AutoScroll = true };
            kontrolka.Name = nazwaKontrolki;
            krok.Controls.Add(kontrolka);
            krokiTC.TabPages.Add(krok);
        }

        /// <summary>
        /// Fills the header fields from the application's header, through its model DaneNaglowek.
        /// </summary>
        private void UstawNaglowek(NaglowekWnioskuNotariuszaTyp naglowek)
        {
            DaneNaglowek dane = new DaneNaglowek()
            {
                NazwaWniosku = naglowek.nazwaWniosku,
                TytulAktu = naglowek.daneAktuNotarialnego?.tytulAktu,
                NumerRep = naglowek.daneAktuNotarialnego?.numerRepertorium,
                DataSporzadzenia = naglowek.daneAktuNotarialnego?.dataSporzadzenia ?? DateTime.Today,
                Oplata = naglowek.daneOOplacieNotariusz?.kwotaOplaty ?? 0
            };
            nazwaWnioskuTB.Text = dane.NazwaWniosku;
            tytulAktuTB.Text = dane.TytulAktu;
            numerRepTB.Text = dane.NumerRep;
            dataSporzadzeniaDTP.Value = dane.DataSporzadzenia;
            oplataNUD.Value = dane.Oplata;

            // Missing notary or office data is replaced by empty objects, so their text boxes are
            // cleared rather than keeping the previous application's values.
            SkroconeDaneOsoboweTyp notariusz = naglowek.daneNotariusza?.daneOsobowe ?? new SkroconeDaneOsoboweTyp();
            SkroconeDaneAdresoweTyp kancelaria = naglowek.daneNotariusza?.siedzibaKancelarii ?? new SkroconeDaneAdresoweTyp();
            imieNotariuszaTB.Text = notariusz.imie;
            nazwiskoNotariuszaTB.Text = notariusz.nazwisko;
            miejscowoscKancelariiTB.Text = kancelaria.miejscowosc;
            ulicaKancelariiTB.Text = kancelaria.ulica;
            nrDomuKancelariiTB.Text = kancelaria.nrDomu;
            kodPocztowyKancelariiTB.Text = kancelaria.kodPocztowy;
            pocztaKancelariiTB.Text = kancelaria.poczta;
        }

        /// <summary>
        /// The header from its fields; the applicants and participants it holds stay as they are.
        /// </summary>
        private NaglowekWnioskuNotariuszaTyp DajNaglowek(NaglowekWnioskuNotariuszaTyp naglowek)
        {
            DaneNaglowek dane = new DaneNaglowek()
            {
                NazwaWniosku = nazwaWnioskuTB.Text,
                TytulAktu = tytulAktuTB.Text,
                NumerRep = numerRepTB.Text,
                DataSporzadzenia = dataSporzadzeniaDTP.Value.Date,
                Oplata = oplataNUD.Value
            };
            naglowek.nazwaWniosku = dane.NazwaWniosku;
            // The act data, fee and notary parts are replaced by new objects built only from the
            // fields, not updated in place.
            naglowek.daneAktuNotarialnego = new DaneAktuNotarialnegoTyp()
            {
                tytulAktu = dane.TytulAktu,
                numerRepertorium = dane.NumerRep,
                dataSporzadzenia = dane.DataSporzadzenia
            };
            naglowek.daneOOplacieNotariusz = new InformacjeOOplacieTyp() { kwotaOplaty = dane.Oplata };
            naglowek.daneNotariusza = new DaneNotariuszaTyp()
            {
                daneOsobowe = new SkroconeDaneOsoboweTyp() { imie = imieNotariuszaTB.Text, nazwisko = nazwiskoNotariuszaTB.Text },
                siedzibaKancelarii = new SkroconeDaneAdresoweTyp()
                {
                    miejscowosc = miejscowoscKancelariiTB.Text,
                    ulica = ulicaKancelariiTB.Text,
                    nrDomu = nrDomuKancelariiTB.Text,
                    kodPocztowy = kodPocztowyKancelariiTB.Text,
                    poczta = pocztaKancelariiTB.Text
                }
            };
            return naglowek;
        }
    }
}
