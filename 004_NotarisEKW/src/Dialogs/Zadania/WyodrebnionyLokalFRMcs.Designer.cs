using NordeZa;
namespace NotarisEKW.Dialogs.Zadania
{
    partial class WyodrebnionyLokalFRMcs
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WyodrebnionyLokalFRMcs));
            this.wlascicielWyodrebnionegoLokaluUC1 = new NotarisEKW.UserControls.Zadania.WlascicielWyodrebnionegoLokaluUC();
            this.zapiszBT = new System.Windows.Forms.Button();
            this.anulujBT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // wlascicielWyodrebnionegoLokaluUC1
            // 
            this.wlascicielWyodrebnionegoLokaluUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.wlascicielWyodrebnionegoLokaluUC1.Location = new System.Drawing.Point(12, 5);
            this.wlascicielWyodrebnionegoLokaluUC1.Margin = new System.Windows.Forms.Padding(4);
            this.wlascicielWyodrebnionegoLokaluUC1.Name = "wlascicielWyodrebnionegoLokaluUC1";
            this.wlascicielWyodrebnionegoLokaluUC1.Size = new System.Drawing.Size(616, 156);
            this.wlascicielWyodrebnionegoLokaluUC1.TabIndex = 0;
            // 
            // zapiszBT
            // 
            this.zapiszBT.Location = new System.Drawing.Point(548, 174);
            this.zapiszBT.Margin = new System.Windows.Forms.Padding(2);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new System.Drawing.Size(80, 34);
            this.zapiszBT.TabIndex = 2;
            this.zapiszBT.Text = "Zapisz";
            this.zapiszBT.UseVisualStyleBackColor = true;
            this.zapiszBT.Click += new System.EventHandler(this.zapiszBT_Click);
            // 
            // anulujBT
            // 
            this.anulujBT.Location = new System.Drawing.Point(12, 167);
            this.anulujBT.Margin = new System.Windows.Forms.Padding(2);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(80, 34);
            this.anulujBT.TabIndex = 1;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // WyodrebnionyLokalFRMcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ClientSize = new System.Drawing.Size(634, 217);
            this.Controls.Add(this.zapiszBT);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.wlascicielWyodrebnionegoLokaluUC1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WyodrebnionyLokalFRMcs";
            this.Text = "Edycja wyodrębnionego lokalu";
            this.ResumeLayout(false);

        }

        #endregion

        private UserControls.Zadania.WlascicielWyodrebnionegoLokaluUC wlascicielWyodrebnionegoLokaluUC1;
        private System.Windows.Forms.Button zapiszBT;
        private System.Windows.Forms.Button anulujBT;
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeIZamknij zapisziZamknijEV;
    
        
    }
}
