namespace NotarisEKW.UserControls.Naglowek
{
    partial class PelnomocnikNieOsobaUS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.krsTB = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.krsER = new System.Windows.Forms.Label();
            this.regonTB = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.siedzibaTB = new System.Windows.Forms.TextBox();
            this.nazwaFirmyTB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.regonER = new System.Windows.Forms.Label();
            this.siedzibaER = new System.Windows.Forms.Label();
            this.nazwaER = new System.Windows.Forms.Label();
            this.daneAdresoweTypUC1 = new NotarisEKW.UserControls.Naglowek.DaneAdresoweTypUC();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.krsTB);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.krsER);
            this.groupBox1.Controls.Add(this.regonTB);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.siedzibaTB);
            this.groupBox1.Controls.Add(this.nazwaFirmyTB);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.regonER);
            this.groupBox1.Controls.Add(this.siedzibaER);
            this.groupBox1.Controls.Add(this.nazwaER);
            this.groupBox1.Controls.Add(this.daneAdresoweTypUC1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(425, 286);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            //
            // krsTB
            //
            this.krsTB.Location = new System.Drawing.Point(110, 134);
            this.krsTB.Margin = new System.Windows.Forms.Padding(2);
            this.krsTB.MaxLength = 10;
            this.krsTB.Name = "krsTB";
            this.krsTB.Size = new System.Drawing.Size(291, 20);
            this.krsTB.TabIndex = 3;
            this.krsTB.TextChanged += new System.EventHandler(this.TB_NumericLeave);
            this.krsTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numerTB_KeyPress);
            this.krsTB.Leave += new System.EventHandler(this.krsTB_Leave);
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label14.Location = new System.Drawing.Point(7, 134);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.MaximumSize = new System.Drawing.Size(218, 0);
            this.label14.MinimumSize = new System.Drawing.Size(202, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(202, 13);
            this.label14.TabIndex = 209;
            this.label14.Text = "Numer KRS:";
            //
            // krsER
            //
            this.krsER.AutoSize = true;
            this.krsER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.krsER.ForeColor = System.Drawing.Color.Red;
            this.krsER.Location = new System.Drawing.Point(404, 130);
            this.krsER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.krsER.Name = "krsER";
            this.krsER.Size = new System.Drawing.Size(20, 29);
            this.krsER.TabIndex = 211;
            this.krsER.Tag = "Błędnie wprowadzona wartość!";
            this.krsER.Text = "!";
            this.krsER.Visible = false;
            //
            // regonTB
            //
            this.regonTB.Location = new System.Drawing.Point(110, 108);
            this.regonTB.Margin = new System.Windows.Forms.Padding(2);
            this.regonTB.MaxLength = 14;
            this.regonTB.Name = "regonTB";
            this.regonTB.Size = new System.Drawing.Size(291, 20);
            this.regonTB.TabIndex = 2;
            this.regonTB.TextChanged += new System.EventHandler(this.TB_NumericLeave);
            this.regonTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numerTB_KeyPress);
            this.regonTB.Leave += new System.EventHandler(this.krsTB_Leave);
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label13.Location = new System.Drawing.Point(7, 110);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.MaximumSize = new System.Drawing.Size(218, 0);
            this.label13.MinimumSize = new System.Drawing.Size(202, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(202, 13);
            this.label13.TabIndex = 202;
            this.label13.Text = "Numer REGON:";
            //
            // siedzibaTB
            //
            this.siedzibaTB.Location = new System.Drawing.Point(110, 84);
            this.siedzibaTB.Margin = new System.Windows.Forms.Padding(2);
            this.siedzibaTB.MaxLength = 90;
            this.siedzibaTB.Name = "siedzibaTB";
            this.siedzibaTB.Size = new System.Drawing.Size(291, 20);
            this.siedzibaTB.TabIndex = 1;
            this.siedzibaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.siedzibaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            //
            // nazwaFirmyTB
            //
            this.nazwaFirmyTB.Location = new System.Drawing.Point(110, 11);
            this.nazwaFirmyTB.Margin = new System.Windows.Forms.Padding(2);
            this.nazwaFirmyTB.MaxLength = 200;
            this.nazwaFirmyTB.Multiline = true;
            this.nazwaFirmyTB.Name = "nazwaFirmyTB";
            this.nazwaFirmyTB.Size = new System.Drawing.Size(291, 70);
            this.nazwaFirmyTB.TabIndex = 0;
            this.nazwaFirmyTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.nazwaFirmyTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label3.Location = new System.Drawing.Point(7, 84);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 201;
            this.label3.Text = "Siedziba*:";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label2.Location = new System.Drawing.Point(7, 11);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 200;
            this.label2.Text = "Nazwa lub firma*:";
            //
            // regonER
            //
            this.regonER.AutoSize = true;
            this.regonER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regonER.ForeColor = System.Drawing.Color.Red;
            this.regonER.Location = new System.Drawing.Point(404, 105);
            this.regonER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.regonER.Name = "regonER";
            this.regonER.Size = new System.Drawing.Size(20, 29);
            this.regonER.TabIndex = 206;
            this.regonER.Tag = "Błędnie wprowadzona wartość!";
            this.regonER.Text = "!";
            this.regonER.Visible = false;
            //
            // siedzibaER
            //
            this.siedzibaER.AutoSize = true;
            this.siedzibaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siedzibaER.ForeColor = System.Drawing.Color.Red;
            this.siedzibaER.Location = new System.Drawing.Point(404, 80);
            this.siedzibaER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.siedzibaER.Name = "siedzibaER";
            this.siedzibaER.Size = new System.Drawing.Size(20, 29);
            this.siedzibaER.TabIndex = 207;
            this.siedzibaER.Tag = "Błędnie wprowadzona wartość!";
            this.siedzibaER.Text = "!";
            this.siedzibaER.Visible = false;
            //
            // nazwaER
            //
            this.nazwaER.AutoSize = true;
            this.nazwaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nazwaER.ForeColor = System.Drawing.Color.Red;
            this.nazwaER.Location = new System.Drawing.Point(404, 17);
            this.nazwaER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.nazwaER.Name = "nazwaER";
            this.nazwaER.Size = new System.Drawing.Size(20, 29);
            this.nazwaER.TabIndex = 208;
            this.nazwaER.Tag = "Błędnie wprowadzona wartość!";
            this.nazwaER.Text = "!";
            this.nazwaER.Visible = false;
            //
            // daneAdresoweTypUC1
            //
            this.daneAdresoweTypUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.daneAdresoweTypUC1.Location = new System.Drawing.Point(9, 156);
            this.daneAdresoweTypUC1.Margin = new System.Windows.Forms.Padding(2);
            this.daneAdresoweTypUC1.Name = "daneAdresoweTypUC1";
            this.daneAdresoweTypUC1.Size = new System.Drawing.Size(412, 129);
            this.daneAdresoweTypUC1.TabIndex = 5;
            //
            // PelnomocnikNieOsobaUS
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "PelnomocnikNieOsobaUS";
            this.Size = new System.Drawing.Size(436, 295);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DaneAdresoweTypUC daneAdresoweTypUC1;
        private System.Windows.Forms.TextBox regonTB;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox siedzibaTB;
        private System.Windows.Forms.TextBox nazwaFirmyTB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label regonER;
        private System.Windows.Forms.Label siedzibaER;
        private System.Windows.Forms.Label nazwaER;
        private System.Windows.Forms.TextBox krsTB;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label krsER;
    }
}
