/*
 * Creates an application in one window and reads it back in a second one. The first window starts
 * a new application, fills the name, notary, repertory number and fee, and saves. A new window on
 * the same configuration then lists that single entry, opens it back into the fields and tries to
 * send it. Sending an application with no requests must put 'Wniosek nie zawiera żadnego żądania'
 * into wynikTB and leave the row's status unset.
 */
using NordeZa.WnioskiStorage;
using NotarisEKW;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class DodajWniosekFRMTests
    {
        /// <summary>
        /// Searches child controls at every depth. Single throws when the name matches no control
        /// or several, and the cast throws when the control is of another type.
        /// </summary>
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
            using (StanowiskoWysylki stanowisko = new StanowiskoWysylki())
            {
                AppKonf konf = stanowisko.Konf;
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

                // A new window can see the saved application only through the storage behind the
                // shared configuration.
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

                    stanowisko.WybierzCertyfikat(okno);
                    Kliknij(okno, "wyslijBT");

                    Assert.Contains("Wniosek nie zawiera żadnego żądania", Kontrolka<TextBox>(okno, "wynikTB").Text);
                    Assert.Null(lista.Rows[0].Cells["statusCol"].Value);
                }
            }
        }
    }
}
