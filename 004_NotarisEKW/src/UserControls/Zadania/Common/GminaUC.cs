/*
 * Edits a JednostkaSamorzTerytTyp in six text boxes that Pole lays out one row apart. Each box
 * filters key presses through Helpers.PassProperChars. The two REGON boxes also pass key presses
 * through Helpers.CheckNumber and are reformatted by Helpers.GetREGON when left. UstawDane fills
 * the boxes, and dajZaktualizowaneDane builds a new object in which empty optional boxes become
 * null. Sprawdz colours each checked box and collects the messages, and KopiujDane copies name,
 * seat and REGON from a DaneOsobowe.
 */
using NordeZa;
using NordeZa.WnioskiStorage;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// A local-government unit: its name, seat and REGON, and those of the body entitled for it
    /// (an inter-municipal union).
    /// </summary>
    public class GminaUC : UserControl
    {
        private readonly TextBox nazwaTB, siedzibaTB, regonTB, uprawnionyNazwaTB, uprawnionySiedzibaTB, uprawnionyRegonTB;

        public GminaUC()
        {
            nazwaTB = Pole("nazwaTB", "Nazwa*:", 0);
            siedzibaTB = Pole("siedzibaTB", "Siedziba*:", 1);
            regonTB = Pole("regonTB", "REGON:", 2);
            uprawnionyNazwaTB = Pole("uprawnionyNazwaTB", "Uprawniony - nazwa:", 3);
            uprawnionySiedzibaTB = Pole("uprawnionySiedzibaTB", "Uprawniony - siedziba:", 4);
            uprawnionyRegonTB = Pole("uprawnionyRegonTB", "Uprawniony - REGON:", 5);
            // Both REGON boxes get MaxLength set to the longer REGON length. The lambdas capture
            // tb, and a C# foreach variable is new on each pass, so each handler reformats its own
            // box.
            foreach (TextBox tb in new[] { regonTB, uprawnionyRegonTB })
            {
                tb.MaxLength = Helpers.DlugoscREGONDluga;
                tb.KeyPress += (s, e) => Helpers.CheckNumber(e);
                tb.Leave += (s, e) => tb.Text = Helpers.GetREGON(tb.Text);
            }
            BackColor = Color.FromArgb(236, 242, 203);
            Size = new Size(437, 235);
        }

        private TextBox Pole(string nazwa, string etykieta, int wiersz)
        {
            // Each row is 36 pixels below the one before, and the label sits 3 pixels lower than
            // its box, e.g. row 2 puts the label at y 80 and the box at y 77.
            Controls.Add(new Label() { Text = etykieta, Location = new Point(5, 8 + 36 * wiersz), AutoSize = true });
            TextBox tb = new TextBox() { Name = nazwa, Location = new Point(150, 5 + 36 * wiersz), Width = 280 };
            tb.KeyPress += (s, e) => Helpers.PassProperChars(e);
            Controls.Add(tb);
            return tb;
        }

        /// <summary>
        /// A unit as owner or creditor too; null leaves the fields as they are.
        /// </summary>
        public void UstawDane(JednostkaSamorzTerytTyp jednostka)
        {
            if (jednostka != null)
            {
                nazwaTB.Text = jednostka.nazwa;
                siedzibaTB.Text = jednostka.siedziba;
                regonTB.Text = jednostka.regon;
                uprawnionyNazwaTB.Text = jednostka.uprawionyNazwa;
                uprawnionySiedzibaTB.Text = jednostka.uprawnionySiedziba;
                uprawnionyRegonTB.Text = jednostka.uprawnionyRegon;
            }
        }

        /// <summary>
        /// A new object from the fields; empty optional fields stay unassigned.
        /// </summary>
        public JednostkaSamorzTerytTyp dajZaktualizowaneDane()
        {
            return new JednostkaSamorzTerytTyp()
            {
                nazwa = nazwaTB.Text,
                siedziba = siedzibaTB.Text,
                regon = Wartosc(regonTB),
                uprawionyNazwa = Wartosc(uprawnionyNazwaTB),
                uprawnionySiedziba = Wartosc(uprawnionySiedzibaTB),
                uprawnionyRegon = Wartosc(uprawnionyRegonTB)
            };
        }

        private static string Wartosc(TextBox tb)
        {
            // Any text counts, even spaces only; only a box with no text at all gives null.
            return tb.Text.Length > 0 ? tb.Text : null;
        }

        /// <summary>
        /// The faults found, empty when there are none: name and seat are required and a REGON
        /// has 9 or 14 digits. A field at fault is marked red.
        /// </summary>
        public List<string> Sprawdz()
        {
            List<string> bledy = new List<string>();
            // Name and seat fail when empty or made only of spaces. A REGON fails only when it is
            // not empty and its length equals neither DlugoscREGON nor DlugoscREGONDluga. Every
            // checked box is recoloured on each call, so a corrected field loses its mark. The
            // entitled body's name and seat are not checked.
            Oznacz(bledy, nazwaTB, nazwaTB.Text.Trim().Length == 0, "Brak nazwy.");
            Oznacz(bledy, siedzibaTB, siedzibaTB.Text.Trim().Length == 0, "Brak siedziby.");
            Oznacz(bledy, regonTB, regonTB.Text.Length != 0 && regonTB.Text.Length != Helpers.DlugoscREGON && regonTB.Text.Length != Helpers.DlugoscREGONDluga, "Niepoprawny regon.");
            Oznacz(bledy, uprawnionyRegonTB, uprawnionyRegonTB.Text.Length != 0 && uprawnionyRegonTB.Text.Length != Helpers.DlugoscREGON && uprawnionyRegonTB.Text.Length != Helpers.DlugoscREGONDluga, "Niepoprawny regon uprawnionego.");
            return bledy;
        }

        private static void Oznacz(List<string> bledy, TextBox tb, bool blad, string komunikat)
        {
            tb.BackColor = blad ? Color.MistyRose : SystemColors.Window;
            if (blad)
                bledy.Add(komunikat);
        }

        /// <summary>
        /// Only name, seat and REGON are overwritten; the entitled body's fields keep their text.
        /// </summary>
        internal void KopiujDane(DaneOsobowe dos)
        {
            nazwaTB.Text = dos.Nazwa;
            siedzibaTB.Text = dos.Siedziba;
            regonTB.Text = dos.Regon;
        }
    }
}
