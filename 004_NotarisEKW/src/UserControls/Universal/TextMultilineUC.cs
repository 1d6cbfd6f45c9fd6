using NordeZa;
using System.ComponentModel;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Universal
{
    /// <summary>
    /// Kontrolka do wprowadzania tekstu o podanej liczbie znaków z walidacją wstępną
    /// </summary>
    public partial class TextMultilineUC : UserControl
    {
        /// <summary>
        /// Minimalna liczba znaków w wprowadzanym tekscie
        /// </summary>
        public int LenMin
        {
            get
            {
                return lenMin;
            }
            set
            {
                // Negative values are stored as 0.
                if (value < 0)
                    value = 0;
                lenMin = value;
            }
        }
        /// <summary>
        /// Maksymalna liczba znaków w wprowadzanym tekscie
        /// </summary>
        public int LenMax
        {
            get
            {
                return lenMax;
            }
            set
            {
                // A value of 0 or less means no limit, and TextBox treats MaxLength 0 as its
                // default maximum.
                lenMax = value <= 0 ? 0 : value;
                if (value <= 0)
                    valueTB.MaxLength = 0;
                else
                    valueTB.MaxLength = value;
            }
        }
        /// <summary>
        /// wprowadzony text
        /// </summary>
        [Browsable(false)]
        public string Value
        {
            get
            {
                return valueTB.Text;
            }
            set
            {
                valueTB.Text = value;
                // This reruns validation so the error mark matches the text that was just set.
                this.ValidateChildren();
            }
        }
        /// <summary>
        /// flaga czy textbox może być puste
        /// </summary>
        public bool Optional = true;

        /// <summary>
        /// Nazwa walidacji 
        /// </summary>
        public string ValidationTyp = "";

        /// <summary>
        /// Konstruktor pusty
        /// </summary>
        public TextMultilineUC()
        {
            InitializeComponent();
            Helpers.FilterCharEvent(valueTB);
        }
        /// <summary>
        /// Konstruktor obiektu
        /// </summary>
        /// <param name="label">Etykieta w textbox</param>
        /// <param name="value">Początkowa wartość kontrolki</param>
        public TextMultilineUC(string label, string value = "")
        {
            InitializeComponent();
            Helpers.FilterCharEvent(valueTB);
            valueTB.Text = value;
        }

        private void valueTB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string res = "";
            // When a validation type is set, LenMin, LenMax and Optional are not checked.
            if(ValidationTyp != "")
            {
                res = Helpers.ValidateTyp(valueTB.Text, ValidationTyp);
            }
            else
                 res = Helpers.Validate(valueTB.Text, lenMin, lenMax, Optional, "");
            // A non-empty result cancels validation and keeps focus in the text box until the text
            // is valid.
            if (res != null && res.Length > 0)
                e.Cancel = true;
            NordeZa.Helpers.SetError(ref components, valueTB, res, true);
            
        }
    }
}
