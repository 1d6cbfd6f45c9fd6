/*
 * Builds the shared editing window. A bottom bar holds buttons whose Zapisz and Anuluj call
 * overridable methods. Subclasses place their content with UstawTresc in their own constructors,
 * after this constructor has added the bar. When a copy kind is given, two more buttons fetch a
 * person or organisation, either from a copy window or from the client picker, and pass it to the
 * overridable KopiujDane.
 */
using NordeZa.WnioskiStorage;
using NotarisEKW.Dialogs.Common;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// The frame of the editing dialogs: what is edited above, Zapisz and Anuluj below, and, where
    /// a person (rodzajKopii 0) or an organisation (1) is edited, copying it from the persons
    /// offered (KopijuDaneFRM) or from the office's clients (KlientForm26Ekw).
    /// </summary>
    public class OknoEdycjiFRM : Form
    {
        /// <summary>
        /// Negative, as the default -1 is, means no copy buttons; otherwise it is passed to the
        /// copy window to choose what it offers.
        /// </summary>
        private readonly int rodzajKopii;
        /// <summary>
        /// Kept in a field so the handlers attached in kopiujBT_Click can close the window they
        /// belong to.
        /// </summary>
        private KopijuDaneFRM frmk;

        protected OknoEdycjiFRM(string tytul, int rodzajKopii = -1)
        {
            this.rodzajKopii = rodzajKopii;
            Text = tytul;
            BackColor = Color.FromArgb(236, 242, 203);
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // With right-to-left flow the first button added sits at the right edge, so Zapisz is
            // rightmost, then Anuluj, then the copy buttons further left.
            FlowLayoutPanel przyciskiP = new FlowLayoutPanel() { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            przyciskiP.Controls.Add(Przycisk("zapiszBT", "Zapisz", (s, e) => Zapisz()));
            przyciskiP.Controls.Add(Przycisk("anulujBT", "Anuluj", (s, e) => Anuluj()));
            if (rodzajKopii >= 0)
            {
                przyciskiP.Controls.Add(Przycisk("kopiujBT", "Kopiuj dane", kopiujBT_Click));
                przyciskiP.Controls.Add(Przycisk("kopiujDbBT", "Kopiuj z bazy klientów", kopiujDbBT_Click));
            }
            Controls.Add(przyciskiP);
        }

        private static Button Przycisk(string nazwa, string tekst, EventHandler klik)
        {
            Button przycisk = new Button() { Name = nazwa, Text = tekst, AutoSize = true };
            przycisk.Click += klik;
            return przycisk;
        }

        /// <summary>
        /// Puts the edited content above the buttons; with several, each on a tab of its own.
        /// </summary>
        protected void UstawTresc(int szerokosc, int wysokosc, params (string nazwa, Control tresc)[] strony)
        {
            // strony must hold at least one page; with exactly one, its control is used directly
            // and its name is ignored.
            Control tresc = strony[0].tresc;
            if (strony.Length > 1)
            {
                TabControl zakladki = new TabControl() { Name = "zakladkiTC" };
                foreach (var strona in strony)
                {
                    // Each tab takes the window's background and its page control is docked to
                    // fill it.
                    TabPage zakladka = new TabPage(strona.nazwa) { BackColor = BackColor };
                    strona.tresc.Dock = DockStyle.Fill;
                    zakladka.Controls.Add(strona.tresc);
                    zakladki.TabPages.Add(zakladka);
                }
                tresc = zakladki;
            }
            tresc.Dock = DockStyle.Fill;
            Controls.Add(tresc);
            // Bringing the content to the front makes docking lay out the bottom bar first, so the
            // content fills only the space left above it.
            tresc.BringToFront();
            // The size is that of the client area, without the title bar and borders.
            ClientSize = new Size(szerokosc, wysokosc);
        }

        /// <summary>
        /// Empty here: closing or keeping the window open is left to subclasses.
        /// </summary>
        protected virtual void Zapisz()
        {
        }

        protected virtual void Anuluj()
        {
        }

        protected virtual void KopiujDane(DaneOsobowe dos)
        {
        }

        private void kopiujBT_Click(object sender, EventArgs e)
        {
            // Each click makes a new copy window. Choosing copies the data and closes it;
            // cancelling only closes it.
            frmk = new KopijuDaneFRM();
            frmk.wybranoEV += dos =>
            {
                KopiujDane(dos);
                frmk.Close();
            };
            frmk.anulujEV += () => frmk.Close();
            // The copy kind from the constructor tells the window what to offer.
            frmk.UstawDane(rodzajKopii);
            // Shown modally with this window as owner, so editing waits until it closes.
            frmk.ShowDialog(this);
        }

        /// <summary>
        /// A client that cannot be read (no database, say) leaves the fields as they are.
        /// </summary>
        private void kopiujDbBT_Click(object sender, EventArgs e)
        {
            // An exception from creating, showing or reading the picker gives the same message as
            // a missing person, and no field changes.
            try
            {
                KlientForm26Ekw klienci = new KlientForm26Ekw();
                if (klienci.ShowDialog(this) == DialogResult.OK)
                {
                    // Confirming with OK without any person data gives a message instead of
                    // copying.
                    if (klienci.DaneOsobowe == null)
                    {
                        MessageBox.Show("Nie udało się pobrać danych osoby.");
                        return;
                    }
                    KopiujDane(klienci.DaneOsobowe);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Nie udało się pobrać danych osoby.");
            }
        }
    }
}
