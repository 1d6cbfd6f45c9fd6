using EkwService;
using NordeZa.WnioskiStorage;
using NotarisEKW;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class DodajWniosekFRMTests
    {
        private static T Kontrolka<T>(Form okno, string nazwa) where T : Control
        {
            return (T)okno.Controls.Find(nazwa, true).Single();
        }

        private static void Kliknij(Form okno, string przycisk)
        {
            Okno.Pozycja(okno, przycisk).PerformClick();
        }

        [Fact]
        public void WniosekZNaglowkiemZapisujeSieOtwieraIWysylaZBledemUslugi()
        {
            using (TymczasowyFolder tmp = new TymczasowyFolder())
            using (EkwServer serwer = new EkwServer(Siec.WolnyPort()))
            {
                serwer.Start();
                AppKonf.Save(new AppKonf() { WebServiceAdress = serwer.Adres }, tmp["App.cfg"]);
                AppKonf konf = AppKonf.Load(tmp["App.cfg"]);
                X509Certificate2 cert = Siec.Certyfikat(tmp.Sciezka);
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadWrite);
                store.Add(cert);
                try
                {
                    using (DodajWniosekFRM okno = new DodajWniosekFRM(konf))
                    {
                        okno.Show();
                        Kliknij(okno, "nowyBT");
                        Kontrolka<TextBox>(okno, "nazwaWnioskuTB").Text = "Założenie KW dla działki 12/3";
                        Kontrolka<TextBox>(okno, "nazwiskoNotariuszaTB").Text = "Nowak";
                        Kontrolka<TextBox>(okno, "numerRepTB").Text = "1234/2026";
                        Kontrolka<NumericUpDown>(okno, "oplataNUD").Value = 250.5m;
                        Kliknij(okno, "zapiszBT");
                    }

                    using (DodajWniosekFRM okno = new DodajWniosekFRM(konf))
                    {
                        okno.Show();
                        DataGridView lista = Kontrolka<DataGridView>(okno, "listaGV");
                        DataGridViewRow wiersz = lista.Rows.Cast<DataGridViewRow>().Single();
                        Assert.Equal("Założenie KW dla działki 12/3", wiersz.Cells["nazwaCol"].Value);
                        Assert.Equal("1234/2026", wiersz.Cells["numerRepCol"].Value);

                        Kliknij(okno, "otworzBT");
                        Assert.Equal("Założenie KW dla działki 12/3", Kontrolka<TextBox>(okno, "nazwaWnioskuTB").Text);
                        Assert.Equal("Nowak", Kontrolka<TextBox>(okno, "nazwiskoNotariuszaTB").Text);
                        Assert.Equal(250.5m, Kontrolka<NumericUpDown>(okno, "oplataNUD").Value);

                        ToolStripComboBox certyfikaty = (ToolStripComboBox)Okno.Pozycja(okno, "certyfikatCB");
                        certyfikaty.SelectedItem = certyfikaty.Items.Cast<object>().First(x => x.ToString() == cert.Subject);
                        Kliknij(okno, "wyslijBT");

                        Assert.Contains("Wniosek nie zawiera żadnego żądania", Kontrolka<TextBox>(okno, "wynikTB").Text);
                        Assert.Null(lista.Rows[0].Cells["statusCol"].Value);
                    }
                }
                finally
                {
                    store.Remove(cert);
                    store.Close();
                }
            }
        }
    }
}
