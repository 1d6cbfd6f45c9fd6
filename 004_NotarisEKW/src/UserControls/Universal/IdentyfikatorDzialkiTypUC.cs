/*
 * A WinForms control that edits a parcel identifier made of up to two choice items: a masked
 * identifier and a parcel number. The getter appends one item and its element name for each filled
 * field, so Items and ItemsElementName stay parallel. The setter reads each field back by element
 * name. Validation of the number box requires at least one field and checks the filled ones. The
 * control's own Validating handler cancels when both texts are empty.
 */
using NordeZa;
using System.ComponentModel;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Universal
{
    public partial class IdentyfikatorDzialkiTypUC : UserControl, IUC<IdentyfikatorDzialkiTyp>
    {
        public IdentyfikatorDzialkiTyp Value
        {
            get
            {
                IdentyfikatorDzialkiTyp value = new IdentyfikatorDzialkiTyp();
                if (identyfikatorTB.MaskCompleted)
                {
                    // Only a complete mask is stored, so a partly typed identifier is dropped.
                    // With both fields filled, index 0 holds the identifier and index 1 holds the
                    // number.
                    value.ItemsElementName = Helpers.AddItem(value.ItemsElementName, ItemsChoiceType2.IdentyfikatorDzialkiPole);
                    value.Items = Helpers.AddItem(value.Items, identyfikatorTB.Text);
                }
                if (numerTB.Text.Length > 0)
                {
                    value.ItemsElementName = Helpers.AddItem(value.ItemsElementName, ItemsChoiceType2.NumerDzialki);
                    value.Items = Helpers.AddItem(value.Items, numerTB.Text);
                }

                return value;
            }
            set
            {
                // A missing identifier becomes "" through ??, while the number takes GetItem's
                // result as is.
                identyfikatorTB.Text = Helpers.GetItem<string, ItemsChoiceType2>(value.Items, value.ItemsElementName, ItemsChoiceType2.IdentyfikatorDzialkiPole) ?? "";
                numerTB.Text = Helpers.GetItem<string, ItemsChoiceType2>(value.Items, value.ItemsElementName, ItemsChoiceType2.NumerDzialki);

                ValidateChildren();
            }
        }

        public string ValidationTyp { get { return validationTyp; } set { validationTyp = value; } }
        private string validationTyp = "";

        public IdentyfikatorDzialkiTypUC()
        {
            InitializeComponent();

            Helpers.FilterCharEvent(identyfikatorTB);
            Helpers.FilterCharEvent(numerTB);
            Helpers.LimitLen(numerTB, "NumerDzialkiTyp");
        }




        private void valueTB_Validating(object sender, CancelEventArgs e)
        {
            string val = "";
            string validateStr = "";
            string validateStr2 = "";
            // There are three cases. With neither field filled, both boxes get the "at least one
            // field" message plus their own type check. With only the number filled, only the
            // number is checked. With only a complete identifier, both messages stay empty.
            if (!identyfikatorTB.MaskCompleted && numerTB.Text.Length == 0)
            {
                val = "Przynajmniej 1 pole musi być uzupełnione\r\n";
                validateStr = Helpers.ValidateTyp(identyfikatorTB.Text, "IdentyfikatorDzialkiPoleTyp");
                validateStr2 = Helpers.ValidateTyp(numerTB.Text, "NumerDzialkiTyp");
            }
            else if (numerTB.Text.Length > 0)
            {
                validateStr2 = Helpers.ValidateTyp(numerTB.Text, "NumerDzialkiTyp");
            }


            Helpers.SetError(ref components, identyfikatorTB, val + validateStr, true);
            Helpers.SetError(ref components, numerTB, val + validateStr2, true);
        }


        /// <summary>
        /// This is separate from the error markers: e.Cancel keeps focus in the control while both
        /// text boxes are empty.
        /// </summary>
        private void IdentyfikatorDzialkiTypUC_Validating(object sender, CancelEventArgs e)
        {
            if (identyfikatorTB.Text.Length == 0 && numerTB.Text.Length == 0)
            {

                e.Cancel = true;
            }
        }
    }
}
