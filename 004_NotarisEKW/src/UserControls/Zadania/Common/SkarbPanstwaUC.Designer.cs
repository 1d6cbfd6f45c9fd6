namespace NotarisEKW.UserControls.Zadania.Common
{
    partial class SkarbPanstwaUC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.rolaTB = new System.Windows.Forms.TextBox();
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
            this.regonER = new System.Windows.Forms.Label();
            this.krsER = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.rolaTB);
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
            this.groupBox1.Controls.Add(this.regonER);
            this.groupBox1.Controls.Add(this.krsER);
            this.groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1047, 257);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Skarb Państwa";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "ORGAN REPREZENTUJĄCY SKARB PAŃSTWA",
            "OSOBA PRAWNA,KTÓREJ POWIERZONO WYKONYWANIE PRAW SKARBU PAŃSTWA",
            "PAŃSTWOWA JEDNOSTKA ORGANIZACYJNA NIEPOSIADAJĄCA OSOBOWOŚCI PRAWNEJ,KTÓREJ ODDANO NIERUCHOMOŚĆ W TRWAŁY ZARZĄD ",
            "PAŃSTWOWA JEDNOSTKA ORGANIZACYJNA NIEPOSIADAJĄCA OSOBOWOŚCI PRAWNEJ,KTÓREJ ODDANO NIERUCHOMOŚĆ W ZARZĄD "});
            this.comboBox1.Location = new System.Drawing.Point(6, 219);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(1035, 24);
            this.comboBox1.TabIndex = 210;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // rolaTB
            // 
            this.rolaTB.Location = new System.Drawing.Point(134, 167);
            this.rolaTB.Margin = new System.Windows.Forms.Padding(4);
            this.rolaTB.MaxLength = 200;
            this.rolaTB.Multiline = true;
            this.rolaTB.Name = "rolaTB";
            this.rolaTB.Size = new System.Drawing.Size(469, 45);
            this.rolaTB.TabIndex = 4;
            this.rolaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.rolaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(16, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 17);
            this.label4.TabIndex = 204;
            this.label4.Text = "Rola instytucji:";
            // 
            // krsTB
            // 
            this.krsTB.Location = new System.Drawing.Point(134, 135);
            this.krsTB.Margin = new System.Windows.Forms.Padding(4);
            this.krsTB.MaxLength = 10;
            this.krsTB.Name = "krsTB";
            this.krsTB.Size = new System.Drawing.Size(469, 22);
            this.krsTB.TabIndex = 3;
            this.krsTB.TextChanged += new System.EventHandler(this.TB_NumericLeave);
            this.krsTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.krsTB_KeyPress);
            this.krsTB.Leave += new System.EventHandler(this.krsTB_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(16, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 17);
            this.label3.TabIndex = 202;
            this.label3.Text = "KRS:";
            // 
            // regonTB
            // 
            this.regonTB.Location = new System.Drawing.Point(134, 103);
            this.regonTB.Margin = new System.Windows.Forms.Padding(4);
            this.regonTB.MaxLength = 14;
            this.regonTB.Name = "regonTB";
            this.regonTB.Size = new System.Drawing.Size(469, 22);
            this.regonTB.TabIndex = 2;
            this.regonTB.TextChanged += new System.EventHandler(this.TB_NumericLeave);
            this.regonTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.krsTB_KeyPress);
            this.regonTB.Leave += new System.EventHandler(this.krsTB_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(16, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 17);
            this.label2.TabIndex = 200;
            this.label2.Text = "Numer REGON:";
            // 
            // siedzibaTB
            // 
            this.siedzibaTB.Location = new System.Drawing.Point(134, 71);
            this.siedzibaTB.Margin = new System.Windows.Forms.Padding(4);
            this.siedzibaTB.MaxLength = 90;
            this.siedzibaTB.Name = "siedzibaTB";
            this.siedzibaTB.Size = new System.Drawing.Size(469, 22);
            this.siedzibaTB.TabIndex = 1;
            this.siedzibaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.siedzibaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(16, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 17);
            this.label1.TabIndex = 198;
            this.label1.Text = "Siedziba*:";
            // 
            // nazwaTB
            // 
            this.nazwaTB.Location = new System.Drawing.Point(134, 18);
            this.nazwaTB.Margin = new System.Windows.Forms.Padding(4);
            this.nazwaTB.MaxLength = 200;
            this.nazwaTB.Multiline = true;
            this.nazwaTB.Name = "nazwaTB";
            this.nazwaTB.Size = new System.Drawing.Size(469, 45);
            this.nazwaTB.TabIndex = 0;
            this.nazwaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.nazwaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(16, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 17);
            this.label5.TabIndex = 196;
            this.label5.Text = "Nazwa*:";
            // 
            // nazwaER
            // 
            this.nazwaER.AutoSize = true;
            this.nazwaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nazwaER.ForeColor = System.Drawing.Color.Red;
            this.nazwaER.Location = new System.Drawing.Point(599, 18);
            this.nazwaER.Name = "nazwaER";
            this.nazwaER.Size = new System.Drawing.Size(24, 36);
            this.nazwaER.TabIndex = 206;
            this.nazwaER.Tag = "Błędnie wprowadzona wartość!";
            this.nazwaER.Text = "!";
            this.nazwaER.Visible = false;
            // 
            // siedzibaER
            // 
            this.siedzibaER.AutoSize = true;
            this.siedzibaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siedzibaER.ForeColor = System.Drawing.Color.Red;
            this.siedzibaER.Location = new System.Drawing.Point(599, 63);
            this.siedzibaER.Name = "siedzibaER";
            this.siedzibaER.Size = new System.Drawing.Size(24, 36);
            this.siedzibaER.TabIndex = 207;
            this.siedzibaER.Tag = "Błędnie wprowadzona wartość!";
            this.siedzibaER.Text = "!";
            this.siedzibaER.Visible = false;
            // 
            // regonER
            // 
            this.regonER.AutoSize = true;
            this.regonER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regonER.ForeColor = System.Drawing.Color.Red;
            this.regonER.Location = new System.Drawing.Point(599, 97);
            this.regonER.Name = "regonER";
            this.regonER.Size = new System.Drawing.Size(24, 36);
            this.regonER.TabIndex = 208;
            this.regonER.Tag = "Błędnie wprowadzona wartość!";
            this.regonER.Text = "!";
            this.regonER.Visible = false;
            // 
            // krsER
            // 
            this.krsER.AutoSize = true;
            this.krsER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.krsER.ForeColor = System.Drawing.Color.Red;
            this.krsER.Location = new System.Drawing.Point(599, 129);
            this.krsER.Name = "krsER";
            this.krsER.Size = new System.Drawing.Size(24, 36);
            this.krsER.TabIndex = 209;
            this.krsER.Tag = "Błędnie wprowadzona wartość!";
            this.krsER.Text = "!";
            this.krsER.Visible = false;
            // 
            // SkarbPanstwaUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SkarbPanstwaUC";
            this.Size = new System.Drawing.Size(1085, 268);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox rolaTB;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox krsTB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox regonTB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox siedzibaTB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox nazwaTB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label nazwaER;
        private System.Windows.Forms.Label siedzibaER;
        private System.Windows.Forms.Label regonER;
        private System.Windows.Forms.Label krsER;
        private System.Windows.Forms.ComboBox comboBox1;
    }
}
