using NordeZa;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NotarisEKW.Controls.Extensions
{
    public static class ControlExtension
    {
        /// <summary>
        /// True while the control, or a form or control holding it, is edited in the designer,
        /// where the dictionaries and data are not to be read.
        /// </summary>
        public static bool IsDesignMode(this Control control)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return true;
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c.Site != null && c.Site.DesignMode)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A table of the given number of "label | text box" pairs a row; the boxes share the width.
        /// </summary>
        public static TableLayoutPanel NowaTabela(int pary)
        {
            TableLayoutPanel tabela = new TableLayoutPanel() { ColumnCount = 2 * pary, Dock = DockStyle.Top, AutoSize = true };
            for (int i = 0; i < pary; i++)
            {
                tabela.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / pary));
            }
            return tabela;
        }

        /// <summary>
        /// Adds the next pair of the table: the label and a text box of that name, holding at most
        /// maxDlugosc characters, that lets through only the characters allowed in the application
        /// (only digits when cyfry).
        /// </summary>
        public static TextBox DodajPole(this TableLayoutPanel tabela, string nazwa, string etykieta, int maxDlugosc, bool cyfry = false, bool wieleLinii = false)
        {
            TextBox pole = new TextBox() { Name = nazwa, MaxLength = maxDlugosc, Multiline = wieleLinii, Dock = DockStyle.Fill };
            if (wieleLinii)
                pole.Height = 40;
            if (cyfry)
                pole.KeyPress += (s, e) => Helpers.CheckNumber(e);
            else
                Helpers.FilterCharEvent(pole);
            tabela.Controls.Add(new Label() { Text = etykieta, AutoSize = true, Anchor = AnchorStyles.Left });
            tabela.Controls.Add(pole);
            return pole;
        }

        /// <summary>
        /// Marks a field found wrong by its background (an error icon would take a cell of the
        /// table), or clears the mark; gives back whether it is wrong.
        /// </summary>
        public static bool Oznacz(this TextBox pole, bool blad)
        {
            pole.BackColor = blad ? Color.MistyRose : Color.Empty;
            return blad;
        }
    }
}
