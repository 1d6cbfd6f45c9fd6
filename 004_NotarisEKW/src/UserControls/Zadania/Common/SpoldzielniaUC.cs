/*
 * Edits a housing cooperative's name, seat and REGON in a WinForms panel. UstawDane fills the
 * boxes, Sprawdz flags empty or wrongly sized fields, and DajZaktualizowaneDane reads them into a
 * new SpoldzelniaMieszkaniowaTyp. No record is kept between calls, so every read comes from the
 * boxes. Name and seat text is filtered on KeyPress and cleaned on TextChanged. REGON has no
 * KeyPress filter and is cleaned only on TextChanged.
 */
using NordeZa;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    public partial class SpoldzielniaUC : UserControl
    {
        public SpoldzielniaUC()
        {
            InitializeComponent();
        }

        public void UstawDane(SpoldzelniaMieszkaniowaTyp _sp)
        {
            // A null argument leaves the boxes unchanged.
            if (_sp != null)
            {
                this.nazwaTB.Text = _sp.nazwaSpoldzielni;
                this.siedzibaTB.Text = _sp.siedzibaSpoldzielni;
                this.regonTB.Text = _sp.regonSpoldzielni;
            }
        }

        public SpoldzelniaMieszkaniowaTyp DajZaktualizowaneDane()
        {
            SpoldzelniaMieszkaniowaTyp sp = new SpoldzelniaMieszkaniowaTyp();
            sp.nazwaSpoldzielni = this.nazwaTB.Text;
            sp.siedzibaSpoldzielni = this.siedzibaTB.Text;
            // An empty REGON stays at the new object's default, while name and seat are copied
            // even when empty.
            if (this.regonTB.Text != "")
            {
                sp.regonSpoldzielni = this.regonTB.Text;
            }
            return sp;
        }

        public List<string> Sprawdz()
        {
            List<string> bledy = new List<string>();

            // Markers are reset first, so repeat calls clear flags on fields that have been fixed.
            this.nazwaER.Visible = false;
            this.siedzibaER.Visible = false;
            this.regonER.Visible = false;

            if (nazwaTB.Text == "")
            {
                this.nazwaER.Visible = true;
                bledy.Add("Brak nazwy.");
            }

            if (this.siedzibaTB.Text == "")
            {
                this.siedzibaER.Visible = true;
                bledy.Add("Brak siedziby.");
            }

            // An empty REGON passes; otherwise its length must equal one of the two Helpers
            // lengths.
            if (this.regonTB.Text.Length != Helpers.DlugoscREGONDluga && this.regonTB.Text.Length != Helpers.DlugoscREGON && this.regonTB.Text != "")
            {
                this.regonER.Visible = true;
                bledy.Add("Niepoprawny regon.");
            }
            return bledy;
        }

        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }

        /// <summary>
        /// Runs on TextChanged of nazwaTB and siedzibaTB. Only a replacement of disallowed
        /// characters shows the message.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            TextBox TB = (TextBox)sender;
            var stary = TB.Text;
            // Setting Text raises TextChanged again, so this handler runs once more on the
            // replaced text.
            TB.Text = Helpers.RemoveBadChars(TB.Text, "#");

            if (TB.Text != stary)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                TB.Focus();
            }
        }

        private void TB_NumericLeave(object sender, EventArgs e)
        {
            // Only regonTB's TextChanged uses this. With no KeyPress filter, typed letters appear
            // and are then removed here. Example: typing a after 123 gives 123a, which is stripped
            // back to 123; the lengths 4 and 3 differ, so the message shows.
            TextBox TB = (TextBox)sender;
            var stary = TB.Text;
            TB.Text = Helpers.RemoveNotDigits(TB.Text);

            if (TB.Text.Length != stary.Length)
            {
                MessageBox.Show("W polu usunięto niedozwolone znaki.");
                TB.Focus();
            }
        }

        private void siedzibaTB_Leave(object sender, EventArgs e)
        {
            TextBox TB = (TextBox)sender;
            if (TB.Name == "krsTB")
            {
                TB.Text = Helpers.GetKRS(TB.Text);
            }

            if (TB.Name == "regonTB")
            {
                TB.Text = Helpers.GetREGON(TB.Text);
            }

            if (TB.Name == "regonUprawnionyTB")
            {
                TB.Text = Helpers.GetREGON(TB.Text);
            }
        }
    }
}
