/*
 * A WinForms control that edits one DaneHipotekiTyp record. The Value getter builds a new record
 * from the child editors, the RZMLZ text box and two combo boxes. The setter loads a record back
 * into them and then runs ValidateChildren. Outside design mode, the constructor binds the
 * mortgage-type and currency dictionaries to the combo boxes, selects the first entry in each, and
 * gives each child editor a validation key of the form "DaneHipotekiTyp.<field>". The control's
 * own Validating handler checks the RZMLZ number against a matching key. The setter searches
 * hipotekiSl, so it depends on the constructor having filled that list.
 */
using NordeZa;
using NordeZa.Slowniki;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Universal
{
    public partial class DaneHipotekiTypUC : UserControl
    {
        /// <summary>
        /// Sorted copy of the mortgage-type dictionary, used both as the combo's data source and by
        /// the Value setter to turn a stored code back into a list item.
        /// </summary>
        List<SlownikItem> hipotekiSl;

        [Browsable(false)]
        public DaneHipotekiTyp Value
        {
            get
            {
                // Each read builds a fresh record: list editors are copied out with ToArray, and a
                // combo with nothing selected yields a null code through the ?. operator.
                return new DaneHipotekiTyp()
                {
                    hipotekaLubRoszczenieUprawnioneZpierwszenstwa = hipotekaLubRozczenieUC.Value,
                    hipotekaNaWierzytelnosciHipotecznej = hipotekaNaWierzytelnosciHipotecznejUC.ValuesS.ToArray(),
                    inneInformacje = inneInformacjeUC.Value,
                    ksiegaWspolobciazona = ksiegaWspolobciazonaUC.Values.ToArray(),
                    numerHipotekiRzhlz = numerHipotekiRZMLZ.Text,
                    pierwszenstwo = pierwszenstwoUC.Values.ToArray(),
                    rodzajHipoteki = (rodzajHipotekiCB.SelectedItem as SlownikItem)?.Value,
                    suma = sumaUC.Value,
                    udzial = udzialUC.ValuesS.ToArray(),
                    waluta = (walutaCB.SelectedItem as SlownikItem)?.Value
                };
            }
            set
            {
                hipotekaLubRozczenieUC.Value = value.hipotekaLubRoszczenieUprawnioneZpierwszenstwa;
                // A null array in the incoming record skips its editor, so that editor keeps
                // whatever it held before.
                if (value.hipotekaNaWierzytelnosciHipotecznej != null)
                {
                    hipotekaNaWierzytelnosciHipotecznejUC.ValuesS = new List<string>(value.hipotekaNaWierzytelnosciHipotecznej);
                }
                inneInformacjeUC.Value = value.inneInformacje;
                if (value.ksiegaWspolobciazona != null)
                {
                    ksiegaWspolobciazonaUC.Values = new List<NumerKWTypPodstawowy>(value.ksiegaWspolobciazona);
                }
                numerHipotekiRZMLZ.Text = value.numerHipotekiRzhlz;
                if (value.pierwszenstwo != null)
                {
                    pierwszenstwoUC.Values = new List<string>(value.pierwszenstwo);
                }
                // List.Find returns null when no item's Value equals the stored code.
                rodzajHipotekiCB.SelectedItem = hipotekiSl.Find(x => x.Value == value.rodzajHipoteki);
                sumaUC.Value = value.suma;
                if (value.udzial != null)
                {
                    udzialUC.ValuesS = new List<string>(value.udzial);
                }

                // Currency is looked up directly in the shared dictionary list, which is also the
                // combo's data source.
                walutaCB.SelectedItem = SlowDict.Walut.Items.Find(x => x.Value == value.waluta);

                // Runs validation on the freshly loaded children so their error markers match the
                // new data.
                ValidateChildren();
            }


        }

        public DaneHipotekiTypUC()
        {
            InitializeComponent();

            if (!NotarisEKW.Controls.Extensions.ControlExtension.IsDesignMode(this))
            {
                // Copies the dictionary before sorting so the shared list keeps its own order;
                // Sort uses SlownikItem's default comparison.
                hipotekiSl = new List<SlownikItem>(SlowDict.RodzajHipoteki.Items);
                hipotekiSl.Sort();

                // Each key is the record type name plus the field, for example
                // "DaneHipotekiTyp.suma".
                sumaUC.ValidationTyp = (typeof(DaneHipotekiTyp).Name + ".suma");
                udzialUC.ValidateTyp = (typeof(DaneHipotekiTyp).Name + ".udzial");
                hipotekaNaWierzytelnosciHipotecznejUC.ValidateTyp = (typeof(DaneHipotekiTyp).Name + ".hipotekaNaWierzytelnosciHipotecznej");
                hipotekaLubRozczenieUC.ValidationTyp = (typeof(DaneHipotekiTyp).Name + ".hipotekaLubRoszczenieUprawnioneZpierwszenstwa");
                pierwszenstwoUC.ValidateTyp = (typeof(DaneHipotekiTyp).Name + ".pierwszenstwo");
                inneInformacjeUC.ValidationTyp = (typeof(DaneHipotekiTyp).Name + ".inneInformacje");

                rodzajHipotekiCB.DataSource = hipotekiSl;
                rodzajHipotekiCB.DisplayMember = "Opis";
                // The first entry is selected only when the list has entries, because
                // SelectedIndex 0 on an empty combo would throw.
                if (rodzajHipotekiCB.Items != null && rodzajHipotekiCB.Items.Count > 0)
                {
                    rodzajHipotekiCB.SelectedIndex = 0;
                }
                walutaCB.DataSource = SlowDict.Walut.Items;
                walutaCB.DisplayMember = "Opis";
                if (walutaCB.Items != null && walutaCB.Items.Count > 0)
                {
                    walutaCB.SelectedIndex = 0;
                }

                Validating += DaneHipotekiTypUC_Validating;

                Helpers.FilterCharEvent(numerHipotekiRZMLZ);
            }
        }

        private void DaneHipotekiTypUC_Validating(object sender, CancelEventArgs e)
        {
            // An empty result means the text passed the "DaneHipotekiTyp.numerHipotekiRzhlz"
            // check.
            string validateStr = Helpers.ValidateTyp(numerHipotekiRZMLZ.Text, typeof(DaneHipotekiTyp).Name + ".numerHipotekiRzhlz");
            if (validateStr.Length == 0)
            {
                // Clears any earlier error on the text box once the value passes.
                Helpers.SetError(ref components, numerHipotekiRZMLZ, "", false);
            }
            else
            {
                Helpers.SetError(ref components, numerHipotekiRZMLZ, validateStr, true);
            }
        }

        /// <summary>
        /// All setup comes from the parameterless constructor.
        /// </summary>
        public DaneHipotekiTypUC(string labelAdd = "")
            : this()
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }
    }
}
