/*
 * Builds a dialog for entering one premises: a group box of text fields, two numeric inputs and a
 * drop-down list, three tabs holding user controls, a location control below, and Anuluj and
 * Zapisz buttons. The four text boxes share two handlers. KeyPress passes each keystroke through
 * Helpers.PassProperChars, and TextChanged runs TB_Leave, which swaps disallowed characters for
 * '#' and warns the user.
 */
using NordeZa;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs
{
    public class NowyLokalFRM : Form
    {
        private IContainer components;
        private Button anulujBT;
        private Button zapiszBT;
        private NotarisEKW.UserControls.Zadania.Common.PolozenieUC polozenieUC1;
        private ComboBox comboBox1;
        private Label label6;
        private TextBox ulicaTB;
        private Label label5;
        private TextBox textBox1;
        private Label label1;
        private TextBox textBox2;
        private Label label2;
        private TextBox textBox3;
        private Label label3;
        private Label label9;
        private NumericUpDown numericUpDown1;
        private Label label8;
        private NumericUpDown numericUpDown2;
        private Label label4;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private NotarisEKW.UserControls.Zadania.Common.RodzajeIzbUC rodzajeIzbUC1;
        private TabPage tabPage2;
        private NotarisEKW.UserControls.Zadania.Common.PomieszczeniaPrzynalezneUC pomieszczeniaPrzynalezneUC1;
        private TabPage tabPage3;
        private NotarisEKW.UserControls.Zadania.Common.UsytuowanieNieruchomosciUC usytuowanieNieruchomosciUC2;
        private GroupBox groupBox1;

        public NowyLokalFRM()
        {
            InitializeComponent();
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void polozenieUC1_Load(object sender, EventArgs e)
        {

        }

        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }

        private void TB_Leave(object sender, EventArgs e)
        {
            // Every subscription to this handler is on a TextBox, so the cast holds for all four
            // fields.
            TextBox tb = (TextBox)sender;
            // The original text is kept so the comparison below can tell whether cleaning replaced
            // anything.
            string text = tb.Text;
            tb.Text = Helpers.RemoveBadChars(tb.Text, "#");
            // The warning shows only when cleaning changed the text; the re-run on the cleaned
            // value finds nothing to change.
            if (tb.Text != text)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                // Focus goes back to the edited box so the user can see the replaced characters.
                tb.Focus();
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
        /// numericUpDown1's maximum comes from the decimal bits 2·2^32 + 1410065407 = 9999999999
        /// with four decimal places, while numericUpDown2 allows up to 99999 with one.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NowyLokalFRM));
            this.anulujBT = new Button();
            this.zapiszBT = new Button();
            this.polozenieUC1 = new NotarisEKW.UserControls.Zadania.Common.PolozenieUC();
            this.comboBox1 = new ComboBox();
            this.label6 = new Label();
            this.ulicaTB = new TextBox();
            this.label5 = new Label();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.textBox2 = new TextBox();
            this.label2 = new Label();
            this.textBox3 = new TextBox();
            this.label3 = new Label();
            this.label9 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.label8 = new Label();
            this.numericUpDown2 = new NumericUpDown();
            this.label4 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.rodzajeIzbUC1 = new NotarisEKW.UserControls.Zadania.Common.RodzajeIzbUC();
            this.tabPage2 = new TabPage();
            this.pomieszczeniaPrzynalezneUC1 = new NotarisEKW.UserControls.Zadania.Common.PomieszczeniaPrzynalezneUC();
            this.tabPage3 = new TabPage();
            this.usytuowanieNieruchomosciUC2 = new NotarisEKW.UserControls.Zadania.Common.UsytuowanieNieruchomosciUC();
            this.groupBox1 = new GroupBox();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // anulujBT
            // 
            this.anulujBT.Location = new Point(3, 599);
            this.anulujBT.Margin = new Padding(3, 2, 3, 2);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new Size(107, 42);
            this.anulujBT.TabIndex = 3;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            // 
            // zapiszBT
            // 
            this.zapiszBT.Location = new Point(806, 599);
            this.zapiszBT.Margin = new Padding(3, 2, 3, 2);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new Size(107, 42);
            this.zapiszBT.TabIndex = 4;
            this.zapiszBT.Text = "Zapisz";
            this.zapiszBT.UseVisualStyleBackColor = true;
            // 
            // polozenieUC1
            // 
            this.polozenieUC1.BackColor = Color.FromArgb(236, 242, 203);
            this.polozenieUC1.LimitPozycji = 0;
            this.polozenieUC1.Location = new Point(3, 367);
            this.polozenieUC1.Margin = new Padding(5);
            this.polozenieUC1.Name = "polozenieUC1";
            this.polozenieUC1.Size = new Size(925, 225);
            this.polozenieUC1.TabIndex = 2;
            this.polozenieUC1.Load += new EventHandler(this.polozenieUC1_Load);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(156, 48);
            this.comboBox1.Margin = new Padding(4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(416, 24);
            this.comboBox1.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 7.8F);
            this.label6.Location = new Point(9, 51);
            this.label6.Name = "label6";
            this.label6.Size = new Size(146, 17);
            this.label6.TabIndex = 152;
            this.label6.Text = "Przeznaczenie lokalu:";
            // 
            // ulicaTB
            // 
            this.ulicaTB.Location = new Point(156, 15);
            this.ulicaTB.Margin = new Padding(4);
            this.ulicaTB.MaxLength = 50;
            this.ulicaTB.Name = "ulicaTB";
            this.ulicaTB.Size = new Size(292, 22);
            this.ulicaTB.TabIndex = 0;
            this.ulicaTB.KeyPress += new KeyPressEventHandler(this.TB_KeyPress);
            this.ulicaTB.TextChanged += new EventHandler(this.TB_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 7.8F);
            this.label5.Location = new Point(9, 18);
            this.label5.Name = "label5";
            this.label5.Size = new Size(130, 17);
            this.label5.TabIndex = 150;
            this.label5.Text = "Identyfikator lokalu:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(156, 83);
            this.textBox1.Margin = new Padding(4);
            this.textBox1.MaxLength = 90;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(341, 22);
            this.textBox1.TabIndex = 4;
            this.textBox1.KeyPress += new KeyPressEventHandler(this.TB_KeyPress);
            this.textBox1.TextChanged += new EventHandler(this.TB_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 7.8F);
            this.label1.Location = new Point(9, 83);
            this.label1.Name = "label1";
            this.label1.Size = new Size(115, 17);
            this.label1.TabIndex = 154;
            this.label1.Text = "Ulica(Aleja,Plac):";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(757, 86);
            this.textBox2.Margin = new Padding(4);
            this.textBox2.MaxLength = 12;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(94, 22);
            this.textBox2.TabIndex = 5;
            this.textBox2.KeyPress += new KeyPressEventHandler(this.TB_KeyPress);
            this.textBox2.TextChanged += new EventHandler(this.TB_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 7.8F);
            this.label2.Location = new Point(518, 86);
            this.label2.Name = "label2";
            this.label2.Size = new Size(112, 17);
            this.label2.TabIndex = 156;
            this.label2.Text = "Numer budynku:";
            this.label2.Click += new EventHandler(this.label2_Click);
            // 
            // textBox3
            // 
            this.textBox3.Location = new Point(156, 120);
            this.textBox3.Margin = new Padding(4);
            this.textBox3.MaxLength = 50;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(176, 22);
            this.textBox3.TabIndex = 6;
            this.textBox3.KeyPress += new KeyPressEventHandler(this.TB_KeyPress);
            this.textBox3.TextChanged += new EventHandler(this.TB_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 7.8F);
            this.label3.Location = new Point(6, 120);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 17);
            this.label3.TabIndex = 158;
            this.label3.Text = "Numer lokalu*:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 7.8F);
            this.label9.Location = new Point(863, 20);
            this.label9.Name = "label9";
            this.label9.Size = new Size(27, 17);
            this.label9.TabIndex = 162;
            this.label9.Text = "m2";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 4;
            this.numericUpDown1.Location = new Point(740, 16);
            this.numericUpDown1.Margin = new Padding(4);
            this.numericUpDown1.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(115, 22);
            this.numericUpDown1.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 7.8F);
            this.label8.Location = new Point(455, 20);
            this.label8.Name = "label8";
            this.label8.Size = new Size(281, 17);
            this.label8.TabIndex = 160;
            this.label8.Text = "Powierzchnia lokalu z pom. przynależnymi*:";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DecimalPlaces = 1;
            this.numericUpDown2.Location = new Point(740, 48);
            this.numericUpDown2.Margin = new Padding(4);
            this.numericUpDown2.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new Size(111, 22);
            this.numericUpDown2.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 7.8F);
            this.label4.Location = new Point(596, 51);
            this.label4.Name = "label4";
            this.label4.Size = new Size(94, 17);
            this.label4.TabIndex = 163;
            this.label4.Text = "Kondygnacja:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new Point(3, 161);
            this.tabControl1.Margin = new Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(825, 201);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.FromArgb(236, 242, 203);
            this.tabPage1.Controls.Add(this.rodzajeIzbUC1);
            this.tabPage1.Location = new Point(4, 25);
            this.tabPage1.Margin = new Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(4);
            this.tabPage1.Size = new Size(817, 172);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Rodzaje izb";
            // 
            // rodzajeIzbUC1
            // 
            this.rodzajeIzbUC1.BackColor = Color.FromArgb(236, 242, 203);
            this.rodzajeIzbUC1.Location = new Point(1, 5);
            this.rodzajeIzbUC1.Margin = new Padding(5);
            this.rodzajeIzbUC1.Name = "rodzajeIzbUC1";
            this.rodzajeIzbUC1.Size = new Size(817, 172);
            this.rodzajeIzbUC1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.FromArgb(236, 242, 203);
            this.tabPage2.Controls.Add(this.pomieszczeniaPrzynalezneUC1);
            this.tabPage2.Location = new Point(4, 25);
            this.tabPage2.Margin = new Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(4);
            this.tabPage2.Size = new Size(817, 172);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Pomieszczenia przynależne";
            // 
            // pomieszczeniaPrzynalezneUC1
            // 
            this.pomieszczeniaPrzynalezneUC1.BackColor = Color.FromArgb(236, 242, 203);
            this.pomieszczeniaPrzynalezneUC1.Location = new Point(1, 5);
            this.pomieszczeniaPrzynalezneUC1.Margin = new Padding(5);
            this.pomieszczeniaPrzynalezneUC1.Name = "pomieszczeniaPrzynalezneUC1";
            this.pomieszczeniaPrzynalezneUC1.Size = new Size(812, 172);
            this.pomieszczeniaPrzynalezneUC1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = Color.FromArgb(236, 242, 203);
            this.tabPage3.Controls.Add(this.usytuowanieNieruchomosciUC2);
            this.tabPage3.Location = new Point(4, 25);
            this.tabPage3.Margin = new Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(817, 172);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Usytuowanie budynku";
            // 
            // usytuowanieNieruchomosciUC2
            // 
            this.usytuowanieNieruchomosciUC2.BackColor = Color.FromArgb(236, 242, 203);
            this.usytuowanieNieruchomosciUC2.LimitPozycji = 0;
            this.usytuowanieNieruchomosciUC2.Location = new Point(4, 0);
            this.usytuowanieNieruchomosciUC2.Margin = new Padding(4);
            this.usytuowanieNieruchomosciUC2.Name = "usytuowanieNieruchomosciUC2";
            this.usytuowanieNieruchomosciUC2.Size = new Size(814, 176);
            this.usytuowanieNieruchomosciUC2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ulicaTB);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.numericUpDown2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numericUpDown1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new Point(3, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(893, 153);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // NowyLokalFRM
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(236, 242, 203);
            this.ClientSize = new Size(925, 645);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.zapiszBT);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.polozenieUC1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "NowyLokalFRM";
            this.Text = "Edycja lokalu";
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
