/*
 * Edits one UzytkowanieWieczysteTyp record through a multi-line text box for sposobUzytkowania and
 * a date picker for okresUzytkowania; UstawDane copies a record into the controls and
 * DajZaktualizowaneDane builds a new record from them.
 */
using NotarisEKW2_2.EKW_2_2.XSD_EKW.UzytkowanieWieczyste;
using NordeZa;
using System;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    public partial class UzytkowanieWieczysteUC : UserControl
    {
        public UzytkowanieWieczysteUC()
        {
            InitializeComponent();
        }

        private void UzytkowanieWieczysteUC_Load(object sender, EventArgs e)
        {
            
        }

        private void dataDTP_Enter(object sender, EventArgs e)
        {
            // Re-enables the picker and restores the short date format whenever it gets focus.
            dataDTP.Enabled = true;
            dataDTP.Format = DateTimePickerFormat.Short;
        }

        public void UstawDane(UzytkowanieWieczysteTyp _uz)
        {
            #region pobieranie danych z parametrów
            // A null record leaves the controls as they are.
            if (_uz != null)
            {
                sposobTB.Text = _uz.sposobUzytkowania;
                dataDTP.Value= _uz.okresUzytkowania;
                dataDTP.Enabled = true;
                dataDTP.Format = DateTimePickerFormat.Short;
            }
            #endregion
        }

        public UzytkowanieWieczysteTyp DajZaktualizowaneDane()
        {
            UzytkowanieWieczysteTyp uz = new UzytkowanieWieczysteTyp();

            // The picker always holds a value, so the date is always set; an empty text box leaves
            // sposobUzytkowania unset.
            uz.okresUzytkowania =dataDTP.Value;
            if (sposobTB.Text != "" )
            {
                uz.sposobUzytkowania = sposobTB.Text;
            }
            return uz;
        }

        public bool Sprawdz()
        {
            // Accepts any input.
            return true;
        }
        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }

        private void TB_Leave(object sender, EventArgs e)
        {
            // Same filtering as in UsytuowanieNieruchomosciUC: it runs on TextChanged, and a
            // changed result shows the message and refocuses the box.
            TextBox senderObj = (TextBox)sender;
            string s = senderObj.Text;           
            senderObj.Text = Helpers.RemoveBadChars(senderObj.Text,"#");
            if (senderObj.Text != s)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                senderObj.Focus();
            }
        }
    }
}
