using NotarisEKW.UserControls.Zadania.Common;
using NordeZa;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// One register of a kind-6 request (by default one burdened by a joint mortgage, 6.1): the
    /// register (by number, by its journal position or as founded by a request of this
    /// application), the section and the text of the request. Opened with no sections, it is the
    /// register a property is detached from (kinds 2 and 3), and the text describes the property.
    /// Zapisz hands a new element to zapisziZamknijEV.
    /// </summary>
    public class ZadanieRodzaj61ElementFRM : Form
    {
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeIZamknij zapisziZamknijEV;

        private readonly WyborKsiegiWieczystejUC wyborKsiegiWieczystejUC1 = new WyborKsiegiWieczystejUC() { Name = "wyborKsiegiWieczystejUC1", Location = new Point(5, 5) };
        private readonly ComboBox dzialCB = new ComboBox() { Name = "dzialCB", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 118), Width = 80 };
        private readonly TextBox trescTB = new TextBox() { Name = "trescTB", Location = new Point(130, 150), Size = new Size(640, 110), Multiline = true, ScrollBars = ScrollBars.Vertical };

        public ZadanieRodzaj61ElementFRM() : this("Księga objęta hipoteką łączną", "III", "IV")
        {
        }

        /// <summary>
        /// dzialy: the sections the entry may go into, the last one the default.
        /// </summary>
        public ZadanieRodzaj61ElementFRM(string tytul, params string[] dzialy)
        {
            Controls.Add(new Label() { Text = "Dział*:", Location = new Point(10, 121), AutoSize = true, Visible = dzialy.Length > 0 });
            Controls.Add(new Label() { Text = dzialy.Length > 0 ? "Treść żądania*:" : "Opis nieruchomości*:", Location = new Point(10, 153), AutoSize = true });
            Button anulujBT = new Button() { Name = "anulujBT", Text = "Anuluj", Location = new Point(5, 275), Size = new Size(100, 30) };
            Button zapiszBT = new Button() { Name = "zapiszBT", Text = "Zapisz", Location = new Point(670, 275), Size = new Size(100, 30) };
            anulujBT.Click += (s, e) => anulujEdycjeEV();
            zapiszBT.Click += zapiszBT_Click;
            trescTB.KeyPress += (s, e) => Helpers.PassProperChars(e);
            dzialCB.Items.AddRange(dzialy);
            dzialCB.Visible = dzialy.Length > 0;
            Controls.AddRange(new Control[] { wyborKsiegiWieczystejUC1, dzialCB, trescTB, anulujBT, zapiszBT });
            ClientSize = new Size(780, 312);
            Text = tytul;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Null starts a new element in the default section; ls are the requests of the
        /// application.
        /// </summary>
        public void UstawDane(NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp element, List<ZadanieRozszerzony> ls)
        {
            element = element ?? new NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp() { dzial = (string)dzialCB.Items.Cast<object>().LastOrDefault() };
            wyborKsiegiWieczystejUC1.UstawDane(element.Item, ls);
            dzialCB.SelectedItem = element.dzial;
            trescTB.Text = element.trescZadania;
        }

        /// <summary>
        /// The register, the section (where there are sections) and the text are required.
        /// </summary>
        private void zapiszBT_Click(object sender, EventArgs e)
        {
            bool ksiega = wyborKsiegiWieczystejUC1.Sprawdz();
            trescTB.BackColor = trescTB.Text.Trim().Length > 0 ? SystemColors.Window : Color.MistyRose;
            if (!ksiega || (dzialCB.Items.Count > 0 && dzialCB.SelectedIndex < 0) || trescTB.Text.Trim().Length == 0)
            {
                MessageBox.Show("Popraw wprowadzone dane.");
                return;
            }
            zapisziZamknijEV(new NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp()
            {
                Item = wyborKsiegiWieczystejUC1.DajZaktualizowaneDane(),
                dzial = (string)dzialCB.SelectedItem,
                trescZadania = trescTB.Text
            });
        }
    }
}
