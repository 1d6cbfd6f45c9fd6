namespace NotarisEKW.Dialogs.Zadania
{
    partial class DokumentPodstawaOznaczeniaFRM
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DokumentPodstawaOznaczeniaFRM));
            this.zapiszBT = new System.Windows.Forms.Button();
            this.anulujBT = new System.Windows.Forms.Button();
            this.siedzibaTB = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nazwaTB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.polozenieDokumentuUC1 = new NotarisEKW.UserControls.Zadania.Common.PolozenieDokumentuUC();
            this.dataDTP = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.slownikCB = new System.Windows.Forms.ComboBox();
            this.podstawaTB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.podstawaER = new System.Windows.Forms.Label();
            this.nazwaER = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // zapiszBT
            // 
            this.zapiszBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zapiszBT.Location = new System.Drawing.Point(644, 355);
            this.zapiszBT.Margin = new System.Windows.Forms.Padding(2);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new System.Drawing.Size(80, 34);
            this.zapiszBT.TabIndex = 7;
            this.zapiszBT.Text = "Zapisz";
            this.zapiszBT.UseVisualStyleBackColor = true;
            this.zapiszBT.Click += new System.EventHandler(this.zapiszBT_Click);
            // 
            // anulujBT
            // 
            this.anulujBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.anulujBT.Location = new System.Drawing.Point(17, 355);
            this.anulujBT.Margin = new System.Windows.Forms.Padding(2);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(80, 34);
            this.anulujBT.TabIndex = 6;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // siedzibaTB
            // 
            this.siedzibaTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.siedzibaTB.Location = new System.Drawing.Point(204, 237);
            this.siedzibaTB.MaxLength = 90;
            this.siedzibaTB.Name = "siedzibaTB";
            this.siedzibaTB.Size = new System.Drawing.Size(567, 22);
            this.siedzibaTB.TabIndex = 4;
            this.siedzibaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.siedzibaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(8, 237);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 16);
            this.label8.TabIndex = 202;
            this.label8.Text = "Siedziba organu: ";
            // 
            // nazwaTB
            // 
            this.nazwaTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaTB.Location = new System.Drawing.Point(204, 159);
            this.nazwaTB.MaxLength = 2000;
            this.nazwaTB.Multiline = true;
            this.nazwaTB.Name = "nazwaTB";
            this.nazwaTB.Size = new System.Drawing.Size(567, 60);
            this.nazwaTB.TabIndex = 3;
            this.nazwaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.nazwaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(7, 169);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 16);
            this.label3.TabIndex = 200;
            this.label3.Text = "Nazwa organu*: ";
            // 
            // polozenieDokumentuUC1
            // 
            this.polozenieDokumentuUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.polozenieDokumentuUC1.Location = new System.Drawing.Point(10, 266);
            this.polozenieDokumentuUC1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.polozenieDokumentuUC1.Name = "polozenieDokumentuUC1";
            this.polozenieDokumentuUC1.Size = new System.Drawing.Size(662, 83);
            this.polozenieDokumentuUC1.TabIndex = 5;
            // 
            // dataDTP
            // 
            this.dataDTP.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataDTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataDTP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataDTP.Location = new System.Drawing.Point(204, 116);
            this.dataDTP.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dataDTP.Name = "dataDTP";
            this.dataDTP.Size = new System.Drawing.Size(114, 23);
            this.dataDTP.TabIndex = 2;
            this.dataDTP.Value = new System.DateTime(2025, 12, 31, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(8, 116);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 16);
            this.label2.TabIndex = 197;
            this.label2.Text = "Data sporządzenia*: ";
            // 
            // slownikCB
            // 
            this.slownikCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.slownikCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.slownikCB.FormattingEnabled = true;
            this.slownikCB.Items.AddRange(new object[] {
            "",
            "INNY DOKUMENT EWIDENCJI GRUNTÓW I BUDYNKÓW",
            "OŚWIADCZENIE WNIOSKODAWCY OBEJMUJĄCE DANE DOTYCZĄCE BUDYNKU",
            "WYCIĄG Z WYKAZU ZMIAN GRUNTOWYCH",
            "WYPIS Z KARTOTEKI BUDYNKÓW",
            "WYPIS Z KARTOTEKI LOKALI",
            "WYPIS Z REJESTRU BUDYNKÓW",
            "WYPIS Z REJESTRU GRUNTÓW",
            "WYPIS Z REJESTRU LOKALI",
            "WYRYS Z MAPY EWIDENCYJNEJ",
            "ZAŚWIADCZENIE SPÓŁDZIELNI MIESZKANIOWEJ O POŁOŻENIU I POWIERZCHNI DOMU",
            "ZAŚWIADCZENIE SPÓŁDZIELNI MIESZKANIOWEJ O POŁOŻENIU I POWIERZCHNI LOKALU"});
            this.slownikCB.Location = new System.Drawing.Point(204, 12);
            this.slownikCB.Name = "slownikCB";
            this.slownikCB.Size = new System.Drawing.Size(567, 21);
            this.slownikCB.TabIndex = 1;
            this.slownikCB.SelectedIndexChanged += new System.EventHandler(this.slownikCB_SelectedIndexChanged);
            // 
            // podstawaTB
            // 
            this.podstawaTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.podstawaTB.Location = new System.Drawing.Point(204, 39);
            this.podstawaTB.MaxLength = 800;
            this.podstawaTB.Multiline = true;
            this.podstawaTB.Name = "podstawaTB";
            this.podstawaTB.Size = new System.Drawing.Size(567, 71);
            this.podstawaTB.TabIndex = 0;
            this.podstawaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.podstawaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(7, 9);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(155, 60);
            this.label5.TabIndex = 192;
            this.label5.Text = "Podstawa oznaczenia*: ";
            // 
            // podstawaER
            // 
            this.podstawaER.AutoSize = true;
            this.podstawaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.podstawaER.ForeColor = System.Drawing.Color.Red;
            this.podstawaER.Location = new System.Drawing.Point(770, 35);
            this.podstawaER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.podstawaER.Name = "podstawaER";
            this.podstawaER.Size = new System.Drawing.Size(20, 29);
            this.podstawaER.TabIndex = 216;
            this.podstawaER.Tag = "Błędnie wprowadzona wartość!";
            this.podstawaER.Text = "!";
            this.podstawaER.Visible = false;
            // 
            // nazwaER
            // 
            this.nazwaER.AutoSize = true;
            this.nazwaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nazwaER.ForeColor = System.Drawing.Color.Red;
            this.nazwaER.Location = new System.Drawing.Point(774, 154);
            this.nazwaER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.nazwaER.Name = "nazwaER";
            this.nazwaER.Size = new System.Drawing.Size(20, 29);
            this.nazwaER.TabIndex = 217;
            this.nazwaER.Tag = "Błędnie wprowadzona wartość!";
            this.nazwaER.Text = "!";
            this.nazwaER.Visible = false;
            // 
            // DokumentPodstawaOznaczeniaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ClientSize = new System.Drawing.Size(800, 396);
            this.Controls.Add(this.nazwaER);
            this.Controls.Add(this.podstawaER);
            this.Controls.Add(this.siedzibaTB);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.nazwaTB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.polozenieDokumentuUC1);
            this.Controls.Add(this.dataDTP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.slownikCB);
            this.Controls.Add(this.podstawaTB);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.zapiszBT);
            this.Controls.Add(this.anulujBT);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DokumentPodstawaOznaczeniaFRM";
            this.Text = "Dokument Podstawa Oznaczenia";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button zapiszBT;
        private System.Windows.Forms.Button anulujBT;
        private System.Windows.Forms.TextBox siedzibaTB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox nazwaTB;
        private System.Windows.Forms.Label label3;
        private UserControls.Zadania.Common.PolozenieDokumentuUC polozenieDokumentuUC1;
        private System.Windows.Forms.DateTimePicker dataDTP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox slownikCB;
        private System.Windows.Forms.TextBox podstawaTB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label podstawaER;
        private System.Windows.Forms.Label nazwaER;
    }
}
