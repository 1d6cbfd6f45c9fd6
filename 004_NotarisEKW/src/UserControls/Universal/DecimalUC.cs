/*
 * Wraps a single NumericUpDown so a decimal can be edited through IUC<decimal>. Assigning
 * ValidationTyp looks up a dictionary entry and narrows the box's decimal places and symmetric
 * range. When the box loses focus, its text is checked against the same type, and focus stays in
 * the box while an error message exists.
 */
using Classes;
using NordeZa.Typy;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Universal
{
    public partial class DecimalUC : UserControl, IUC<decimal>
    {
        public decimal Value
        {
            // Outside the current Minimum/Maximum the setter throws ArgumentOutOfRangeException,
            // so a narrowed range also limits what callers may assign.
            get => valueNB.Value; set => valueNB.Value = value;
        }
        public int ValueInt
        {
            // Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5 reads as 2.
            get => Convert.ToInt32(valueNB.Value); set => valueNB.Value = value;
        }

        public string ValidationTyp
        {
            get => validationTyp; set
            {
                validationTyp = value;
                DictElement d = EkwDict.Notarialny.List.Find(x => { return x.Typ == validationTyp; });
                // With no matching entry or no digit count, the previous limits stay in place.
                if (d != null && d.TotalDigits > 0)
                {
                    valueNB.DecimalPlaces = d.FractionDigits;
                    // Example: TotalDigits 5 and FractionDigits 2 give "999" + "." + "99" =
                    // 999.99, so the range becomes -999.99 to 999.99.
                    string m = "9".PadRight(d.TotalDigits - d.FractionDigits, '9') + "." + "9".PadRight(d.FractionDigits, '9');
                    valueNB.Maximum = decimal.Parse(m, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
                    valueNB.Minimum = -decimal.Parse(m, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
                }
            }
        }
        public string Format(decimal o)
        {
            return o.ToString("F2");
        }

        public DecimalUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting this field directly skips the limit lookup done by the property.
        /// </summary>
        public string validationTyp = "";

        private void valueNB_Validating(object sender, CancelEventArgs e)
        {
            string m = "";
            if (ValidationTyp != "")
            {
                m = NordeZa.Helpers.ValidateTyp(valueNB.Text, ValidationTyp);
                NordeZa.Helpers.SetError(ref components, valueNB, m, false);
            }
            if (m!=null&&m.Length>0)
            {
                e.Cancel = true;
            }
        }
    }
}
