namespace NotarisEKW.Dialogs
{
    partial class NoweUrzadzenieFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoweUrzadzenieFRM));
            this.label5 = new System.Windows.Forms.Label();
            this.opisTB = new System.Windows.Forms.TextBox();
            this.anulujBT = new System.Windows.Forms.Button();
            this.zapiszBT = new System.Windows.Forms.Button();
            this.daneDzialkiUC1 = new NotarisEKW.UserControls.Zadania.Common.IdentyfikatorDzialkiTypListUC();
            this.polozenieUC1 = new NotarisEKW.UserControls.Zadania.Common.PolozenieUC();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label5.Location = new System.Drawing.Point(9, 139);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 151;
            this.label5.Text = "Opis urządzenia:";
            // 
            // opisTB
            // 
            this.opisTB.Location = new System.Drawing.Point(9, 155);
            this.opisTB.MaxLength = 1000;
            this.opisTB.Multiline = true;
            this.opisTB.Name = "opisTB";
            this.opisTB.Size = new System.Drawing.Size(696, 93);
            this.opisTB.TabIndex = 1;
            this.opisTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.opisTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // anulujBT
            // 
            this.anulujBT.Location = new System.Drawing.Point(9, 465);
            this.anulujBT.Margin = new System.Windows.Forms.Padding(2);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(80, 34);
            this.anulujBT.TabIndex = 3;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // zapiszBT
            // 
            this.zapiszBT.Location = new System.Drawing.Point(600, 465);
            this.zapiszBT.Margin = new System.Windows.Forms.Padding(2);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new System.Drawing.Size(80, 34);
            this.zapiszBT.TabIndex = 4;
            this.zapiszBT.Text = "Zapisz";
            this.zapiszBT.UseVisualStyleBackColor = true;
            this.zapiszBT.Click += new System.EventHandler(this.zapiszBT_Click);
            // 
            // daneDzialkiUC1
            // 
            this.daneDzialkiUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.daneDzialkiUC1.Location = new System.Drawing.Point(9, 24);
            this.daneDzialkiUC1.Margin = new System.Windows.Forms.Padding(4);
            this.daneDzialkiUC1.Name = "daneDzialkiUC1";
            this.daneDzialkiUC1.Padding = new System.Windows.Forms.Padding(2);
            this.daneDzialkiUC1.Size = new System.Drawing.Size(696, 111);
            this.daneDzialkiUC1.TabIndex = 0;
            this.daneDzialkiUC1.ValidationTyp = "";
            this.daneDzialkiUC1.Values = ((System.Collections.Generic.List<IdentyfikatorDzialkiTyp>)(resources.GetObject("daneDzialkiUC1.Values")));
            // 
            // polozenieUC1
            // 
            this.polozenieUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.polozenieUC1.LimitPozycji = 0;
            this.polozenieUC1.Location = new System.Drawing.Point(3, 255);
            this.polozenieUC1.Margin = new System.Windows.Forms.Padding(4);
            this.polozenieUC1.Name = "polozenieUC1";
            this.polozenieUC1.Size = new System.Drawing.Size(703, 190);
            this.polozenieUC1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label1.Location = new System.Drawing.Point(11, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 194;
            this.label1.Text = "Działki:";
            // 
            // NoweUrzadzenieFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ClientSize = new System.Drawing.Size(745, 507);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.daneDzialkiUC1);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.zapiszBT);
            this.Controls.Add(this.polozenieUC1);
            this.Controls.Add(this.opisTB);
            this.Controls.Add(this.label5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NoweUrzadzenieFRM";
            this.Text = "Edycja urządzenia";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox opisTB;
        private NotarisEKW.UserControls.Zadania.Common.PolozenieUC polozenieUC1;
        private System.Windows.Forms.Button anulujBT;
        private System.Windows.Forms.Button zapiszBT;
        private NotarisEKW.UserControls.Zadania.Common.IdentyfikatorDzialkiTypListUC daneDzialkiUC1;
        private System.Windows.Forms.Label label1;
    }
}
