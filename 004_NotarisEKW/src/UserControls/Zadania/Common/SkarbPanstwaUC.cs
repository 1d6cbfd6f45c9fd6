/*
 * Edits one State Treasury (Skarb Państwa) record in a WinForms panel. UstawDane loads a
 * SkarbPanstwaTyp into the text boxes, Sprawdz flags bad fields, and dajZaktualizowaneDane reads
 * the boxes back into a new object. Input is filtered as it arrives: KeyPress handlers block or
 * pass characters, TextChanged handlers strip characters from the REGON and KRS boxes or replace
 * them with '#' in the others, and Leave reformats REGON and KRS through Helpers. The combo box
 * fills the role box from a fixed list. dajZaktualizowaneDane does no checking, so Sprawdz is what
 * catches empty required fields.
 */
using NordeZa;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    public partial class SkarbPanstwaUC : UserControl
    {
        /// <summary>
        /// Holds the record last passed to UstawDane, or an empty one from the constructor;
        /// dajZaktualizowaneDane builds its result from the boxes, not from this field.
        /// </summary>
        SkarbPanstwaTyp skarb;

        public SkarbPanstwaUC()
        {
            InitializeComponent();
            this.skarb = new SkarbPanstwaTyp();
        }

        public void UstawDane(SkarbPanstwaTyp _skarb)
        {
            // A null argument leaves both the field and the boxes as they were. Each Text
            // assignment below fires that box's TextChanged filter.
            if (_skarb != null)
            {
                this.skarb = _skarb;

                this.nazwaTB.Text = skarb.nazwa;
                this.siedzibaTB.Text = skarb.siedziba;
                this.regonTB.Text = skarb.regon;
                this.krsTB.Text = skarb.krs;
                this.rolaTB.Text = skarb.rolaInstytucji;
            }
        }

        public SkarbPanstwaTyp dajZaktualizowaneDane()
        {
            SkarbPanstwaTyp skarb = new SkarbPanstwaTyp();
            
            skarb.nazwa = this.nazwaTB.Text;
            skarb.siedziba = this.siedzibaTB.Text;

            // Empty optional boxes leave regon, krs and rolaInstytucji at the new object's
            // defaults, while nazwa and siedziba are copied even when empty.
            if (this.regonTB.Text != "")
            {
                skarb.regon = this.regonTB.Text;
            }
            if (this.krsTB.Text != "")
            {
                skarb.krs = this.krsTB.Text;
            }
            if (this.rolaTB.Text != "")
            {
                skarb.rolaInstytucji = this.rolaTB.Text;
            }
            return skarb;
        }

        public List<string> Sprawdz()
        {
            List<string> bledy = new List<string>();
            // Markers are reset first, so a repeat call clears flags on fields that have since
            // been fixed.
            this.nazwaER.Visible = false;
            this.siedzibaER.Visible = false;
            this.regonER.Visible = false;
            this.krsER.Visible = false;

            if (this.nazwaTB.Text == "")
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
            // lengths. Only the length is checked here.
            if (this.regonTB.Text.Length != Helpers.DlugoscREGONDluga && regonTB.Text.Length != Helpers.DlugoscREGON && regonTB.Text != "")
            {
                this.regonER.Visible = true;
                bledy.Add("Niepoprawny regon.");
            }

            if (this.krsTB.Text.Length != Helpers.DlugoscKRS && krsTB.Text != "")
            {
                this.krsER.Visible = true;
                bledy.Add("Niepoprawny krs.");
            }

            return bledy;
        }

        private void nazwaTB_TextChanged(object sender, EventArgs e)
        {

        }

        private void siedzibaTB_TextChanged(object sender, EventArgs e)
        {

        }

        private void regonTB_TextChanged(object sender, EventArgs e)
        {

        }

        private void krsTB_TextChanged(object sender, EventArgs e)
        {

        }

        private void rolaTB_TextChanged(object sender, EventArgs e)
        {

        }

        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Wired to KeyPress of the name, seat and role boxes; which keys get through is
            // decided by Helpers.PassProperChars.
            e = Helpers.PassProperChars(e);
        }

        private void TB_NumericLeave(object sender, EventArgs e)
        {
            // Wired to TextChanged of regonTB and krsTB. Reassigning Text raises TextChanged
            // again, so this runs once more on the stripped text. Example: pasting 12-34 gives
            // 1234; the lengths 5 and 4 differ, so the message shows.
            TextBox TB = (TextBox)sender;
            string stary = TB.Text;
            TB.Text = Helpers.RemoveNotDigits(TB.Text);

            if (TB.Text.Length != stary.Length)
            {
                MessageBox.Show("W polu usunięto niedozwolone znaki.");
                TB.Focus();
            }
        }

        /// <summary>
        /// Runs on TextChanged of the name, seat and role boxes. Only a replacement of disallowed
        /// characters shows the message.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            TextBox TB = (TextBox)sender;
            var stary = TB.Text;
            TB.Text = Helpers.RemoveBadChars(TB.Text, "#");

            if (TB.Text != stary)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                TB.Focus();
            }
        }

        private void krsTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Wired to KeyPress of krsTB and regonTB. Control keys such as Backspace pass, and any
            // other non-digit is dropped by setting Handled.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void regonTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        
        internal void KopiujDane(WnioskiStorage.DaneOsobowe dos)
        {
            // The role box is left as it is; the copied values go through the same TextChanged
            // filters as typed text.
            this.nazwaTB.Text = dos.Nazwa;
            this.siedzibaTB.Text = dos.Siedziba;
            this.regonTB.Text = dos.Regon;
            this.krsTB.Text = dos.Krs;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and SelectedItem would then be null.
            if (this.comboBox1.SelectedIndex > -1)
            {
                this.rolaTB.Text = this.comboBox1.SelectedItem.ToString();
            }
        }

        private void krsTB_Leave(object sender, EventArgs e)
        {
            // Wired to Leave of krsTB and regonTB. It picks the Helpers call by the control's
            // Name, so renaming a box in the designer skips its reformatting.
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
