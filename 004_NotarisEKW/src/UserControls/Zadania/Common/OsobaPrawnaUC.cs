/*
 * A WinForms panel for entering a legal entity's name, seat, REGON, KRS and transitional state. A
 * caller fills it from an existing record with UstawDane or from personal data with KopiujDane.
 * While the user types, handlers clean the text. Sprawdz returns validation messages and shows the
 * red markers, and dajZaktualizowaneDane builds a new record from the current control values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Classes;
using NordeZa;
using NordeZa.WnioskiStorage;

namespace NotarisEKW.UserControls.Zadania.Common
{
    public class OsobaPrawnaUC : UserControl
    {
        /// <summary>
        /// Replaced by UstawDane when given a non-null record; dajZaktualizowaneDane never reads
        /// it.
        /// </summary>
        OsPrawnaJednoOrganizacyjnaTyp osobap;
        private IContainer components;
        private GroupBox groupBox1;
        private ComboBox stanCB;
        private Label label4;
        private TextBox krsTB;
        private Label label3;
        private TextBox regonTB;
        private Label label2;
        private TextBox siedzibaTB;
        private Label label1;
        private TextBox nazwaTB;
        private Label label5;
        /// <summary>
        /// Red "!" markers beside each field; only Sprawdz shows or hides them.
        /// </summary>
        private Label nazwaER;
        private Label siedzibaER;
        private Label krsER;
        private Label regonER;


        public OsobaPrawnaUC()
        {
            InitializeComponent();
            osobap = new OsPrawnaJednoOrganizacyjnaTyp();
        }
        public void UstawDane(OsPrawnaJednoOrganizacyjnaTyp _osoba)
        {
            // A null record leaves both the controls and osobap as they were.
            if (_osoba != null)
            {
                osobap = _osoba;
                this.nazwaTB.Text = osobap.nazwa;
                this.siedzibaTB.Text = osobap.siedziba;
                this.regonTB.Text = osobap.regon;
                this.krsTB.Text = osobap.krs;


                this.stanCB.SelectedItem = osobap.stanPrzejsciowy;

            }
        }

        public OsPrawnaJednoOrganizacyjnaTyp dajZaktualizowaneDane()
        {
            // A fresh instance built only from the controls, so fields of osobap that have no
            // control are not carried over.
            OsPrawnaJednoOrganizacyjnaTyp os = new OsPrawnaJednoOrganizacyjnaTyp();
            os.nazwa = this.nazwaTB.Text;
            os.siedziba = this.siedzibaTB.Text;

            // Empty REGON or KRS boxes leave those properties at the defaults of the new instance
            // rather than setting an empty string.
            if (this.regonTB.Text != "")
            {
                os.regon = this.regonTB.Text;
            }

            if (this.krsTB.Text != "")
            {
                os.krs = this.krsTB.Text;
            }

            // The list's first item is an empty string, so choosing it yields "" rather than
            // leaving the property unset.
            if (stanCB.SelectedIndex > -1)
            {
                os.stanPrzejsciowy = this.stanCB.SelectedItem.ToString();
            }
            return os;
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only control keys such as Backspace and digits get through; any other key is
            // swallowed.
            if (!(Char.IsControl(e.KeyChar)) && !(Char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        public List<String> Sprawdz()
        {
            List<string> komunikaty = new List<string>();

            // Markers from an earlier run are hidden first, so only the current errors stay
            // visible; an empty list means every check passed.
            this.nazwaER.Visible = false;
            this.siedzibaER.Visible = false;
            this.regonER.Visible = false;
            this.krsER.Visible = false;
            if (this.nazwaTB.Text == "")
            {
                this.nazwaER.Visible = true;
                komunikaty.Add("Brak nazwy.");
            }
            if (this.siedzibaTB.Text == "")
            {
                this.siedzibaER.Visible = true;
                komunikaty.Add("Brak siedziby.");
            }

            // REGON is accepted empty or at either of the two allowed lengths; a non-empty value
            // of any other length fails.
            if (this.regonTB.Text.Length != NordeZa.Helpers.DlugoscREGONDluga && this.regonTB.Text.Length != NordeZa.Helpers.DlugoscREGON && this.regonTB.Text != "")
            {
                this.regonER.Visible = true;
                komunikaty.Add("Niepoprawny regon.");
            }

            if (this.krsTB.Text.Length != NordeZa.Helpers.DlugoscKRS && this.krsTB.Text != "")
            {
                this.krsER.Visible = true;
                komunikaty.Add("Niepoprawny krs.");
            }

            return komunikaty;
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void nazwaER_Click(object sender, EventArgs e)
        {

        }

        private void TB_NumericLeave(object sender, EventArgs e)
        {
            // Wired to TextChanged of krsTB and regonTB. Setting Text raises TextChanged again,
            // but that second pass finds nothing to strip, so it stops there.
            TextBox test = (TextBox)sender;
            string talt = test.Text;
            test.Text = NordeZa.Helpers.RemoveNotDigits(test.Text);
            // Only removed characters shorten the text, so a length change is enough to detect
            // that something was stripped.
            if (test.Text.Length != talt.Length)
            {
                System.Windows.Forms.MessageBox.Show("W polu usunięto niedozwolone znaki.");
                test.Focus();
            }
        }

        private void numerTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = NordeZa.Helpers.CheckNumber(e);
        }

        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = NordeZa.Helpers.PassProperChars(e);
        }

        /// <summary>
        /// Wired to TextChanged of nazwaTB and siedzibaTB. The message shows only when disallowed
        /// characters were replaced.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {

            TextBox tb = (TextBox)sender;
            string stary = tb.Text;
            tb.Text = NordeZa.Helpers.RemoveBadChars(tb.Text, "#");


            // The text is compared as a whole because replacing characters with '#' may keep the
            // length unchanged.
            if (tb.Text != stary)
            {
                System.Windows.Forms.MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                tb.Focus();
            }
        }

        internal void KopiujDane(DaneOsobowe dos)
        {
            // Copies only the four text fields; the state list and osobap stay unchanged.
            if (dos != null)
            {
                this.nazwaTB.Text = dos.Nazwa;
                this.siedzibaTB.Text = dos.Siedziba;
                this.regonTB.Text = dos.Regon;
                this.krsTB.Text = dos.Krs;
            }
        }

        private void krsTB_Leave(object sender, EventArgs e)
        {
            TextBox test = (TextBox)sender;
            // Shared Leave handler for both number boxes, dispatched on the control's Name, so
            // renaming either box in the designer stops its normalisation.
            if (test.Name == "krsTB")
            {
                test.Text = NordeZa.Helpers.GetKRS(test.Text);
            }
            if (test.Name == "regonTB")
            {
                test.Text = NordeZa.Helpers.GetREGON(test.Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All four text boxes use TB_KeyPress; the number boxes also clean on TextChanged and
        /// normalise on Leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.stanCB = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.krsTB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.regonTB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.siedzibaTB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nazwaTB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nazwaER = new System.Windows.Forms.Label();
            this.siedzibaER = new System.Windows.Forms.Label();
            this.krsER = new System.Windows.Forms.Label();
            this.regonER = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.stanCB);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.krsTB);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.regonTB);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.siedzibaTB);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nazwaTB);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.nazwaER);
            this.groupBox1.Controls.Add(this.siedzibaER);
            this.groupBox1.Controls.Add(this.krsER);
            this.groupBox1.Controls.Add(this.regonER);
            this.groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(478, 162);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // stanCB
            // 
            this.stanCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stanCB.FormattingEnabled = true;
            this.stanCB.Items.AddRange(new object[] {
            "",
            "W LIKWIDACJI",
            "W ORGANIZACJI",
            "W UPADLOŚCI"});
            this.stanCB.Location = new System.Drawing.Point(98, 133);
            this.stanCB.Name = "stanCB";
            this.stanCB.Size = new System.Drawing.Size(361, 21);
            this.stanCB.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(5, 133);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 194;
            this.label4.Text = "Stan przejściowy:";
            // 
            // krsTB
            // 
            this.krsTB.Location = new System.Drawing.Point(98, 106);
            this.krsTB.MaxLength = 10;
            this.krsTB.Name = "krsTB";
            this.krsTB.Size = new System.Drawing.Size(362, 20);
            this.krsTB.TabIndex = 3;
            this.krsTB.TextChanged += new System.EventHandler(this.TB_NumericLeave);
            this.krsTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.krsTB.Leave += new System.EventHandler(this.krsTB_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 107);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 192;
            this.label3.Text = "KRS:";
            // 
            // regonTB
            // 
            this.regonTB.Location = new System.Drawing.Point(98, 80);
            this.regonTB.MaxLength = 14;
            this.regonTB.Name = "regonTB";
            this.regonTB.Size = new System.Drawing.Size(362, 20);
            this.regonTB.TabIndex = 2;
            this.regonTB.TextChanged += new System.EventHandler(this.TB_NumericLeave);
            this.regonTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.regonTB.Leave += new System.EventHandler(this.krsTB_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 81);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 190;
            this.label2.Text = "Numer REGON:";
            // 
            // siedzibaTB
            // 
            this.siedzibaTB.Location = new System.Drawing.Point(98, 54);
            this.siedzibaTB.MaxLength = 90;
            this.siedzibaTB.Name = "siedzibaTB";
            this.siedzibaTB.Size = new System.Drawing.Size(362, 20);
            this.siedzibaTB.TabIndex = 1;
            this.siedzibaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.siedzibaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 55);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 188;
            this.label1.Text = "Siedziba*:";
            // 
            // nazwaTB
            // 
            this.nazwaTB.Location = new System.Drawing.Point(98, 11);
            this.nazwaTB.MaxLength = 200;
            this.nazwaTB.Multiline = true;
            this.nazwaTB.Name = "nazwaTB";
            this.nazwaTB.Size = new System.Drawing.Size(362, 37);
            this.nazwaTB.TabIndex = 0;
            this.nazwaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.nazwaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(6, 11);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 186;
            this.label5.Text = "Nazwa*:";
            // 
            // nazwaER
            // 
            this.nazwaER.AutoSize = true;
            this.nazwaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nazwaER.ForeColor = System.Drawing.Color.Red;
            this.nazwaER.Location = new System.Drawing.Point(456, 11);
            this.nazwaER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.nazwaER.Name = "nazwaER";
            this.nazwaER.Size = new System.Drawing.Size(20, 29);
            this.nazwaER.TabIndex = 196;
            this.nazwaER.Tag = "Błędnie wprowadzona wartość!";
            this.nazwaER.Text = "!";
            this.nazwaER.Visible = false;
            this.nazwaER.Click += new System.EventHandler(this.nazwaER_Click);
            // 
            // siedzibaER
            // 
            this.siedzibaER.AutoSize = true;
            this.siedzibaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siedzibaER.ForeColor = System.Drawing.Color.Red;
            this.siedzibaER.Location = new System.Drawing.Point(456, 49);
            this.siedzibaER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.siedzibaER.Name = "siedzibaER";
            this.siedzibaER.Size = new System.Drawing.Size(20, 29);
            this.siedzibaER.TabIndex = 197;
            this.siedzibaER.Tag = "Błędnie wprowadzona wartość!";
            this.siedzibaER.Text = "!";
            this.siedzibaER.Visible = false;
            this.siedzibaER.Click += new System.EventHandler(this.label6_Click);
            // 
            // krsER
            // 
            this.krsER.AutoSize = true;
            this.krsER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.krsER.ForeColor = System.Drawing.Color.Red;
            this.krsER.Location = new System.Drawing.Point(456, 101);
            this.krsER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.krsER.Name = "krsER";
            this.krsER.Size = new System.Drawing.Size(20, 29);
            this.krsER.TabIndex = 199;
            this.krsER.Tag = "Błędnie wprowadzona wartość!";
            this.krsER.Text = "!";
            this.krsER.Visible = false;
            // 
            // regonER
            // 
            this.regonER.AutoSize = true;
            this.regonER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regonER.ForeColor = System.Drawing.Color.Red;
            this.regonER.Location = new System.Drawing.Point(456, 74);
            this.regonER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.regonER.Name = "regonER";
            this.regonER.Size = new System.Drawing.Size(20, 29);
            this.regonER.TabIndex = 198;
            this.regonER.Tag = "Błędnie wprowadzona wartość!";
            this.regonER.Text = "!";
            this.regonER.Visible = false;
            // 
            // OsobaPrawnaUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.groupBox1);
            this.Name = "OsobaPrawnaUC";
            this.Size = new System.Drawing.Size(486, 171);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
