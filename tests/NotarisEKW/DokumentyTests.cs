/*
 * Drives the documents step of the application window through its three tabs: basic documents of
 * each kind, attached electronic files, and other documents given as text. Each test queues
 * answers with Dialogi.Gdy for the dialogs a click will open, then clicks. It then checks the grid
 * and the data dajZaktualizowaneDane returns, and for files also what saving stored. Zakladka lets
 * a test reach one tab's control after selecting the step's page.
 */
using EKW.Classes.Utils;
using NordeZa;
using NotarisEKW;
using NotarisEKW.Dialogs.Universal;
using NotarisEKW.Dialogs.Zadania;
using NotarisEKW.UserControls.Dokumenty;
using NotarisEKW.UserControls.Universal;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.Okno;

namespace Tests.NotarisEKW
{
    public class DokumentyTests
    {
        /// <summary>
        /// The documents step with the tab of the given index shown.
        /// </summary>
        internal static UserControl Zakladka(DodajWniosekFRM okno, int zakladka, string nazwa)
        {
            DokumentyMainUC dokumenty = Kontrolka<DokumentyMainUC>(okno, "dokumentyUC");
            // The step's page is the parent of the documents control, so it can be selected
            // without knowing the page's name.
            Kontrolka<TabControl>(okno, "krokiTC").SelectedTab = (TabPage)dokumenty.Parent;
            // Index 0 holds basic documents, 1 other documents and 2 electronic ones, as the tests
            // below use them.
            Kontrolka<TabControl>(dokumenty, "tabControl2").SelectedIndex = zakladka;
            return Kontrolka<UserControl>(dokumenty, nazwa);
        }

        [Fact]
        public void DokumentPodstawyKazdegoRodzaju()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (DodajWniosekFRM okno = WnioskodawcyTests.NoweOkno(tmp))
            {
                UserControl podstawowe = Zakladka(okno, 0, "dokumetyPodstawoweUC1");
                // The fillers follow the kind combo's order: court ruling, other basis,
                // designation basis, administrative decision, notarial deed.
                Action<Form>[] wpisy =
                {
                    f => Wpisz(f, "rodzajOrzeczeniaTB", "Postanowienie o stwierdzeniu nabycia spadku", "sygnaturaAktTB", "I Ns 12/26"),
                    f => Wpisz(f, "wskazaniePodstawyTB", "Umowa darowizny"),
                    f => Wpisz(f, "podstawaTB", "WYPIS Z REJESTRU GRUNTÓW", "nazwaTB", "Starosta Krakowski"),
                    f => Wpisz(f, "rodzajDecyzjiTB", "Decyzja o podziale", "numerDecyzjiTB", "GN.6831.1.2026"),
                    f => Wpisz(f, "tytulAktuTB", "Umowa sprzedaży", "numerRepATB", "1234/2026", "opisTB", "Archiwum kancelarii")
                };
                for (int i = 0; i < wpisy.Length; i++)
                {
                    // Taking the entry into a local gives each lambda its own entry rather than
                    // the loop variable i shared by all iterations.
                    Action<Form> wpis = wpisy[i];
                    dialogi.Gdy<Form>(f =>
                    {
                        wpis(f);
                        Kliknij(f, "zapiszBT");
                    });
                    ((ToolStripComboBox)Pozycja(podstawowe, "nowyWnioskodawcaTypCB")).SelectedIndex = i;
                    // Adds one document of the kind selected in the combo just above.
                    Pozycja(podstawowe, "dodajBT").PerformClick();
                }

                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                DataGridViewRow[] wiersze = Kontrolka<DataGridView>(podstawowe, "listaGV").Rows.Cast<DataGridViewRow>().ToArray();
                // The grid holds one row from before plus the five added. The returned data hold
                // only the five, numbered from 2, in the order they were added.
                Assert.Equal(new[] { "AKT NOTAIRALNY", "ORZECZENIE SĄDU", "INNA PODSTAWA", "PODSTAWA OZNACZENIA", "DECYZJA ADMINISTRACYJNA", "AKT NOTARIALNY" },
                    wiersze.Select(w => w.Cells["NazwaWnioskodawcy"].Value));
                // For a deed, opisTB becomes the location column.
                Assert.Equal("Archiwum kancelarii", wiersze[5].Cells["Polozenie"].Value);
                DokumentPodstawyNotariuszTyp[] dokumenty = Kontrolka<DokumentyMainUC>(okno, "dokumentyUC").dajZaktualizowaneDane().dokumentyPodstawyWpisu.Items.Cast<DokumentPodstawyNotariuszTyp>().ToArray();
                Assert.Equal(new[] { typeof(DokumentOrzeczenieSaduTyp), typeof(DokumentInnaPodstawaTyp), typeof(DokumentPodstawaOznaczeniaTyp), typeof(DokumentDecyzjaAdministracyjnaTyp), typeof(DokumentAktNotarialnyTyp) },
                    dokumenty.Select(d => d.Item.GetType()));
                Assert.Equal(new[] { 2, 3, 4, 5, 6 }, dokumenty.Select(d => d.lp));
                Assert.Equal("1234/2026", ((DokumentAktNotarialnyTyp)dokumenty[4].Item).numerRepA);
            }
        }

