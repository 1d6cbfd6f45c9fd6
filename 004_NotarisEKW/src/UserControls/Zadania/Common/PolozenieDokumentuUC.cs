using NordeZa;
using NotarisEKW.Controls.Extensions;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// Where a basis document is kept: its description, and the land register whose files hold
    /// it (department, number, check digit). Both may stay empty.
    /// </summary>
    public class PolozenieDokumentuUC : UserControl
    {
        private TextBox opisTB, kodWydzialuTB, numerTB, cyfraKontrolnaTB;

        public PolozenieDokumentuUC()
        {
            TableLayoutPanel tabela = ControlExtension.NowaTabela(2);
            opisTB = tabela.DodajPole("opisTB", "Opis położenia dokumentu:", 2000);
            kodWydzialuTB = tabela.DodajPole("kodWydzialuTB", "KW - kod wydziału:", 4);
            numerTB = tabela.DodajPole("numerTB", "KW - numer:", Helpers.DlugoscNumeruKW, true);
            cyfraKontrolnaTB = tabela.DodajPole("cyfraKontrolnaTB", "KW - cyfra kontrolna:", 1, true);
            Controls.Add(tabela);
            Size = new System.Drawing.Size(662, 83);
        }

        /// <summary>
        /// Shows the description and the register number among the items; null empties the fields.
        /// </summary>
        public void UstawDane(object[] polozenie)
        {
            NumerKWTyp numerKW = polozenie?.OfType<NumerKWTyp>().FirstOrDefault() ?? new NumerKWTyp();
            opisTB.Text = polozenie?.OfType<string>().FirstOrDefault();
            kodWydzialuTB.Text = numerKW.kodWydzialu;
            numerTB.Text = numerKW.numer;
            cyfraKontrolnaTB.Text = numerKW.cyfraKontrolna;
        }

        /// <summary>
        /// The description, then the register number when a department is given; null when
        /// neither is.
        /// </summary>
        public object[] DajZaktualizowaneDane()
        {
            List<object> polozenie = new List<object>();
            if (opisTB.Text != "")
                polozenie.Add(opisTB.Text);
            if (kodWydzialuTB.Text != "")
                polozenie.Add(new NumerKWTypPodstawowy() { kodWydzialu = kodWydzialuTB.Text, numer = Helpers.GetKWNumber(numerTB.Text), cyfraKontrolna = cyfraKontrolnaTB.Text });
            return polozenie.Count == 0 ? null : polozenie.ToArray();
        }
    }
}
