namespace NotarisEKW.Dialogs
{
    partial class ZadanieRodzaj53FRM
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZadanieRodzaj53FRM));
            this.anulujBT = new System.Windows.Forms.Button();
            this.zapiszBT = new System.Windows.Forms.Button();
            this.DzKWRB = new System.Windows.Forms.RadioButton();
            this.kwRB = new System.Windows.Forms.RadioButton();
            this.trescIITB = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.trescSPTB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numerKWTypPodstawowyUC1 = new NotarisEKW.UserControls.Zadania.Common.NumerKWTypPodstawowyUC();
            this.pozycjaDzKWTypPodstawowyUC1 = new NotarisEKW.UserControls.Zadania.Common.PozycjaDzKWTypPodstawowyUC();
            this.SPER = new System.Windows.Forms.Label();
            this.IIER = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // anulujBT
            // 
            this.anulujBT.Location = new System.Drawing.Point(13, 426);
            this.anulujBT.Margin = new System.Windows.Forms.Padding(4);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(165, 41);
            this.anulujBT.TabIndex = 6;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // zapiszBT
            // 
            this.zapiszBT.Location = new System.Drawing.Point(901, 426);
            this.zapiszBT.Margin = new System.Windows.Forms.Padding(4);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new System.Drawing.Size(165, 41);
            this.zapiszBT.TabIndex = 7;
            this.zapiszBT.Text = "Zapisz i zakończ";
            this.zapiszBT.UseVisualStyleBackColor = true;
            this.zapiszBT.Click += new System.EventHandler(this.zapiszBT_Click);
            // 
            // DzKWRB
            // 
            this.DzKWRB.AutoSize = true;
            this.DzKWRB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DzKWRB.Location = new System.Drawing.Point(24, 58);
            this.DzKWRB.Margin = new System.Windows.Forms.Padding(4);
            this.DzKWRB.Name = "DzKWRB";
            this.DzKWRB.Size = new System.Drawing.Size(247, 21);
            this.DzKWRB.TabIndex = 44;
            this.DzKWRB.Text = "zakładanej we wniosku o numerze:";
            this.DzKWRB.UseVisualStyleBackColor = true;
            // 
            // kwRB
            // 
            this.kwRB.AutoSize = true;
            this.kwRB.Checked = true;
            this.kwRB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kwRB.Location = new System.Drawing.Point(24, 13);
            this.kwRB.Margin = new System.Windows.Forms.Padding(4);
            this.kwRB.Name = "kwRB";
            this.kwRB.Size = new System.Drawing.Size(104, 21);
            this.kwRB.TabIndex = 43;
            this.kwRB.TabStop = true;
            this.kwRB.Text = " o numerze:";
            this.kwRB.UseVisualStyleBackColor = true;
            this.kwRB.CheckedChanged += new System.EventHandler(this.kwRB_CheckedChanged);
            // 
            // trescIITB
            // 
            this.trescIITB.Location = new System.Drawing.Point(123, 296);
            this.trescIITB.Margin = new System.Windows.Forms.Padding(4);
            this.trescIITB.MaxLength = 5000;
            this.trescIITB.Multiline = true;
            this.trescIITB.Name = "trescIITB";
            this.trescIITB.Size = new System.Drawing.Size(892, 122);
            this.trescIITB.TabIndex = 5;
            this.trescIITB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.trescIITB.TextChanged += new System.EventHandler(this.TB_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 299);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 17);
            this.label6.TabIndex = 41;
            this.label6.Text = "Treść żądania:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(20, 267);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(174, 17);
            this.label7.TabIndex = 4;
            this.label7.Text = "Wnoszę o wpis w dziale II: ";
            // 
            // trescSPTB
            // 
            this.trescSPTB.Location = new System.Drawing.Point(123, 135);
            this.trescSPTB.Margin = new System.Windows.Forms.Padding(4);
            this.trescSPTB.MaxLength = 5000;
            this.trescSPTB.Multiline = true;
            this.trescSPTB.Name = "trescSPTB";
            this.trescSPTB.Size = new System.Drawing.Size(892, 128);
            this.trescSPTB.TabIndex = 3;
            this.trescSPTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.trescSPTB.TextChanged += new System.EventHandler(this.TB_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 17);
            this.label3.TabIndex = 38;
            this.label3.Text = "Treść żądania:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(190, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Wnoszę o wpis w dziale I-SP:";
            // 
            // numerKWTypPodstawowyUC1
            // 
            this.numerKWTypPodstawowyUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.numerKWTypPodstawowyUC1.Location = new System.Drawing.Point(363, 13);
            this.numerKWTypPodstawowyUC1.Margin = new System.Windows.Forms.Padding(4);
            this.numerKWTypPodstawowyUC1.Name = "numerKWTypPodstawowyUC1";
            this.numerKWTypPodstawowyUC1.Size = new System.Drawing.Size(666, 37);
            this.numerKWTypPodstawowyUC1.TabIndex = 0;
            // 
            // pozycjaDzKWTypPodstawowyUC1
            // 
            this.pozycjaDzKWTypPodstawowyUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.pozycjaDzKWTypPodstawowyUC1.Enabled = false;
            this.pozycjaDzKWTypPodstawowyUC1.Location = new System.Drawing.Point(288, 58);
            this.pozycjaDzKWTypPodstawowyUC1.Margin = new System.Windows.Forms.Padding(4);
            this.pozycjaDzKWTypPodstawowyUC1.Name = "pozycjaDzKWTypPodstawowyUC1";
            this.pozycjaDzKWTypPodstawowyUC1.Size = new System.Drawing.Size(741, 34);
            this.pozycjaDzKWTypPodstawowyUC1.TabIndex = 1;
            // 
            // SPER
            // 
            this.SPER.AutoSize = true;
            this.SPER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SPER.ForeColor = System.Drawing.Color.Red;
            this.SPER.Location = new System.Drawing.Point(1022, 135);
            this.SPER.Name = "SPER";
            this.SPER.Size = new System.Drawing.Size(24, 36);
            this.SPER.TabIndex = 174;
            this.SPER.Tag = "Błędnie wprowadzona wartość!";
            this.SPER.Text = "!";
            this.SPER.Visible = false;
            // 
            // IIER
            // 
            this.IIER.AutoSize = true;
            this.IIER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IIER.ForeColor = System.Drawing.Color.Red;
            this.IIER.Location = new System.Drawing.Point(1022, 296);
            this.IIER.Name = "IIER";
            this.IIER.Size = new System.Drawing.Size(24, 36);
            this.IIER.TabIndex = 175;
            this.IIER.Tag = "Błędnie wprowadzona wartość!";
            this.IIER.Text = "!";
            this.IIER.Visible = false;
            // 
            // ZadanieRodzaj53FRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ClientSize = new System.Drawing.Size(1073, 477);
            this.Controls.Add(this.IIER);
            this.Controls.Add(this.SPER);
            this.Controls.Add(this.DzKWRB);
            this.Controls.Add(this.kwRB);
            this.Controls.Add(this.trescIITB);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.trescSPTB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numerKWTypPodstawowyUC1);
            this.Controls.Add(this.pozycjaDzKWTypPodstawowyUC1);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.zapiszBT);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ZadanieRodzaj53FRM";
            this.Text = "Żądanie przekształcenia prawa ujawnionwego w KW w inne prawo / oddania gruntu w użytkowanie wieczyste";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button anulujBT;
        private System.Windows.Forms.Button zapiszBT;
        private System.Windows.Forms.RadioButton DzKWRB;
        private System.Windows.Forms.RadioButton kwRB;
        private System.Windows.Forms.TextBox trescIITB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox trescSPTB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private NotarisEKW.UserControls.Zadania.Common.NumerKWTypPodstawowyUC numerKWTypPodstawowyUC1;
        private NotarisEKW.UserControls.Zadania.Common.PozycjaDzKWTypPodstawowyUC pozycjaDzKWTypPodstawowyUC1;
        private System.Windows.Forms.Label SPER;
        private System.Windows.Forms.Label IIER;
    }
}
