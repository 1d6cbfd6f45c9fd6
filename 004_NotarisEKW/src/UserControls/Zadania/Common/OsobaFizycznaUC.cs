/*
 * Shows and edits one natural person as seven labelled text boxes built in code. Data comes in
 * through UstawDane or KopiujDane and goes out through dajZaktualizowaneDane. Sprawdz is meant to
 * run before that read, so that missing required fields are reported and coloured. The text boxes
 * are the only state, and every method reads or writes them directly.
 */
using NordeZa;
using NordeZa.WnioskiStorage;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// A natural person: names, surnames, parents' names and PESEL.
    /// </summary>
    public class OsobaFizycznaUC : UserControl
    {
        private readonly TextBox imie1TB, imie2TB, nazwisko1TB, nazwisko2TB, imieOjcaTB, imieMatkiTB, peselTB;

        public OsobaFizycznaUC()
        {
            // The third argument is the row: row 0 puts the label at y 8 and the box at y 5, row 6
            // at 200 and 197, so the order of these calls is the order on screen.
            imie1TB = Pole("imie1TB", "Imię pierwsze*:", 0);
            imie2TB = Pole("imie2TB", "Imię drugie:", 1);
            nazwisko1TB = Pole("nazwisko1TB", "Nazwisko*:", 2);
            nazwisko2TB = Pole("nazwisko2TB", "Nazwisko drugie:", 3);
            imieOjcaTB = Pole("imieOjcaTB", "Imię ojca:", 4);
            imieMatkiTB = Pole("imieMatkiTB", "Imię matki:", 5);
            peselTB = Pole("peselTB", "PESEL:", 6);
            // MaxLength limits only what the user types; text set through UstawDane or KopiujDane
            // can be longer, so Sprawdz still checks the length.
            peselTB.MaxLength = 11;
            // The PESEL box ends up with two KeyPress handlers, the one added in Pole and this
            // one, and both run on every key.
            peselTB.KeyPress += (s, e) => Helpers.CheckNumber(e);
            BackColor = Color.FromArgb(236, 242, 203);
            Size = new Size(584, 236);
        }

        private TextBox Pole(string nazwa, string etykieta, int wiersz)
        {
            Controls.Add(new Label() { Text = etykieta, Location = new Point(5, 8 + 32 * wiersz), AutoSize = true });
            TextBox tb = new TextBox() { Name = nazwa, Location = new Point(150, 5 + 32 * wiersz), Width = 300 };
            tb.KeyPress += (s, e) => Helpers.PassProperChars(e);
            Controls.Add(tb);
            return tb;
        }

        /// <summary>
        /// Owners and creditors are natural persons too; null leaves the fields as they are.
        /// </summary>
        public void UstawDane(OsobaFizycznaTyp osoba)
        {
            if (osoba != null)
            {
                imie1TB.Text = osoba.imie1;
                imie2TB.Text = osoba.imie2;
                nazwisko1TB.Text = osoba.nazwisko1;
                nazwisko2TB.Text = osoba.nazwisko2;
                imieOjcaTB.Text = osoba.imieOjca;
                imieMatkiTB.Text = osoba.imieMatki;
                peselTB.Text = osoba.pesel;
            }
        }

        /// <summary>
        /// A new object from the fields; empty optional fields stay unassigned.
        /// </summary>
        public OsobaFizycznaTyp dajZaktualizowaneDane()
        {
            // The first name and surname are copied even when empty, giving "" rather than null,
            // unlike the optional fields.
            return new OsobaFizycznaTyp()
            {
                imie1 = imie1TB.Text,
                imie2 = Wartosc(imie2TB),
                nazwisko1 = nazwisko1TB.Text,
                nazwisko2 = Wartosc(nazwisko2TB),
                imieOjca = Wartosc(imieOjcaTB),
                imieMatki = Wartosc(imieMatkiTB),
                pesel = Wartosc(peselTB)
            };
        }

        private static string Wartosc(TextBox tb)
        {
            // Nothing is trimmed here, so a field of spaces comes back as spaces, not null.
            return tb.Text.Length > 0 ? tb.Text : null;
        }

        /// <summary>
        /// The faults found, empty when there are none: the first name and the surname are
        /// required and a PESEL has 11 digits. A field at fault is marked red.
        /// </summary>
        public List<string> Sprawdz()
        {
            List<string> bledy = new List<string>();
            // Trim makes a field of only spaces count as missing. Oznacz sets the colour on every
            // call, so a field fixed since the last check turns back to the window colour.
            Oznacz(bledy, imie1TB, imie1TB.Text.Trim().Length == 0, "Brak imienia.");
            Oznacz(bledy, nazwisko1TB, nazwisko1TB.Text.Trim().Length == 0, "Brak nazwiska.");
            // An empty PESEL passes; "1234567890" fails on its length and "1234567890a" fails the
            // digit test.
            Oznacz(bledy, peselTB, peselTB.Text.Length > 0 && (peselTB.Text.Length != 11 || !peselTB.Text.All(char.IsDigit)), "Niepoprawny PESEL.");
            return bledy;
        }

        private static void Oznacz(List<string> bledy, TextBox tb, bool blad, string komunikat)
        {
            tb.BackColor = blad ? Color.MistyRose : SystemColors.Window;
            if (blad)
                bledy.Add(komunikat);
        }

        /// <summary>
        /// dos must not be null; every box is overwritten, and a null property leaves its box
        /// empty.
        /// </summary>
        internal void KopiujDane(DaneOsobowe dos)
        {
            imie1TB.Text = dos.Imie1;
            imie2TB.Text = dos.Imie2;
            nazwisko1TB.Text = dos.Nazwisko1;
            nazwisko2TB.Text = dos.Nazwisko2;
            imieOjcaTB.Text = dos.ImieOjca;
            imieMatkiTB.Text = dos.ImieMatki;
            peselTB.Text = dos.Pesel;
        }
    }
}