        /// <summary>
        /// Two files are attached; changing the first one's description afterwards keeps its own
        /// content and SHA-512. A document without a name is refused. Save keeps them with the
        /// application.
        /// </summary>
        [Fact]
        public void DokumentElektronicznyZPlikuZeSkrotem()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (DodajWniosekFRM okno = WnioskodawcyTests.NoweOkno(tmp))
            {
                UserControl elektroniczne = Zakladka(okno, 2, "dokumentyElektroniczneUC1");
                byte[][] tresci = { new byte[] { 1, 2, 3 }, System.Text.Encoding.UTF8.GetBytes("wypis aktu") };
                for (int i = 0; i < 2; i++)
                {
                    string plik = tmp["dokument" + i + ".pdf"];
                    File.WriteAllBytes(plik, tresci[i]);
                    dialogi.Gdy<Form>(f =>
                    {
                        Control[] wszystkie = f.Controls.Cast<Control>().ToArray();
                        // The open-file dialog is answered through its controls: the editable
                        // combo box takes the path, and the Open button confirms it.
                        wszystkie.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                        wszystkie.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    });
                    Kliknij(elektroniczne, "zalaczBT");
                    // The description is left empty here and edited for the first file afterwards.
                    Wpisz(elektroniczne, "nazwaTB", "Dokument " + i, "opisTB", "");
                    Kliknij(elektroniczne, "dodajWnioskodawceBT");
                }
                DataGridView lista = Kontrolka<DataGridView>(elektroniczne, "listaGV");
                lista.Rows[0].Selected = true;
                // Editing the selected first row saves through the same button used for adding.
                Pozycja(elektroniczne, "editTSBT").PerformClick();
                Wpisz(elektroniczne, "opisTB", "pierwszy");
                Kliknij(elektroniczne, "dodajWnioskodawceBT");
                // This second click saves a document without a name, and it is the one refusal
                // asserted below.
                Kliknij(elektroniczne, "dodajWnioskodawceBT");

                Assert.Equal(new[] { "Popraw wprowadzone dane." }, dialogi.Komunikaty);
                Assert.Empty(dialogi.Nieobsluzone);
                // The column shows the file name, plus ', ' and the description only when there is
                // one.
                Assert.Equal(new[] { "dokument0.pdf, pierwszy", "dokument1.pdf" }, lista.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["AdresDoreczen"].Value));
                Pozycja(okno, "zapiszBT").PerformClick();
                WniosekStorage zapisany = WniosekStorageUtils.WczytajWszystkie(tmp["Wnioski"]).Single();
                DokumentElektronicznyTyp[] opisy = ((WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)zapisany.Wniosek.trescWniosku.Item).zalaczoneDokumenty.dokumentyElektroniczne;
                // Stored digests equal SHA-512 of the bytes written to disk, in attach order, so
                // editing the description did not swap them or take them from other content.
                Assert.Equal(tresci.Select(Przyklad.Sha512), opisy.Select(d => d.skrotDokumentuSHA512));
                Assert.Equal(tresci, zapisany.dokumentElektroniczny.Select(d => d.tresc));
                Assert.Equal(new[] { "dokument0.pdf", "dokument1.pdf" }, zapisany.dokumentElektroniczny.Select(d => d.nazwaPliku));
            }
        }
        /// <summary>
        /// An empty description is refused by its type's rule, and the dialog stays open.
        /// </summary>
        [Fact]
        public void PozostalyDokumentZOpisem()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (Dialogi dialogi = new Dialogi())
            using (DodajWniosekFRM okno = WnioskodawcyTests.NoweOkno(tmp))
            {
                UserControl pozostale = Zakladka(okno, 1, "pozostaleDokumentyUC1");
                // Both answers are for the one dialog opened by the click below: OK with no text
                // is refused, then the value is filled and OK is accepted.
                dialogi.Gdy<DialogControlOkCencel<TextMultilineUC>>(f => Kliknij(f, "okBT"))
                    .Gdy<DialogControlOkCencel<TextMultilineUC>>(f =>
                    {
                        f.ValueCtrl.Value = "Pełnomocnictwo notarialne";
                        Kliknij(f, "okBT");
                    });
                Pozycja(pozostale, "dodajBT").PerformClick();

                // The refusal of the empty text raises no message.
                Assert.Empty(dialogi.Komunikaty.Concat(dialogi.Nieobsluzone));
                Assert.Equal(new[] { "Pełnomocnictwo notarialne" }, Kontrolka<DokumentyMainUC>(okno, "dokumentyUC").dajZaktualizowaneDane().inneDokumenty);
            }
        }
    }
}
