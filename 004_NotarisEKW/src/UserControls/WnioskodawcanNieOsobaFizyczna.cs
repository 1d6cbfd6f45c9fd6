/*
 * Edits an institution's data (name, seat, REGON, KRS, an alternative identifier, delivery address
 * and permissions) for either an applicant or a participant object. One of the two UstawDane
 * overloads loads an object into the text boxes and child controls and records the mode in tryb.
 * Sprawdz validates the form and marks bad fields, and DajZaktualizowaneDane writes the fields
 * back into the same held object according to tryb. The checkbox handlers keep REGON, KRS and the
 * alternative identifier fields consistent, while the text and key handlers filter characters as
 * the user types.
 */
using NordeZa;
using NordeZa.WnioskiStorage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls
{
    public partial class WnioskodawcanNieOsobaFizyczna : UserControl
    {
        /// <summary>
        /// Raised by anulujBT_Click in applicant mode with the held applicant object; the
        /// participant event below is raised in every other mode.
        /// </summary>
        public event AnulujEdycjeWnioskodawcy anulujEdycjeWnioskodawcyEV;
        public event AnulujEdycjeUczestnika anulujEdycjeUczestnikaEV;
        /// <summary>
        /// Either "W" or "U", set only at the end of the matching UstawDane overload;
        /// DajZaktualizowaneDane and anulujBT_Click treat any other value, including the initial
        /// null, as participant mode.
        /// </summary>
        private string tryb;
        /// <summary>
        /// Only one of these two objects is used at a time, selected by tryb; the UstawDane
        /// overloads replace them and DajZaktualizowaneDane writes into them in place.
        /// </summary>
        private UczestnikPostepowaniaNotariuszTyp  firmaUczestnikDoEdycji;
        private WnioskodawcaPostepowaniaPozwoleniaTyp firmaWnioskodawcaDoEdycji;

        /// <summary>
        /// tryb może być U - edycja Uczestnika lub W - edycja Wnioskodawcy
        /// </summary>
        public UczestnikPostepowaniaNotariuszTyp FirmaUczestnikDoEdycji
        {
            get
            {
                return firmaUczestnikDoEdycji;
            }

            set
            {
                firmaUczestnikDoEdycji = value;
            }
        }

        /// <summary>
        /// Assigning either property through its setter changes neither tryb nor the displayed
        /// fields; only UstawDane does both.
        /// </summary>
        public WnioskodawcaPostepowaniaPozwoleniaTyp FirmaWnioskodawcaDoEdycji
        {
            get
            {
                return firmaWnioskodawcaDoEdycji;
            }

            set
            {
                firmaWnioskodawcaDoEdycji = value;
            }
        }

        public WnioskodawcanNieOsobaFizyczna()
        {
            InitializeComponent();
        }

        public object DajZaktualizowaneDane()
        {
            // Each identifier is encoded as a small object array: [number, true] when present, or
            // [false] when absent; UstawDane reads it back by checking for more than one element.
            List<object> regon = new List<object>(), krs = new List<object>();

            // A ticked checkbox and an empty box both yield [false]; for example, an unticked KRS
            // box holding "123" gives ["123", true].
            if (niePosiadaKRSCB.Checked || krsTB.Text == "")
                krs.Add(false);
            else
            {
                krs.Add(krsTB.Text);
                krs.Add(true);
            }

            if (niePosiadaRegonCB.Checked || regonTB.Text == "")
                regon.Add(false);
            else
            {
                regon.Add(regonTB.Text);
                regon.Add(true);
            }
           


            // Both branches build a fresh DaneInstytucjiTyp and differ only in which held object
            // receives it; the held object is returned, so when UstawDane was given a caller's
            // object, that same object is modified.
            if (tryb == "W")
            {           
                DaneInstytucjiTyp daneInstytucji = new DaneInstytucjiTyp();
                daneInstytucji.nazwa = nazwaFirmyTB.Text;
                daneInstytucji.siedziba = siedzibaTB.Text;
                daneInstytucji.Items = regon.ToArray();
                daneInstytucji.Items1 = krs.ToArray();
                // Empty alternative-identifier fields leave the corresponding properties unset
                // instead of storing empty strings.
                if (indentyfikatorTB.Text != "")
                {
                    daneInstytucji.innyIdentyfikatorWartosc = indentyfikatorTB.Text;
                }
                if (rodzajTB.Text != "")
                {
                    daneInstytucji.innyIdentyfikatorRodzaj = rodzajTB.Text;
                }

                firmaWnioskodawcaDoEdycji.Item = daneInstytucji;
                // Permissions and address come from the child controls, which UstawDane loaded
                // from this same object.
                firmaWnioskodawcaDoEdycji.pozwoleniaTyp = pozwoleniaTypUC1.dajZakutalizowaneDane();
                firmaWnioskodawcaDoEdycji.adresDoreczenia = daneAdresoweTypUC1.DajZaktualizowaneDane();

                return firmaWnioskodawcaDoEdycji;
            }
            else
            {
      
                DaneInstytucjiTyp daneInstytucji = new DaneInstytucjiTyp();
                daneInstytucji.nazwa = nazwaFirmyTB.Text;
                daneInstytucji.siedziba = siedzibaTB.Text;
                daneInstytucji.Items = regon.ToArray();
                daneInstytucji.Items1 = krs.ToArray();
                if (indentyfikatorTB.Text != "")
                {
                    daneInstytucji.innyIdentyfikatorWartosc = indentyfikatorTB.Text;
                }
                if (rodzajTB.Text != "")
                {
                    daneInstytucji.innyIdentyfikatorRodzaj = rodzajTB.Text;
                }

                firmaUczestnikDoEdycji.Item = daneInstytucji;
                firmaUczestnikDoEdycji.pozwoleniaTyp = pozwoleniaTypUC1.dajZakutalizowaneDane();
                firmaUczestnikDoEdycji.adresDoreczenia = daneAdresoweTypUC1.DajZaktualizowaneDane();


                return firmaUczestnikDoEdycji;

            }
        }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            if (tryb == "W")
            {

                anulujEdycjeWnioskodawcyEV(firmaWnioskodawcaDoEdycji);
            }
            else
            {
                anulujEdycjeUczestnikaEV(firmaUczestnikDoEdycji);
            }

        }

        /// <summary>
        /// Resets name, seat and both identifiers; when a checkbox was ticked, unticking it runs
        /// its CheckedChanged handler, which also clears and disables the alternative identifier
        /// fields. The address and permission controls are left as they are.
        /// </summary>
        private void wyczyscBT_Click_1(object sender, EventArgs e)
        {
            nazwaFirmyTB.Text = "";
            siedzibaTB.Text = "";
            regonTB.Text = "";
            niePosiadaRegonCB.Checked = false;
            krsTB.Text = "";
            niePosiadaKRSCB.Checked = false;
            rodzajTB.Text = "";
        }

        public void UstawDane(WnioskodawcaPostepowaniaPozwoleniaTyp _firmaWnioskodawcaDoEdycji)
        {
            // A null argument starts a new applicant with an empty address object, so the address
            // control always receives a non-null value here.
            if (_firmaWnioskodawcaDoEdycji == null)
            {
                firmaWnioskodawcaDoEdycji = new WnioskodawcaPostepowaniaPozwoleniaTyp();
                firmaWnioskodawcaDoEdycji.adresDoreczenia = new DaneAdresoweTyp();
            }
            else
            {
                firmaWnioskodawcaDoEdycji = _firmaWnioskodawcaDoEdycji;
            }

            // Fields are filled only when institution data exists; otherwise the text boxes keep
            // whatever they already show.
            if (firmaWnioskodawcaDoEdycji.Item != null)
            {
                DaneInstytucjiTyp daneInstytucji = (DaneInstytucjiTyp)firmaWnioskodawcaDoEdycji.Item;

                nazwaFirmyTB.Text = daneInstytucji.nazwa;
                siedzibaTB.Text = daneInstytucji.siedziba;

                // More than one element means the [number, true] form written by
                // DajZaktualizowaneDane; a single [false] or a missing array ticks the checkbox
                // instead, and its handler empties and disables the REGON box.
                if (daneInstytucji.Items != null && daneInstytucji.Items.Count() > 1)
                {
                    regonTB.Text = (string)daneInstytucji.Items[0];
                }
                else
                {
                    niePosiadaRegonCB.Checked = true;
                }
                if (daneInstytucji.Items1 != null && daneInstytucji.Items1.Count() > 1)
                {
                    krsTB.Text = (string)daneInstytucji.Items1[0];
                }
                else
                {
                    niePosiadaKRSCB.Checked = true;
                }
                if (daneInstytucji.innyIdentyfikatorWartosc != null)
                {
                    indentyfikatorTB.Text = daneInstytucji.innyIdentyfikatorWartosc;
                }
                if (daneInstytucji.innyIdentyfikatorRodzaj != null)
                {
                    rodzajTB.Text = daneInstytucji.innyIdentyfikatorRodzaj;
                }

            }
            daneAdresoweTypUC1.UstawDane(firmaWnioskodawcaDoEdycji.adresDoreczenia);
            pozwoleniaTypUC1.UstawDane(firmaWnioskodawcaDoEdycji.pozwoleniaTyp);

            // Set last, after the child controls are loaded; until one UstawDane overload has run,
            // DajZaktualizowaneDane takes the participant branch.
            tryb = "W";
        }

        /// <summary>
        /// Same loading logic as the applicant overload, applied to a participant object, ending
        /// with tryb set to "U".
        /// </summary>
        public void UstawDane(UczestnikPostepowaniaNotariuszTyp _firmaWnioskodawcaDoEdycji)
        {
            if (_firmaWnioskodawcaDoEdycji == null)
            {
                firmaUczestnikDoEdycji = new UczestnikPostepowaniaNotariuszTyp();
                firmaUczestnikDoEdycji.adresDoreczenia = new DaneAdresoweTyp();
            }
            else
            {
                firmaUczestnikDoEdycji = _firmaWnioskodawcaDoEdycji;
            }

            if (firmaUczestnikDoEdycji.Item != null)
            {
                DaneInstytucjiTyp daneInstytucji = (DaneInstytucjiTyp)firmaUczestnikDoEdycji.Item;
                nazwaFirmyTB.Text = daneInstytucji.nazwa;
                siedzibaTB.Text = daneInstytucji.siedziba;

                if (daneInstytucji.Items != null && daneInstytucji.Items.Count() > 1)
                {
                    regonTB.Text = (string)daneInstytucji.Items[0];
                }
                else
                {
                    niePosiadaRegonCB.Checked = true;
                }
                if (daneInstytucji.Items1 != null && daneInstytucji.Items1.Count() > 1)
                {
                    krsTB.Text = (string)daneInstytucji.Items1[0];
                }
                else
                {
                    niePosiadaKRSCB.Checked = true;
                }
                if (daneInstytucji.innyIdentyfikatorWartosc != null)
                {
                    indentyfikatorTB.Text = daneInstytucji.innyIdentyfikatorWartosc;
                }
                if (daneInstytucji.innyIdentyfikatorRodzaj != null)
                {
                    rodzajTB.Text = daneInstytucji.innyIdentyfikatorRodzaj;
                }

            }
            daneAdresoweTypUC1.UstawDane(firmaUczestnikDoEdycji.adresDoreczenia);
            pozwoleniaTypUC1.UstawDane(firmaUczestnikDoEdycji.pozwoleniaTyp);


            tryb = "U";
        }

        /// <summary>
        /// Hides every error marker first so that markers from an earlier run do not remain, then
        /// counts failures; the form is valid only with zero errors.
        /// </summary>
        public bool Sprawdz()
        {
            krsER.Visible = false;
            regonER.Visible = false;
            innyRodzajER.Visible = false;
            siedzibaER.Visible = false;
            label1.Visible = false;
            int errors = 0;

            // With neither REGON nor KRS, the other identifier (kind and value) is required.
            if (niePosiadaRegonCB.Checked && niePosiadaKRSCB.Checked)
            {
                if (rodzajTB.Text == "" || indentyfikatorTB.Text == "")
                {
                    errors++;
                    innyRodzajER.Visible = true;
                }
            }
            // An empty KRS is an error only while its checkbox is unticked; its format is not
            // checked here.
            if (krsTB.Text == "" && niePosiadaKRSCB.Checked == false)
            {
                errors++;
                krsER.Visible = true;
            }
            // REGON must have exactly one of the two lengths defined in Helpers unless the
            // checkbox is ticked; an empty box fails this test too.
            if ((regonTB.Text.Length != Helpers.DlugoscREGONDluga && regonTB.Text.Length != Helpers.DlugoscREGON) && niePosiadaRegonCB.Checked == false)
            {
                errors++;
                regonER.Visible = true;
            }
            if (nazwaFirmyTB.Text == "")
            {
                errors++;
                label1.Visible = true;
            }
            if (siedzibaTB.Text == "")
            {
                errors++;
                siedzibaER.Visible = true;
            }
            // Each child control returns a collection of problems; any non-empty collection adds a
            // single error, whatever its size.
            if (daneAdresoweTypUC1.Sprawdz().Count() > 0)
            {
                errors++;
            }
            if(pozwoleniaTypUC1.Sprawdz().Count() > 0)
            {
                errors++;
            }


            if (errors > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Ticking disables and empties the REGON box. The alternative identifier fields are
        /// enabled only when both checkboxes are ticked; unticking either one disables and clears
        /// them, so anything typed there is lost.
        /// </summary>
        private void niePosiadaRegonCB_CheckedChanged(object sender, EventArgs e)
        {
            regonTB.Enabled = !niePosiadaRegonCB.Checked;
            if (niePosiadaRegonCB.Checked==true)
            {
                regonTB.Text = "";
            }
            if(niePosiadaRegonCB.Checked==false || niePosiadaKRSCB.Checked == false)
            {
                rodzajTB.Enabled = indentyfikatorTB.Enabled = false;
                indentyfikatorTB.Text = rodzajTB.Text = "";
            }
            else
            {
                rodzajTB.Enabled = indentyfikatorTB.Enabled = true;
                
            }
        }

        /// <summary>
        /// Mirrors the REGON handler for KRS; both handlers must apply the same rule to the
        /// alternative identifier fields, since either checkbox can be the one changed last.
        /// </summary>
        private void niePosiadaKRSCB_CheckedChanged(object sender, EventArgs e)
        {
            krsTB.Enabled = !niePosiadaKRSCB.Checked;
            if (niePosiadaKRSCB.Checked == true)
            {
                krsTB.Text = "";
            }
            if (niePosiadaRegonCB.Checked == false || niePosiadaKRSCB.Checked == false)
            {
                rodzajTB.Enabled = indentyfikatorTB.Enabled = false;
                indentyfikatorTB.Text = rodzajTB.Text = "";
            }
            else
            {
                rodzajTB.Enabled = indentyfikatorTB.Enabled = true;
                
            }
        }

        /// <summary>
        /// Wired to TextChanged of the REGON and KRS boxes, so it runs on each edit and not only on
        /// leaving. Writing the cleaned text raises TextChanged again, but that pass finds nothing
        /// to remove and stops. Only lengths are compared: "12a3" becomes "123", 4 differs from 3,
        /// so the message is shown.
        /// </summary>
        private void TB_NumericLeave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string tekst = textBox.Text;
            textBox.Text = Helpers.RemoveNotDigits(textBox.Text);

            if (textBox.Text.Length != tekst.Length)
            {
                // informuj użytkownika, że usunięto znak
                MessageBox.Show("W polu usunięto niedozwolone znaki.");
                textBox.Focus();
            }
        }

        /// <summary>
        /// Reassigning e changes only the local parameter; any effect on the keystroke reaches the
        /// caller only through changes Helpers.CheckNumber makes to the passed object, such as its
        /// Handled property.
        /// </summary>
        private void krsTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.CheckNumber(e);
        }

        private void regonTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.CheckNumber(e);
        }

        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }

        /// <summary>
        /// Handles TextChanged, not Leave, for the name, seat and alternative identifier boxes.
        /// Disallowed characters are replaced with "#" and the old and new strings are compared;
        /// the reassignment raises TextChanged again, which then finds no change.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string stary = textBox.Text;
            textBox.Text = Helpers.RemoveBadChars(textBox.Text, "#");

            if (textBox.Text != stary)
            {
                // informuj użytkownika, że zmieniono znak
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                textBox.Focus();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the form from DaneOsobowe with priority REGON, then KRS, then the alternative
        /// identifier; a null argument does nothing. In the last branch both checkboxes are ticked
        /// before kind and value are written, because the checkbox handlers clear those fields
        /// unless both are ticked, so the reverse order would erase the copied values.
        /// </summary>
        internal void KopiujDane(DaneOsobowe dos)
        {
            if(dos != null)
            {
                nazwaFirmyTB.Text = dos.Nazwa;
                siedzibaTB.Text = dos.Siedziba;
                if (dos.Regon != "")
                {
                    regonTB.Text = dos.Regon;
                    niePosiadaRegonCB.Checked = false;
                    // With a REGON but no KRS, ticking the KRS checkbox runs its handler, which
                    // empties the KRS box and clears the alternative identifier fields.
                    if (dos.Krs != "")
                    {
                        krsTB.Text = dos.Krs;
                        niePosiadaKRSCB.Checked = false;
                    }
                    else niePosiadaKRSCB.Checked = true;
                }
                else if (dos.Krs != "")
                {
                    krsTB.Text = dos.Krs;
                    niePosiadaKRSCB.Checked = false;
                    niePosiadaRegonCB.Checked = true;
                }
                else
                {
                    niePosiadaRegonCB.Checked = true;
                    niePosiadaKRSCB.Checked = true;
                    rodzajTB.Text = dos.InnyIdRodzaj;
                    indentyfikatorTB.Text = dos.InnyIdId;
                }
                
                // The address is passed as a new object built from the copied fields; the
                // permissions control is not touched.
                daneAdresoweTypUC1.UstawDane(new DaneAdresoweTyp() 
                { 
                    miejscowosc =dos.Miasto,
                    ulica = dos.Ulica, kodPocztowy = dos.Kod, 
                    poczta = dos.Poczta, kraj = dos.Kraj, 
                    nrDomu = dos.NrDomu, nrLokalu = dos.NrLokalu });
            }

        }

        /// <summary>
        /// Shared Leave handler of both the KRS and REGON boxes, dispatching on the control's Name,
        /// so renaming either box in the designer stops its normalisation. The normalised text also
        /// passes through TB_NumericLeave, because setting Text raises TextChanged.
        /// </summary>
        private void regonTB_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Name == "krsTB")
            {
                textBox.Text = Helpers.GetKRS(textBox.Text);
            }
            if (textBox.Name == "regonTB")
            {
                textBox.Text = Helpers.GetREGON(textBox.Text);
            }
           

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void label21_Click(object sender, EventArgs e)
        {

        }
    }
}
