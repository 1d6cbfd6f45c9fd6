namespace NotarisEKW.UserControls.Zadania.Common
{
    partial class UsytuowanieNieruchomosciUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsytuowanieNieruchomosciUC));
            this.usunBT = new System.Windows.Forms.Button();
            this.edytujBT = new System.Windows.Forms.Button();
            this.dodajBT = new System.Windows.Forms.Button();
            this.listaLV = new System.Windows.Forms.ListView();
            this.label2 = new System.Windows.Forms.Label();
            this.dzialkaTB = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.obrebTB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.anulujBT = new System.Windows.Forms.Button();
            this.numerKWTypPodstawowyUC1 = new NotarisEKW.UserControls.Zadania.Common.NumerKWTypPodstawowyUC();
            this.kwRB = new System.Windows.Forms.RadioButton();
            this.obKW = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.obrebER = new System.Windows.Forms.Label();
            this.numerER = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // usunBT
            // 
            this.usunBT.ForeColor = System.Drawing.Color.Black;
            this.usunBT.Location = new System.Drawing.Point(542, 91);
            this.usunBT.Margin = new System.Windows.Forms.Padding(2);
            this.usunBT.Name = "usunBT";
            this.usunBT.Size = new System.Drawing.Size(52, 24);
            this.usunBT.TabIndex = 10;
            this.usunBT.Text = "Usun";
            this.usunBT.UseVisualStyleBackColor = true;
            this.usunBT.Click += new System.EventHandler(this.usunBT_Click);
            // 
            // edytujBT
            // 
            this.edytujBT.ForeColor = System.Drawing.Color.Black;
            this.edytujBT.Location = new System.Drawing.Point(542, 63);
            this.edytujBT.Margin = new System.Windows.Forms.Padding(2);
            this.edytujBT.Name = "edytujBT";
            this.edytujBT.Size = new System.Drawing.Size(52, 24);
            this.edytujBT.TabIndex = 9;
            this.edytujBT.Text = "Edytuj";
            this.edytujBT.UseVisualStyleBackColor = true;
            this.edytujBT.Click += new System.EventHandler(this.edytujBT_Click);
            // 
            // dodajBT
            // 
            this.dodajBT.ForeColor = System.Drawing.Color.Black;
            this.dodajBT.Location = new System.Drawing.Point(485, 36);
            this.dodajBT.Margin = new System.Windows.Forms.Padding(2);
            this.dodajBT.Name = "dodajBT";
            this.dodajBT.Size = new System.Drawing.Size(52, 24);
            this.dodajBT.TabIndex = 6;
            this.dodajBT.Text = "Dodaj";
            this.dodajBT.UseVisualStyleBackColor = true;
            this.dodajBT.Click += new System.EventHandler(this.dodajBT_Click);
            // 
            // listaLV
            // 
            this.listaLV.Location = new System.Drawing.Point(5, 62);
            this.listaLV.Name = "listaLV";
            this.listaLV.Size = new System.Drawing.Size(534, 63);
            this.listaLV.TabIndex = 8;
            this.listaLV.UseCompatibleStateImageBehavior = false;
            this.listaLV.View = System.Windows.Forms.View.List;
            this.listaLV.DoubleClick += new System.EventHandler(this.listaLV_DoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(26, 17);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 142;
            this.label2.Text = "Numer KW:";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // dzialkaTB
            // 
            this.dzialkaTB.Location = new System.Drawing.Point(279, 38);
            this.dzialkaTB.Margin = new System.Windows.Forms.Padding(2);
            this.dzialkaTB.MaxLength = 50;
            this.dzialkaTB.Name = "dzialkaTB";
            this.dzialkaTB.Size = new System.Drawing.Size(181, 20);
            this.dzialkaTB.TabIndex = 5;
            this.dzialkaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.dzialkaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(204, 42);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 146;
            this.label6.Text = "Numer działki:";
            // 
            // obrebTB
            // 
            this.obrebTB.Location = new System.Drawing.Point(110, 38);
            this.obrebTB.Margin = new System.Windows.Forms.Padding(2);
            this.obrebTB.MaxLength = 20;
            this.obrebTB.Name = "obrebTB";
            this.obrebTB.Size = new System.Drawing.Size(75, 20);
            this.obrebTB.TabIndex = 4;
            this.obrebTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.obrebTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(26, 41);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 144;
            this.label5.Text = "Numer obrębu :";
            // 
            // anulujBT
            // 
            this.anulujBT.ForeColor = System.Drawing.Color.Black;
            this.anulujBT.Location = new System.Drawing.Point(542, 36);
            this.anulujBT.Margin = new System.Windows.Forms.Padding(2);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(52, 24);
            this.anulujBT.TabIndex = 7;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // numerKWTypPodstawowyUC1
            // 
            this.numerKWTypPodstawowyUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.numerKWTypPodstawowyUC1.ForeColor = System.Drawing.Color.Black;
            this.numerKWTypPodstawowyUC1.Location = new System.Drawing.Point(106, 11);
            this.numerKWTypPodstawowyUC1.Name = "numerKWTypPodstawowyUC1";
            this.numerKWTypPodstawowyUC1.Size = new System.Drawing.Size(489, 22);
            this.numerKWTypPodstawowyUC1.TabIndex = 3;
            // 
            // kwRB
            // 
            this.kwRB.AutoSize = true;
            this.kwRB.Location = new System.Drawing.Point(11, 17);
            this.kwRB.Margin = new System.Windows.Forms.Padding(2);
            this.kwRB.Name = "kwRB";
            this.kwRB.Size = new System.Drawing.Size(14, 13);
            this.kwRB.TabIndex = 150;
            this.kwRB.TabStop = true;
            this.kwRB.UseVisualStyleBackColor = true;
            this.kwRB.CheckedChanged += new System.EventHandler(this.kwRB_CheckedChanged);
            // 
            // obKW
            // 
            this.obKW.AutoSize = true;
            this.obKW.Location = new System.Drawing.Point(11, 41);
            this.obKW.Margin = new System.Windows.Forms.Padding(2);
            this.obKW.Name = "obKW";
            this.obKW.Size = new System.Drawing.Size(14, 13);
            this.obKW.TabIndex = 151;
            this.obKW.TabStop = true;
            this.obKW.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.kwRB);
            this.groupBox1.Controls.Add(this.usunBT);
            this.groupBox1.Controls.Add(this.anulujBT);
            this.groupBox1.Controls.Add(this.edytujBT);
            this.groupBox1.Controls.Add(this.obKW);
            this.groupBox1.Controls.Add(this.listaLV);
            this.groupBox1.Controls.Add(this.dzialkaTB);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dodajBT);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.obrebTB);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.numerKWTypPodstawowyUC1);
            this.groupBox1.Controls.Add(this.obrebER);
            this.groupBox1.Controls.Add(this.numerER);
            this.groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(600, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // obrebER
            // 
            this.obrebER.AutoSize = true;
            this.obrebER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.obrebER.ForeColor = System.Drawing.Color.Red;
            this.obrebER.Location = new System.Drawing.Point(184, 33);
            this.obrebER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.obrebER.Name = "obrebER";
            this.obrebER.Size = new System.Drawing.Size(20, 29);
            this.obrebER.TabIndex = 189;
            this.obrebER.Tag = "Błędnie wprowadzona wartość!";
            this.obrebER.Text = "!";
            this.obrebER.Visible = false;
            // 
            // numerER
            // 
            this.numerER.AutoSize = true;
            this.numerER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numerER.ForeColor = System.Drawing.Color.Red;
            this.numerER.Location = new System.Drawing.Point(458, 33);
            this.numerER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.numerER.Name = "numerER";
            this.numerER.Size = new System.Drawing.Size(20, 29);
            this.numerER.TabIndex = 190;
            this.numerER.Tag = "Błędnie wprowadzona wartość!";
            this.numerER.Text = "!";
            this.numerER.Visible = false;
            // 
            // UsytuowanieNieruchomosciUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.groupBox1);
            this.Name = "UsytuowanieNieruchomosciUC";
            this.Size = new System.Drawing.Size(608, 138);
            this.Load += new System.EventHandler(this.UsytuowanieNieruchomosciUC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button usunBT;
        private System.Windows.Forms.Button edytujBT;
        private System.Windows.Forms.Button dodajBT;
        private System.Windows.Forms.ListView listaLV;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox dzialkaTB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox obrebTB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button anulujBT;
        private NumerKWTypPodstawowyUC numerKWTypPodstawowyUC1;
        private System.Windows.Forms.RadioButton kwRB;
        private System.Windows.Forms.RadioButton obKW;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label obrebER;
        private System.Windows.Forms.Label numerER;
    }
}
