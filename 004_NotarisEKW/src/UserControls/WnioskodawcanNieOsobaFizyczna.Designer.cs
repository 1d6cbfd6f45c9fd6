namespace NotarisEKW.UserControls
{
    partial class WnioskodawcanNieOsobaFizyczna
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.daneAdresoweTypUC1 = new NotarisEKW.UserControls.Naglowek.DaneAdresoweTypUC();
            this.innyRodzajER = new System.Windows.Forms.Label();
            this.indentyfikatorTB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rodzajTB = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.niePosiadaKRSCB = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.niePosiadaRegonCB = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.krsTB = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.regonTB = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.siedzibaTB = new System.Windows.Forms.TextBox();
            this.nazwaFirmyTB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.regonER = new System.Windows.Forms.Label();
            this.krsER = new System.Windows.Forms.Label();
            this.siedzibaER = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pozwoleniaTypUC1 = new NotarisEKW.UserControls.Naglowek.PozwoleniaTypUC();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.daneAdresoweTypUC1);
            this.groupBox1.Controls.Add(this.innyRodzajER);
            this.groupBox1.Controls.Add(this.indentyfikatorTB);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.rodzajTB);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.niePosiadaKRSCB);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.niePosiadaRegonCB);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.krsTB);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.regonTB);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.siedzibaTB);
            this.groupBox1.Controls.Add(this.nazwaFirmyTB);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.regonER);
            this.groupBox1.Controls.Add(this.krsER);
            this.groupBox1.Controls.Add(this.siedzibaER);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.pozwoleniaTypUC1);
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(779, 363);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // daneAdresoweTypUC1
            // 
            this.daneAdresoweTypUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.daneAdresoweTypUC1.Location = new System.Drawing.Point(360, 11);
            this.daneAdresoweTypUC1.Margin = new System.Windows.Forms.Padding(2);
            this.daneAdresoweTypUC1.Name = "daneAdresoweTypUC1";
            this.daneAdresoweTypUC1.Size = new System.Drawing.Size(415, 127);
            this.daneAdresoweTypUC1.TabIndex = 8;
            // 
            // innyRodzajER
            // 
            this.innyRodzajER.AutoSize = true;
            this.innyRodzajER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.innyRodzajER.ForeColor = System.Drawing.Color.Red;
            this.innyRodzajER.Location = new System.Drawing.Point(341, 149);
            this.innyRodzajER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.innyRodzajER.Name = "innyRodzajER";
            this.innyRodzajER.Size = new System.Drawing.Size(20, 29);
            this.innyRodzajER.TabIndex = 200;
            this.innyRodzajER.Tag = "Błędnie wprowadzona wartość!";
            this.innyRodzajER.Text = "!";
            this.innyRodzajER.Visible = false;
            // 
            // indentyfikatorTB
            // 
            this.indentyfikatorTB.Enabled = false;
            this.indentyfikatorTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.indentyfikatorTB.Location = new System.Drawing.Point(90, 180);
            this.indentyfikatorTB.Margin = new System.Windows.Forms.Padding(2);
            this.indentyfikatorTB.MaxLength = 90;
            this.indentyfikatorTB.Name = "indentyfikatorTB";
            this.indentyfikatorTB.Size = new System.Drawing.Size(253, 20);
            this.indentyfikatorTB.TabIndex = 7;
            this.indentyfikatorTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.indentyfikatorTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(2, 182);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 191;
            this.label5.Text = "Identyfikator:";
            // 
            // rodzajTB
            // 
            this.rodzajTB.Enabled = false;
            this.rodzajTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rodzajTB.Location = new System.Drawing.Point(90, 155);
            this.rodzajTB.Margin = new System.Windows.Forms.Padding(2);
            this.rodzajTB.MaxLength = 90;
            this.rodzajTB.Name = "rodzajTB";
            this.rodzajTB.Size = new System.Drawing.Size(253, 20);
            this.rodzajTB.TabIndex = 6;
            this.rodzajTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.rodzajTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(2, 158);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 190;
            this.label4.Text = "Rodzaj:";
            // 
            // niePosiadaKRSCB
            // 
            this.niePosiadaKRSCB.AutoSize = true;
            this.niePosiadaKRSCB.Location = new System.Drawing.Point(328, 117);
            this.niePosiadaKRSCB.Name = "niePosiadaKRSCB";
            this.niePosiadaKRSCB.Size = new System.Drawing.Size(15, 14);
            this.niePosiadaKRSCB.TabIndex = 5;
            this.niePosiadaKRSCB.UseVisualStyleBackColor = true;
            this.niePosiadaKRSCB.CheckedChanged += new System.EventHandler(this.niePosiadaKRSCB_CheckedChanged);
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(206, 116);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(136, 20);
            this.label21.TabIndex = 6;
            this.label21.Text = "nie posiada nr KRS";
            this.label21.Click += new System.EventHandler(this.label21_Click);
            // 
            // niePosiadaRegonCB
            // 
            this.niePosiadaRegonCB.AutoSize = true;
            this.niePosiadaRegonCB.Location = new System.Drawing.Point(328, 88);
            this.niePosiadaRegonCB.Name = "niePosiadaRegonCB";
            this.niePosiadaRegonCB.Size = new System.Drawing.Size(15, 14);
            this.niePosiadaRegonCB.TabIndex = 3;
            this.niePosiadaRegonCB.UseVisualStyleBackColor = true;
            this.niePosiadaRegonCB.CheckedChanged += new System.EventHandler(this.niePosiadaRegonCB_CheckedChanged);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(2, 136);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(131, 22);
            this.label17.TabIndex = 173;
            this.label17.Text = "Inny identyfikator:";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(206, 88);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(136, 17);
            this.label15.TabIndex = 4;
            this.label15.Text = "nie posiada nr REGON";
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // krsTB
            // 
            this.krsTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.krsTB.Location = new System.Drawing.Point(89, 112);
            this.krsTB.Margin = new System.Windows.Forms.Padding(2);
            this.krsTB.MaxLength = 10;
            this.krsTB.Name = "krsTB";
            this.krsTB.Size = new System.Drawing.Size(115, 20);
            this.krsTB.TabIndex = 4;
            this.krsTB.TextChanged += new System.EventHandler(this.TB_NumericLeave);
            this.krsTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.krsTB_KeyPress);
            this.krsTB.Leave += new System.EventHandler(this.regonTB_Leave);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(2, 115);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 18);
            this.label14.TabIndex = 169;
            this.label14.Text = "Numer KRS*:";
            // 
            // regonTB
            // 
            this.regonTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.regonTB.Location = new System.Drawing.Point(89, 86);
            this.regonTB.Margin = new System.Windows.Forms.Padding(2);
            this.regonTB.MaxLength = 14;
            this.regonTB.Name = "regonTB";
            this.regonTB.Size = new System.Drawing.Size(115, 20);
            this.regonTB.TabIndex = 2;
            this.regonTB.TextChanged += new System.EventHandler(this.TB_NumericLeave);
            this.regonTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.regonTB_KeyPress);
            this.regonTB.Leave += new System.EventHandler(this.regonTB_Leave);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(2, 88);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 17);
            this.label13.TabIndex = 166;
            this.label13.Text = "Numer REGON*:";
            // 
            // siedzibaTB
            // 
            this.siedzibaTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.siedzibaTB.Location = new System.Drawing.Point(89, 58);
            this.siedzibaTB.Margin = new System.Windows.Forms.Padding(2);
            this.siedzibaTB.MaxLength = 90;
            this.siedzibaTB.Name = "siedzibaTB";
            this.siedzibaTB.Size = new System.Drawing.Size(254, 20);
            this.siedzibaTB.TabIndex = 1;
            this.siedzibaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.siedzibaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // nazwaFirmyTB
            // 
            this.nazwaFirmyTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaFirmyTB.Location = new System.Drawing.Point(89, 11);
            this.nazwaFirmyTB.Margin = new System.Windows.Forms.Padding(2);
            this.nazwaFirmyTB.MaxLength = 200;
            this.nazwaFirmyTB.Multiline = true;
            this.nazwaFirmyTB.Name = "nazwaFirmyTB";
            this.nazwaFirmyTB.Size = new System.Drawing.Size(254, 43);
            this.nazwaFirmyTB.TabIndex = 0;
            this.nazwaFirmyTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.nazwaFirmyTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 14);
            this.label3.TabIndex = 158;
            this.label3.Text = "Siedziba*:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(3, 15);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 39);
            this.label2.TabIndex = 157;
            this.label2.Text = "Nazwa lub firma*:";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // regonER
            // 
            this.regonER.AutoSize = true;
            this.regonER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regonER.ForeColor = System.Drawing.Color.Red;
            this.regonER.Location = new System.Drawing.Point(341, 81);
            this.regonER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.regonER.Name = "regonER";
            this.regonER.Size = new System.Drawing.Size(20, 29);
            this.regonER.TabIndex = 196;
            this.regonER.Tag = "Błędnie wprowadzona wartość!";
            this.regonER.Text = "!";
            this.regonER.Visible = false;
            // 
            // krsER
            // 
            this.krsER.AutoSize = true;
            this.krsER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.krsER.ForeColor = System.Drawing.Color.Red;
            this.krsER.Location = new System.Drawing.Point(341, 111);
            this.krsER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.krsER.Name = "krsER";
            this.krsER.Size = new System.Drawing.Size(20, 29);
            this.krsER.TabIndex = 197;
            this.krsER.Tag = "Błędnie wprowadzona wartość!";
            this.krsER.Text = "!";
            this.krsER.Visible = false;
            // 
            // siedzibaER
            // 
            this.siedzibaER.AutoSize = true;
            this.siedzibaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siedzibaER.ForeColor = System.Drawing.Color.Red;
            this.siedzibaER.Location = new System.Drawing.Point(341, 54);
            this.siedzibaER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.siedzibaER.Name = "siedzibaER";
            this.siedzibaER.Size = new System.Drawing.Size(20, 29);
            this.siedzibaER.TabIndex = 198;
            this.siedzibaER.Tag = "Błędnie wprowadzona wartość!";
            this.siedzibaER.Text = "!";
            this.siedzibaER.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(341, 13);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 29);
            this.label1.TabIndex = 199;
            this.label1.Tag = "Błędnie wprowadzona wartość!";
            this.label1.Text = "!";
            this.label1.Visible = false;
            // 
            // pozwoleniaTypUC1
            // 
            this.pozwoleniaTypUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.pozwoleniaTypUC1.Location = new System.Drawing.Point(7, 197);
            this.pozwoleniaTypUC1.Margin = new System.Windows.Forms.Padding(2);
            this.pozwoleniaTypUC1.Name = "pozwoleniaTypUC1";
            this.pozwoleniaTypUC1.Size = new System.Drawing.Size(496, 139);
            this.pozwoleniaTypUC1.TabIndex = 9;
            // 
            // WnioskodawcanNieOsobaFizyczna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.groupBox1);
            this.Name = "WnioskodawcanNieOsobaFizyczna";
            this.Size = new System.Drawing.Size(791, 373);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Naglowek.PozwoleniaTypUC pozwoleniaTypUC1;
        private System.Windows.Forms.Label innyRodzajER;
        private System.Windows.Forms.TextBox indentyfikatorTB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox rodzajTB;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox niePosiadaKRSCB;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox niePosiadaRegonCB;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox krsTB;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox regonTB;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox siedzibaTB;
        private System.Windows.Forms.TextBox nazwaFirmyTB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label regonER;
        private System.Windows.Forms.Label krsER;
        private System.Windows.Forms.Label siedzibaER;
        private System.Windows.Forms.Label label1;
        private Naglowek.DaneAdresoweTypUC daneAdresoweTypUC1;
    }
}
