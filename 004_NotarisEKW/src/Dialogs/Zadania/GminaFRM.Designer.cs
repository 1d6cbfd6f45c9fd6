namespace NotarisEKW.Dialogs.Zadania
{
    partial class GminaFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GminaFRM));
            this.zapiszBT = new System.Windows.Forms.Button();
            this.anulujBT = new System.Windows.Forms.Button();
            this.udzialUC1 = new NotarisEKW.UserControls.Zadania.Common.UdzialUC();
            this.gminaUC1 = new NotarisEKW.UserControls.Zadania.Common.GminaUC();
            this.administratorCB = new System.Windows.Forms.CheckBox();
            this.udzialER = new System.Windows.Forms.Label();
            this.kopiujBT = new System.Windows.Forms.Button();
            this.kopiujDbBT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // zapiszBT
            // 
            this.zapiszBT.Location = new System.Drawing.Point(524, 413);
            this.zapiszBT.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new System.Drawing.Size(80, 34);
            this.zapiszBT.TabIndex = 114;
            this.zapiszBT.Text = "Zapisz";
            this.zapiszBT.UseVisualStyleBackColor = true;
            this.zapiszBT.Click += new System.EventHandler(this.zapiszBT_Click);
            // 
            // anulujBT
            // 
            this.anulujBT.Location = new System.Drawing.Point(4, 413);
            this.anulujBT.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(80, 34);
            this.anulujBT.TabIndex = 113;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // udzialUC1
            // 
            this.udzialUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.udzialUC1.Location = new System.Drawing.Point(4, 251);
            this.udzialUC1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.udzialUC1.Name = "udzialUC1";
            this.udzialUC1.Size = new System.Drawing.Size(610, 140);
            this.udzialUC1.TabIndex = 111;
            this.udzialUC1.Tryb = 1;
            // 
            // gminaUC1
            // 
            this.gminaUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.gminaUC1.Location = new System.Drawing.Point(4, 8);
            this.gminaUC1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gminaUC1.Name = "gminaUC1";
            this.gminaUC1.Size = new System.Drawing.Size(437, 235);
            this.gminaUC1.TabIndex = 110;
            // 
            // administratorCB
            // 
            this.administratorCB.AutoSize = true;
            this.administratorCB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.administratorCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.administratorCB.Location = new System.Drawing.Point(12, 389);
            this.administratorCB.Name = "administratorCB";
            this.administratorCB.Size = new System.Drawing.Size(144, 19);
            this.administratorCB.TabIndex = 112;
            this.administratorCB.Text = "Admnistrator hipoteki:";
            this.administratorCB.UseVisualStyleBackColor = true;
            // 
            // udzialER
            // 
            this.udzialER.AutoSize = true;
            this.udzialER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udzialER.ForeColor = System.Drawing.Color.Red;
            this.udzialER.Location = new System.Drawing.Point(613, 260);
            this.udzialER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.udzialER.Name = "udzialER";
            this.udzialER.Size = new System.Drawing.Size(20, 29);
            this.udzialER.TabIndex = 138;
            this.udzialER.Tag = "Błędnie wprowadzona wartość!";
            this.udzialER.Text = "!";
            this.udzialER.Visible = false;
            // 
            // kopiujBT
            // 
            this.kopiujBT.Location = new System.Drawing.Point(155, 413);
            this.kopiujBT.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.kopiujBT.Name = "kopiujBT";
            this.kopiujBT.Size = new System.Drawing.Size(128, 34);
            this.kopiujBT.TabIndex = 139;
            this.kopiujBT.Text = "Kopiuj  z nagłówka";
            this.kopiujBT.UseVisualStyleBackColor = true;
            this.kopiujBT.Click += new System.EventHandler(this.kopiujBT_Click);
            // 
            // kopiujDbBT
            // 
            this.kopiujDbBT.Location = new System.Drawing.Point(287, 412);
            this.kopiujDbBT.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.kopiujDbBT.Name = "kopiujDbBT";
            this.kopiujDbBT.Size = new System.Drawing.Size(138, 35);
            this.kopiujDbBT.TabIndex = 140;
            this.kopiujDbBT.Text = "Kopiuj dane z bazy";
            this.kopiujDbBT.UseVisualStyleBackColor = true;
            this.kopiujDbBT.Click += new System.EventHandler(this.kopiujDbBT_Click);
            // 
            // GminaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ClientSize = new System.Drawing.Size(665, 454);
            this.Controls.Add(this.kopiujDbBT);
            this.Controls.Add(this.kopiujBT);
            this.Controls.Add(this.udzialER);
            this.Controls.Add(this.administratorCB);
            this.Controls.Add(this.gminaUC1);
            this.Controls.Add(this.zapiszBT);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.udzialUC1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GminaFRM";
            this.Text = "JEDNOSTKA SAMORZĄDU TERYTORIALNEGO  (ZWIĄZEK MIĘDZYGMINNY)";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button zapiszBT;
        private System.Windows.Forms.Button anulujBT;
        private NotarisEKW.UserControls.Zadania.Common.UdzialUC udzialUC1;
        private NotarisEKW.UserControls.Zadania.Common.GminaUC gminaUC1;
        private System.Windows.Forms.CheckBox administratorCB;
        private System.Windows.Forms.Label udzialER;
        private System.Windows.Forms.Button kopiujBT;
        private System.Windows.Forms.Button kopiujDbBT;
    }
}
