/*
 * Edits a land-register number in three fields split by slash labels: a drop-down of department
 * codes, the number and the check digit. Value reads or writes all three at once, Wyczysc empties
 * them and Sprawdz checks and colours them. The number is normalised by Helpers.GetKWNumber when
 * its field is left and again when Value is read.
 */
using NotarisEKW.Controls.Extensions;
using NordeZa;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// A land-register number: the court department's code (from SlowDict.WKW), the number of up
    /// to 8 digits, padded with zeros, and the check digit.
    /// </summary>
    public class NumerKWTypUC : UserControl
    {
        private readonly ComboBox kodCB = new ComboBox() { Name = "kodCB", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(0, 2), Width = 80 };
        private readonly TextBox numerTB = new TextBox() { Name = "numerTB", Location = new Point(100, 2), Width = 90, MaxLength = Helpers.DlugoscNumeruKW };
        private readonly TextBox cyfraTB = new TextBox() { Name = "cyfraTB", Location = new Point(210, 2), Width = 30, MaxLength = 1 };

        public NumerKWTypUC()
        {
            Controls.Add(new Label() { Text = "/", Location = new Point(85, 5), AutoSize = true });
            Controls.Add(new Label() { Text = "/", Location = new Point(195, 5), AutoSize = true });
            Controls.AddRange(new Control[] { kodCB, numerTB, cyfraTB });
            numerTB.KeyPress += (s, e) => Helpers.CheckNumber(e);
            cyfraTB.KeyPress += (s, e) => Helpers.CheckNumber(e);
            numerTB.Leave += (s, e) => numerTB.Text = Helpers.GetKWNumber(numerTB.Text);
            Size = new Size(250, 26);
            // The codes come from SlowDict, which Main points at its folder and which the designer
            // never runs, so they are loaded only outside design mode. They are sorted so the
            // drop-down lists them in order.
            if (!ControlExtension.IsDesignMode(this))
                kodCB.Items.AddRange(SlowDict.WKW.Items.Select(x => x.Kod).OrderBy(x => x).ToArray());
        }

        /// <summary>
        /// Null when nothing is entered; setting null clears the fields.
        /// </summary>
        [Browsable(false)]
        public NumerKWTyp Value
        {
            get
            {
                // Any one filled field gives a non-null value, so a half-entered number comes back
                // with gaps, e.g. only a number gives kodWydzialu null.
                if (kodCB.SelectedIndex < 0 && numerTB.Text.Length == 0 && cyfraTB.Text.Length == 0)
                    return null;
                return new NumerKWTyp() { kodWydzialu = (string)kodCB.SelectedItem, numer = Helpers.GetKWNumber(numerTB.Text), cyfraKontrolna = cyfraTB.Text };
            }
            set
            {
                Wyczysc();
                if (value != null)
                {
                    // Wyczysc has already cleared the selection, so a code that is not in the list
                    // leaves nothing selected.
                    kodCB.SelectedItem = value.kodWydzialu;
                    numerTB.Text = value.numer;
                    cyfraTB.Text = value.cyfraKontrolna;
                }
            }
        }

        public void Wyczysc()
        {
            kodCB.SelectedIndex = -1;
            numerTB.Text = "";
            cyfraTB.Text = "";
        }

        /// <summary>
        /// The department, a number and the check digit are required; a field at fault is
        /// marked red.
        /// </summary>
        public bool Sprawdz()
        {
            // Each field is coloured on its own and the result is read back from the colours, so
            // one call marks all three. The number must be all digits, and the check digit exactly
            // one digit.
            kodCB.BackColor = kodCB.SelectedIndex >= 0 ? SystemColors.Window : Color.MistyRose;
            numerTB.BackColor = numerTB.Text.Length > 0 && numerTB.Text.All(char.IsDigit) ? SystemColors.Window : Color.MistyRose;
            cyfraTB.BackColor = cyfraTB.Text.Length == 1 && char.IsDigit(cyfraTB.Text[0]) ? SystemColors.Window : Color.MistyRose;
            return kodCB.BackColor == SystemColors.Window && numerTB.BackColor == SystemColors.Window && cyfraTB.BackColor == SystemColors.Window;
        }
    }
}
