/*
 * A Windows Forms control that edits one person's data in one of two modes. UstawDane loads either
 * a WnioskodawcaPostepowaniaPozwoleniaTyp (mode "W") or a UczestnikPostepowaniaNotariuszTyp (mode
 * "U") into the text boxes and the two embedded sub-controls, and records the mode in tryb.
 * Sprawdz checks the names, the PESEL/NIP choice and both sub-controls; DajZaktualizowaneDane then
 * builds a fresh object of the mode's type from the screen. The two "nie posiada" check boxes have
 * CheckedChanged handlers that enable, clear and disable the PESEL and NIP boxes. The identifier
 * is stored as parallel Items/ItemsElementName arrays, which UstawDane reads back by position.
 */
using NordeZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls
{
	public class WnioskodawcaOsobaFizycznaUC : UserControl
    {
        /// <summary>
        /// Set to "W" by the WnioskodawcaPostepowaniaPozwoleniaTyp overload of UstawDane and to "U"
        /// by the other overload. DajZaktualizowaneDane and anulujBT_Click test only for "W", so
        /// any other value, including null before the first UstawDane call, takes the participant
        /// path.
        /// </summary>
        private string tryb;
        /// <summary>
        /// Holds the object loaded in mode "W". DajZaktualizowaneDane replaces it with the newly
        /// built object, so a later cancel passes that new object instead of the loaded one.
        /// </summary>
        private WnioskodawcaPostepowaniaPozwoleniaTyp wnioskodawcaDoEdycji;
        /// <summary>
        /// Mode "U" counterpart of wnioskodawcaDoEdycji; it is replaced in the same way by
        /// DajZaktualizowaneDane.
        /// </summary>
        private UczestnikPostepowaniaNotariuszTyp uczestnikDoEdycji;
        /// <summary>
        /// Raised by anulujBT_Click in mode "W" with wnioskodawcaDoEdycji as its argument.
        /// </summary>
        public event AnulujEdycjeWnioskodawcy anulujEdycjeWnioskodawcyEV;
        /// <summary>
        /// Raised by anulujBT_Click in any mode other than "W", with uczestnikDoEdycji as its
        /// argument.
        /// </summary>
        public event AnulujEdycjeUczestnika anulujEdycjeUczestnikaEV;

        public UczestnikPostepowaniaNotariuszTyp UczestnikDoEdycji
        {
            get
            {
                return uczestnikDoEdycji;
            }
            set
            {
                this.uczestnikDoEdycji = value;
            }
        }

        public WnioskodawcaPostepowaniaPozwoleniaTyp WnioskodawcaDoEdycji
        {
            get
            {
                return wnioskodawcaDoEdycji;
            }
            set
            {
                this.wnioskodawcaDoEdycji = value;
            }
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox nazwisko2TB;
        private System.Windows.Forms.TextBox nazwiskoTB;
        private System.Windows.Forms.TextBox imieDrugieTB;
        private System.Windows.Forms.TextBox imiePierwszeTB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox peselTB;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox nipTB;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox imieMatkiTB;
        private System.Windows.Forms.TextBox imieOjcaTB;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox niePosiadaPeselCB;
        private System.Windows.Forms.CheckBox niePosiadaNIPCB;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label peselER;
        private System.Windows.Forms.Label nipER;
        private System.Windows.Forms.Label imieER;
        private System.Windows.Forms.Label nazwiskoER;
        private Naglowek.PozwoleniaTypUC pozwoleniaTypUC1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Naglowek.DaneAdresoweTypUC daneAdresoweTypUC1;
        private System.Windows.Forms.GroupBox groupBox2;

        public WnioskodawcaOsobaFizycznaUC()
		{
            InitializeComponent();
        }

        /// <summary>
        /// Clears only the personal-data boxes; the address and pozwolenia sub-controls keep their
        /// content. Unticking niePosiadaPeselCB, when it was ticked, runs its handler, which
        /// re-enables the PESEL box.
        /// </summary>
        private void wyczyscBT_Click(object sender, EventArgs e)
        {
            imiePierwszeTB.Text = "";
            imieDrugieTB.Text = "";
            imieMatkiTB.Text = "";
            imieOjcaTB.Text = "";
            nazwiskoTB.Text = "";
            nazwisko2TB.Text = "";
            peselTB.Text = "";
            niePosiadaPeselCB.Checked = false;
            niePosiadaNIPCB.Checked = false;
            nipTB.Text = "";
        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a new object from the screen and does not edit the loaded one. Mode "W" yields a
        /// WnioskodawcaPostepowaniaPozwoleniaTyp and any other mode a
        /// UczestnikPostepowaniaNotariuszTyp. Only Item, adresDoreczenia and pozwoleniaTyp are set,
        /// so other members of the loaded object are not carried over. Nothing is validated here;
        /// that is done by Sprawdz.
        /// </summary>
        public object DajZaktualizowaneDane()
        {
            // The two lists are parallel: Items[i] is tagged by ItemsElementName[i], so each Add
            // needs its matching Add. With a PESEL they are {PESEL text, true}/{pesel,
            // czyPosiadaPesel}; without PESEL but with NIP they are {false, NIP text,
            // true}/{czyPosiadaPesel, nip, czyPosiadaNip}; with neither they are {false,
            // false}/{czyPosiadaPesel, czyPosiadaNip}.
            List<object> osobowe = new List<object>();
            List<ItemsChoiceType> osoboweNazwy = new List<ItemsChoiceType>();
            if (!niePosiadaPeselCB.Checked)
            {
                osobowe.Add(peselTB.Text); osobowe.Add(true);
                osoboweNazwy.Add(ItemsChoiceType.pesel);
                osoboweNazwy.Add(ItemsChoiceType.czyPosiadaPesel);
            }
            else
            {
                osobowe.Add(false);
                osoboweNazwy.Add(ItemsChoiceType.czyPosiadaPesel);
                // NIP is recorded only when there is no PESEL; with a PESEL the NIP box is not
                // read at all.
                if (!niePosiadaNIPCB.Checked)
                {
                    osobowe.Add(nipTB.Text);
                    osobowe.Add(true);
                    osoboweNazwy.Add(ItemsChoiceType.nip);
                    osoboweNazwy.Add(ItemsChoiceType.czyPosiadaNip);
                }
                else
                {
                    osobowe.Add(false);
                    osoboweNazwy.Add(ItemsChoiceType.czyPosiadaNip);
                }
            }

            if (tryb == "W")
            {
                wnioskodawcaDoEdycji = new WnioskodawcaPostepowaniaPozwoleniaTyp();
                PelneDaneOsoboweTyp _daneOsobowe = new PelneDaneOsoboweTyp();

                _daneOsobowe.imie1 = imiePierwszeTB.Text;
                // Optional names are assigned only when their box is non-empty, so an empty box
                // leaves the property unassigned instead of setting it to an empty string.
                if (imieDrugieTB.Text != "")
                    _daneOsobowe.imie2 = imieDrugieTB.Text;
                if (imieMatkiTB.Text != "")
                    _daneOsobowe.imieMatki = imieMatkiTB.Text;
                if (imieOjcaTB.Text != "")
                    _daneOsobowe.imieOjca = imieOjcaTB.Text;
                _daneOsobowe.nazwisko1 = nazwiskoTB.Text;
                if (nazwisko2TB.Text != "")
                    _daneOsobowe.nazwisko2 = nazwisko2TB.Text;
                _daneOsobowe.Items = osobowe.ToArray();
                _daneOsobowe.ItemsElementName = osoboweNazwy.ToArray();
                // The sub-controls supply their own parts; whether those parts are valid is
                // checked only by their Sprawdz methods, which Sprawdz calls.
                wnioskodawcaDoEdycji.adresDoreczenia = daneAdresoweTypUC1.DajZaktualizowaneDane();
                wnioskodawcaDoEdycji.Item = _daneOsobowe;
                wnioskodawcaDoEdycji.pozwoleniaTyp = pozwoleniaTypUC1.dajZakutalizowaneDane();
                return wnioskodawcaDoEdycji;

            }
            else
            {
                // Same mapping as the "W" branch; only the type of the target object differs.
                uczestnikDoEdycji = new UczestnikPostepowaniaNotariuszTyp();
                PelneDaneOsoboweTyp _daneOsobowe = new PelneDaneOsoboweTyp();

                _daneOsobowe.imie1 = imiePierwszeTB.Text;
                if (imieDrugieTB.Text != "")
                    _daneOsobowe.imie2 = imieDrugieTB.Text;
                if (imieMatkiTB.Text != "")
                    _daneOsobowe.imieMatki = imieMatkiTB.Text;
                if (imieOjcaTB.Text != "")
                    _daneOsobowe.imieOjca = imieOjcaTB.Text;
                _daneOsobowe.nazwisko1 = nazwiskoTB.Text;
                if (nazwisko2TB.Text != "")
                    _daneOsobowe.nazwisko2 = nazwisko2TB.Text;
                _daneOsobowe.Items = osobowe.ToArray();
                _daneOsobowe.ItemsElementName = osoboweNazwy.ToArray();
                uczestnikDoEdycji.adresDoreczenia = daneAdresoweTypUC1.DajZaktualizowaneDane();
                uczestnikDoEdycji.Item = _daneOsobowe;
                uczestnikDoEdycji.pozwoleniaTyp = pozwoleniaTypUC1.dajZakutalizowaneDane();
                return uczestnikDoEdycji;
            }
        }

        /// <summary>
        /// Hands the currently held object back to the subscriber. After DajZaktualizowaneDane this
        /// is the rebuilt object, not the one passed to UstawDane.
        /// </summary>
        private void anulujBT_Click(object sender, EventArgs e)
        {
            if (tryb == "W")
                anulujEdycjeWnioskodawcyEV(wnioskodawcaDoEdycji);
            else anulujEdycjeUczestnikaEV(uczestnikDoEdycji);
        }

        /// <summary>
        /// A null argument starts a blank applicant, and its adresDoreczenia and pozwoleniaTyp go
        /// to the sub-controls as the new object has them. When Item is null the personal-data
        /// boxes are not touched and keep whatever they showed before.
        /// </summary>
        public void UstawDane(WnioskodawcaPostepowaniaPozwoleniaTyp _osobaDoEdycji)
        {
            if (_osobaDoEdycji == null)
            {
                wnioskodawcaDoEdycji = new WnioskodawcaPostepowaniaPozwoleniaTyp();
            }
            else wnioskodawcaDoEdycji = _osobaDoEdycji;

            tryb = "W";
            if (wnioskodawcaDoEdycji.Item != null)
            {
                // Item is cast straight to PelneDaneOsoboweTyp. The positional reads below assume
                // the array layout that DajZaktualizowaneDane writes.
                PelneDaneOsoboweTyp _daneOsobowe = (PelneDaneOsoboweTyp)wnioskodawcaDoEdycji.Item;
                imiePierwszeTB.Text = _daneOsobowe.imie1;
                imieDrugieTB.Text = _daneOsobowe.imie2;
                imieOjcaTB.Text = _daneOsobowe.imieOjca;
                imieMatkiTB.Text = _daneOsobowe.imieMatki;
                nazwiskoTB.Text = _daneOsobowe.nazwisko1;
                nazwisko2TB.Text = _daneOsobowe.nazwisko2;
                // Index 0 equal to pesel means the PESEL layout, whose index 1 is czyPosiadaPesel,
                // so neither test below matches. Index 1 equal to nip means {false, NIP, true}, so
                // Items[1] is the NIP. Index 1 equal to czyPosiadaNip means {false, false}, which
                // holds no number.
                if (_daneOsobowe.ItemsElementName[0] == ItemsChoiceType.pesel)
                {
                    peselTB.Text = (string)_daneOsobowe.Items[0];
                    niePosiadaPeselCB.Checked = false;
                }

                if (_daneOsobowe.ItemsElementName[1] == ItemsChoiceType.nip)
                {
                    nipTB.Text = (string)_daneOsobowe.Items[1];
                    // niePosiadaPeselCB is ticked after the NIP text is written. Its handler
                    // enables the NIP box and unticks niePosiadaNIPCB but does not clear the NIP
                    // text.
                    niePosiadaPeselCB.Checked = true;
                }

                if (_daneOsobowe.ItemsElementName[1] == ItemsChoiceType.czyPosiadaNip)
                {
                    niePosiadaPeselCB.Checked = true;
                    niePosiadaNIPCB.Checked = true;
                }
            }
            // The sub-controls are loaded in every case, even when Item is null.
            daneAdresoweTypUC1.UstawDane(wnioskodawcaDoEdycji.adresDoreczenia);
            pozwoleniaTypUC1.UstawDane(wnioskodawcaDoEdycji.pozwoleniaTyp);
        }

        /// <summary>
        /// Same as the applicant overload, except that the mode is "U" and a null argument also
        /// gets a new DaneAdresoweTyp, so the address control receives an empty address object.
        /// </summary>
        public void UstawDane(UczestnikPostepowaniaNotariuszTyp _osobaDoEdycji)
        {
            if (_osobaDoEdycji == null)
            {
                uczestnikDoEdycji = new UczestnikPostepowaniaNotariuszTyp();
                uczestnikDoEdycji.adresDoreczenia = new DaneAdresoweTyp();
            }
            else uczestnikDoEdycji = _osobaDoEdycji;

            tryb = "U";
            if (uczestnikDoEdycji.Item != null)
            {
                PelneDaneOsoboweTyp _daneOsobowe = (PelneDaneOsoboweTyp)uczestnikDoEdycji.Item;
                imiePierwszeTB.Text = _daneOsobowe.imie1;
                imieDrugieTB.Text = _daneOsobowe.imie2;
                imieOjcaTB.Text = _daneOsobowe.imieOjca;
                imieMatkiTB.Text = _daneOsobowe.imieMatki;
                nazwiskoTB.Text = _daneOsobowe.nazwisko1;
                nazwisko2TB.Text = _daneOsobowe.nazwisko2;
                if (_daneOsobowe.ItemsElementName[0] == ItemsChoiceType.pesel)
                {
                    peselTB.Text = (string)_daneOsobowe.Items[0];
                    niePosiadaPeselCB.Checked = false;
                }

                if (_daneOsobowe.ItemsElementName[1] == ItemsChoiceType.nip)
                {
                    nipTB.Text = (string)_daneOsobowe.Items[1];
                    niePosiadaPeselCB.Checked = true;
                }

                if (_daneOsobowe.ItemsElementName[1] == ItemsChoiceType.czyPosiadaNip)
                {
                    niePosiadaPeselCB.Checked = true;
                    niePosiadaNIPCB.Checked = true;
                }
            }
            daneAdresoweTypUC1.UstawDane(uczestnikDoEdycji.adresDoreczenia);
            pozwoleniaTypUC1.UstawDane(uczestnikDoEdycji.pozwoleniaTyp);
        }
        

        /// <summary>
        /// Ticking empties and disables the PESEL box, hides its marker, and opens the NIP box and
        /// niePosiadaNIPCB, unticking niePosiadaNIPCB so that a NIP is expected by default.
        /// Unticking reopens PESEL and empties and disables the NIP box and niePosiadaNIPCB,
        /// matching DajZaktualizowaneDane, which reads NIP only without PESEL.
        /// </summary>
        private void niePosiadaPeselCB_CheckedChanged(object sender, EventArgs e)
        {
            if (niePosiadaPeselCB.Checked)
            {
                peselER.Visible = false;
                peselTB.Text = "";
                peselTB.Enabled = false;
                peselER.Visible = false;
                nipTB.Enabled = true;
                niePosiadaNIPCB.Enabled = true;
                // If niePosiadaNIPCB was ticked, this raises niePosiadaNIPCB_CheckedChanged, which
                // enables the NIP box again.
                niePosiadaNIPCB.Checked = false;
            }
            else
            {
                peselTB.Enabled = true;
                nipTB.Text = "";
                nipTB.Enabled = false;
                niePosiadaNIPCB.Enabled = false;
            }
        }

        /// <summary>
        /// Ticking empties and disables the NIP box and hides its marker; unticking re-enables the
        /// box without restoring any earlier text.
        /// </summary>
        private void niePosiadaNIPCB_CheckedChanged(object sender, EventArgs e)
        {
            if (niePosiadaNIPCB.Checked)
            {
                nipTB.Text = "";
                nipTB.Enabled = false;
                nipER.Visible = false;
                nipER.Visible = false;
            }
            else
            {
                nipTB.Enabled = true;
            }
        }

        /// <summary>
        /// All four markers are reset first, so a marker left from an earlier run disappears once
        /// its field is fixed. Each failed check adds one to blad and shows its marker. Both
        /// sub-controls are always checked, and any non-empty message array counts as one error
        /// whatever its length. Example: an empty first name plus a 9-digit PESEL with
        /// niePosiadaPeselCB unticked gives blad 2, and the method returns false.
        /// </summary>
        public bool Sprawdz()
        {
            nipER.Visible = false;
            peselER.Visible = false;
            imieER.Visible = false;
            nazwiskoER.Visible = false;
            int blad = 0;

            if (imiePierwszeTB.Text == "") { blad++; imieER.Visible = true; }
            if (nazwiskoTB.Text == "") { blad++; nazwiskoER.Visible = true; }
            // NIP must have exactly 10 characters only when there is no PESEL and niePosiadaNIPCB
            // is unticked; with both boxes ticked no identifier is required.
            if (niePosiadaPeselCB.Checked && nipTB.Text.Length != 10 && !niePosiadaNIPCB.Checked) { blad++; nipER.Visible = true; }
            // PESEL must have exactly 11 characters unless niePosiadaPeselCB is ticked; only the
            // length is checked here.
            if (peselTB.Text.Length != 11 && !niePosiadaPeselCB.Checked) { blad++; peselER.Visible = true; }

            string[] adresResp = daneAdresoweTypUC1.Sprawdz();
            if (adresResp.Count() > 0)
            {
                blad += 1;
            }
            string[] pozwoleniaResp = pozwoleniaTypUC1.Sprawdz();
            if (pozwoleniaResp.Count() > 0)
            {
                blad += 1;
            }
            if (blad > 0) return false;
            return true;
        }

        /// <summary>
        /// Also wired to the KeyPress event of nipTB, so both number boxes share this key filter.
        /// </summary>
        private void peselTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.CheckNumber(e);
        }

        /// <summary>
        /// Shared KeyPress filter for all six name boxes, each of which also runs TB_Leave on
        /// TextChanged.
        /// </summary>
        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }

        /// <summary>
        /// This is wired to TextChanged, so it runs on every edit, including text set by UstawDane,
        /// KopiujDane and clearing. The message shows only when disallowed characters were replaced.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            // Comparing with the text before cleaning shows whether anything was replaced; only
            // then is the message shown and focus returned to the box.
            TextBox t = (TextBox)sender;
            string stary = t.Text;
            t.Text = Helpers.RemoveBadChars(t.Text, "#");
            if (t.Text != stary)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                t.Focus();
            }

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A null record leaves every field and the address control untouched. The address is
        /// passed on as a new DaneAdresoweTyp built from the record's Miasto, Ulica, Kod, Poczta,
        /// Kraj, NrDomu and NrLokalu; pozwoleniaTypUC1 is not changed.
        /// </summary>
        internal void KopiujDane(NordeZa.WnioskiStorage.DaneOsobowe dos)
        {
            if (dos != null)
            {
                imiePierwszeTB.Text = dos.Imie1;
                imieDrugieTB.Text = dos.Imie2;
                imieOjcaTB.Text = dos.ImieOjca;
                imieMatkiTB.Text = dos.ImieMatki;
                nazwiskoTB.Text = dos.Nazwisko1;
                nazwisko2TB.Text = dos.Nazwisko2;
                // PESEL wins over NIP; "no NIP" is checked only when both are empty. "No PESEL"
                // is ticked first, because its handler clears the NIP and unticks "no NIP".
                if (dos.Pesel != "")
                {
                    peselTB.Text = dos.Pesel;
                    // This branch leaves niePosiadaNIPCB in whatever state it was in.
                    niePosiadaPeselCB.Checked = false;
                }
                else if (dos.Nip != "")
                {
                    niePosiadaPeselCB.Checked = true;
                    nipTB.Text = dos.Nip;
                    niePosiadaNIPCB.Checked = false;
                }
                else
                {
                    niePosiadaPeselCB.Checked = true;
                    niePosiadaNIPCB.Checked = true;
                }
            }
            if (dos != null)
                daneAdresoweTypUC1.UstawDane(new DaneAdresoweTyp() { miejscowosc = dos.Miasto, ulica = dos.Ulica, kodPocztowy = dos.Kod, poczta = dos.Poczta, kraj = dos.Kraj, nrDomu = dos.NrDomu, nrLokalu = dos.NrLokalu });
        }

        /// <summary>
        /// Counterpart of TB_Leave, wired to TextChanged of peselTB and nipTB. Any change in length
        /// after the helper call is reported as removed characters, and focus is returned to the
        /// box.
        /// </summary>
        private void TB_NumericLeave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            string s = t.Text;
            t.Text = Helpers.RemoveNotDigits(t.Text);
            if (t.Text.Length != s.Length)
            {
                MessageBox.Show("W polu usunięto niedozwolone znaki.");
                t.Focus();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.imiePierwszeTB = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.imieDrugieTB = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.imieMatkiTB = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.nazwiskoTB = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.imieOjcaTB = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.nazwisko2TB = new System.Windows.Forms.TextBox();
            this.niePosiadaPeselCB = new System.Windows.Forms.CheckBox();
            this.nipTB = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.peselTB = new System.Windows.Forms.TextBox();
            this.niePosiadaNIPCB = new System.Windows.Forms.CheckBox();
            this.imieER = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nazwiskoER = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nipER = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.peselER = new System.Windows.Forms.Label();
            this.daneAdresoweTypUC1 = new NotarisEKW.UserControls.Naglowek.DaneAdresoweTypUC();
            this.pozwoleniaTypUC1 = new NotarisEKW.UserControls.Naglowek.PozwoleniaTypUC();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.daneAdresoweTypUC1);
            this.groupBox1.Controls.Add(this.pozwoleniaTypUC1);
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(866, 362);
            this.groupBox1.TabIndex = 149;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.imiePierwszeTB);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.imieDrugieTB);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.imieMatkiTB);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.nazwiskoTB);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.imieOjcaTB);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.nazwisko2TB);
            this.groupBox2.Controls.Add(this.niePosiadaPeselCB);
            this.groupBox2.Controls.Add(this.nipTB);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.peselTB);
            this.groupBox2.Controls.Add(this.niePosiadaNIPCB);
            this.groupBox2.Controls.Add(this.imieER);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.nazwiskoER);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.nipER);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.peselER);
            this.groupBox2.Location = new System.Drawing.Point(2, 2);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(457, 225);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 15);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = "Imię pierwsze*:";
            // 
            // imiePierwszeTB
            // 
            this.imiePierwszeTB.Location = new System.Drawing.Point(164, 12);
            this.imiePierwszeTB.Margin = new System.Windows.Forms.Padding(2);
            this.imiePierwszeTB.MaxLength = 24;
            this.imiePierwszeTB.Name = "imiePierwszeTB";
            this.imiePierwszeTB.Size = new System.Drawing.Size(266, 20);
            this.imiePierwszeTB.TabIndex = 0;
            this.imiePierwszeTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.imiePierwszeTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(5, 148);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 13);
            this.label14.TabIndex = 53;
            this.label14.Text = "Numer NIP*:";
            // 
            // imieDrugieTB
            // 
            this.imieDrugieTB.Location = new System.Drawing.Point(164, 36);
            this.imieDrugieTB.Margin = new System.Windows.Forms.Padding(2);
            this.imieDrugieTB.MaxLength = 24;
            this.imieDrugieTB.Name = "imieDrugieTB";
            this.imieDrugieTB.Size = new System.Drawing.Size(266, 20);
            this.imieDrugieTB.TabIndex = 1;
            this.imieDrugieTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.imieDrugieTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(4, 123);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 13);
            this.label13.TabIndex = 51;
            this.label13.Text = "Numer PESEL*:";
            // 
            // imieMatkiTB
            // 
            this.imieMatkiTB.Location = new System.Drawing.Point(164, 193);
            this.imieMatkiTB.Margin = new System.Windows.Forms.Padding(2);
            this.imieMatkiTB.MaxLength = 24;
            this.imieMatkiTB.Name = "imieMatkiTB";
            this.imieMatkiTB.Size = new System.Drawing.Size(266, 20);
            this.imieMatkiTB.TabIndex = 9;
            this.imieMatkiTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.imieMatkiTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(273, 123);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(136, 13);
            this.label15.TabIndex = 55;
            this.label15.Text = "nie posiada numeru PESEL";
            // 
            // nazwiskoTB
            // 
            this.nazwiskoTB.Location = new System.Drawing.Point(164, 60);
            this.nazwiskoTB.Margin = new System.Windows.Forms.Padding(2);
            this.nazwiskoTB.MaxLength = 50;
            this.nazwiskoTB.Name = "nazwiskoTB";
            this.nazwiskoTB.Size = new System.Drawing.Size(266, 20);
            this.nazwiskoTB.TabIndex = 2;
            this.nazwiskoTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.nazwiskoTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(4, 172);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 13);
            this.label17.TabIndex = 57;
            this.label17.Text = "Imię ojca:";
            // 
            // imieOjcaTB
            // 
            this.imieOjcaTB.Location = new System.Drawing.Point(164, 169);
            this.imieOjcaTB.Margin = new System.Windows.Forms.Padding(2);
            this.imieOjcaTB.MaxLength = 24;
            this.imieOjcaTB.Name = "imieOjcaTB";
            this.imieOjcaTB.Size = new System.Drawing.Size(266, 20);
            this.imieOjcaTB.TabIndex = 8;
            this.imieOjcaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.imieOjcaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(4, 196);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 13);
            this.label16.TabIndex = 58;
            this.label16.Text = "Imię matki:";
            // 
            // nazwisko2TB
            // 
            this.nazwisko2TB.Location = new System.Drawing.Point(164, 96);
            this.nazwisko2TB.Margin = new System.Windows.Forms.Padding(2);
            this.nazwisko2TB.MaxLength = 50;
            this.nazwisko2TB.Name = "nazwisko2TB";
            this.nazwisko2TB.Size = new System.Drawing.Size(266, 20);
            this.nazwisko2TB.TabIndex = 3;
            this.nazwisko2TB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.nazwisko2TB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // niePosiadaPeselCB
            // 
            this.niePosiadaPeselCB.AutoSize = true;
            this.niePosiadaPeselCB.Location = new System.Drawing.Point(414, 121);
            this.niePosiadaPeselCB.Name = "niePosiadaPeselCB";
            this.niePosiadaPeselCB.Size = new System.Drawing.Size(15, 14);
            this.niePosiadaPeselCB.TabIndex = 5;
            this.niePosiadaPeselCB.UseVisualStyleBackColor = true;
            this.niePosiadaPeselCB.CheckedChanged += new System.EventHandler(this.niePosiadaPeselCB_CheckedChanged);
            // 
            // nipTB
            // 
            this.nipTB.Enabled = false;
            this.nipTB.Location = new System.Drawing.Point(164, 144);
            this.nipTB.Margin = new System.Windows.Forms.Padding(2);
            this.nipTB.MaxLength = 10;
            this.nipTB.Name = "nipTB";
            this.nipTB.Size = new System.Drawing.Size(96, 20);
            this.nipTB.TabIndex = 6;
            this.nipTB.TextChanged += new System.EventHandler(this.TB_NumericLeave);
            this.nipTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.peselTB_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(273, 146);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(120, 13);
            this.label21.TabIndex = 68;
            this.label21.Text = "nie posiada numeru NIP";
            // 
            // peselTB
            // 
            this.peselTB.Location = new System.Drawing.Point(164, 120);
            this.peselTB.Margin = new System.Windows.Forms.Padding(2);
            this.peselTB.MaxLength = 11;
            this.peselTB.Name = "peselTB";
            this.peselTB.Size = new System.Drawing.Size(96, 20);
            this.peselTB.TabIndex = 4;
            this.peselTB.TextChanged += new System.EventHandler(this.TB_NumericLeave);
            this.peselTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.peselTB_KeyPress);
            // 
            // niePosiadaNIPCB
            // 
            this.niePosiadaNIPCB.AutoSize = true;
            this.niePosiadaNIPCB.Enabled = false;
            this.niePosiadaNIPCB.Location = new System.Drawing.Point(414, 146);
            this.niePosiadaNIPCB.Name = "niePosiadaNIPCB";
            this.niePosiadaNIPCB.Size = new System.Drawing.Size(15, 14);
            this.niePosiadaNIPCB.TabIndex = 7;
            this.niePosiadaNIPCB.UseVisualStyleBackColor = true;
            this.niePosiadaNIPCB.CheckedChanged += new System.EventHandler(this.niePosiadaNIPCB_CheckedChanged);
            // 
            // imieER
            // 
            this.imieER.AutoSize = true;
            this.imieER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imieER.ForeColor = System.Drawing.Color.Red;
            this.imieER.Location = new System.Drawing.Point(426, 8);
            this.imieER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.imieER.Name = "imieER";
            this.imieER.Size = new System.Drawing.Size(20, 29);
            this.imieER.TabIndex = 146;
            this.imieER.Tag = "Błędnie wprowadzona wartość!";
            this.imieER.Text = "!";
            this.imieER.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 99);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(165, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "Drugi człon nazwiska złożonego:";
            // 
            // nazwiskoER
            // 
            this.nazwiskoER.AutoSize = true;
            this.nazwiskoER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nazwiskoER.ForeColor = System.Drawing.Color.Red;
            this.nazwiskoER.Location = new System.Drawing.Point(426, 55);
            this.nazwiskoER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.nazwiskoER.Name = "nazwiskoER";
            this.nazwiskoER.Size = new System.Drawing.Size(20, 29);
            this.nazwiskoER.TabIndex = 147;
            this.nazwiskoER.Tag = "Błędnie wprowadzona wartość!";
            this.nazwiskoER.Text = "!";
            this.nazwiskoER.Visible = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(4, 60);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 28);
            this.label4.TabIndex = 29;
            this.label4.Text = "Nazwisko / pierwszy człon nazwiska złożonego*:";
            // 
            // nipER
            // 
            this.nipER.AutoSize = true;
            this.nipER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nipER.ForeColor = System.Drawing.Color.Red;
            this.nipER.Location = new System.Drawing.Point(426, 138);
            this.nipER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.nipER.Name = "nipER";
            this.nipER.Size = new System.Drawing.Size(20, 29);
            this.nipER.TabIndex = 141;
            this.nipER.Tag = "Błędnie wprowadzona wartość!";
            this.nipER.Text = "!";
            this.nipER.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 39);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "Imię drugie:";
            // 
            // peselER
            // 
            this.peselER.AutoSize = true;
            this.peselER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peselER.ForeColor = System.Drawing.Color.Red;
            this.peselER.Location = new System.Drawing.Point(426, 113);
            this.peselER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.peselER.Name = "peselER";
            this.peselER.Size = new System.Drawing.Size(20, 29);
            this.peselER.TabIndex = 140;
            this.peselER.Tag = "Błędnie wprowadzona wartość!";
            this.peselER.Text = "!";
            this.peselER.Visible = false;
            // 
            // daneAdresoweTypUC1
            // 
            this.daneAdresoweTypUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.daneAdresoweTypUC1.Location = new System.Drawing.Point(457, 0);
            this.daneAdresoweTypUC1.Margin = new System.Windows.Forms.Padding(2);
            this.daneAdresoweTypUC1.Name = "daneAdresoweTypUC1";
            this.daneAdresoweTypUC1.Size = new System.Drawing.Size(412, 125);
            this.daneAdresoweTypUC1.TabIndex = 1;
            // 
            // pozwoleniaTypUC1
            // 
            this.pozwoleniaTypUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.pozwoleniaTypUC1.Location = new System.Drawing.Point(1, 219);
            this.pozwoleniaTypUC1.Margin = new System.Windows.Forms.Padding(2);
            this.pozwoleniaTypUC1.Name = "pozwoleniaTypUC1";
            this.pozwoleniaTypUC1.Size = new System.Drawing.Size(489, 137);
            this.pozwoleniaTypUC1.TabIndex = 2;
            // 
            // WnioskodawcaOsobaFizycznaUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.groupBox1);
            this.Name = "WnioskodawcaOsobaFizycznaUC";
            this.Size = new System.Drawing.Size(874, 370);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
