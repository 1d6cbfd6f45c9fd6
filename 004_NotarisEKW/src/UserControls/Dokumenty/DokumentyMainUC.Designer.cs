namespace NotarisEKW.UserControls.Dokumenty
{
    partial class DokumentyMainUC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dokumetyPodstawoweUC1 = new NotarisEKW.UserControls.Dokumenty.DokumetyPodstawoweUC();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pozostaleDokumentyUC1 = new NotarisEKW.UserControls.Dokumenty.PozostaleDokumentyUC();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dokumentyElektroniczneUC1 = new NotarisEKW.UserControls.Dokumenty.DokumentyElektroniczneUC();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(708, 361);
            this.tabControl2.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.tabPage1.Controls.Add(this.dokumetyPodstawoweUC1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(700, 335);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Stanowiące podstawę wpisu ";
            // 
            // dokumetyPodstawoweUC1
            // 
            this.dokumetyPodstawoweUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dokumetyPodstawoweUC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dokumetyPodstawoweUC1.Location = new System.Drawing.Point(3, 3);
            this.dokumetyPodstawoweUC1.Margin = new System.Windows.Forms.Padding(4);
            this.dokumetyPodstawoweUC1.Name = "dokumetyPodstawoweUC1";
            this.dokumetyPodstawoweUC1.Size = new System.Drawing.Size(694, 329);
            this.dokumetyPodstawoweUC1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.tabPage2.Controls.Add(this.pozostaleDokumentyUC1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(700, 335);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Pozostałe, które zostaną przesłane do sądu";
            // 
            // pozostaleDokumentyUC1
            // 
            this.pozostaleDokumentyUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.pozostaleDokumentyUC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pozostaleDokumentyUC1.Location = new System.Drawing.Point(3, 3);
            this.pozostaleDokumentyUC1.Margin = new System.Windows.Forms.Padding(4);
            this.pozostaleDokumentyUC1.Name = "pozostaleDokumentyUC1";
            this.pozostaleDokumentyUC1.Size = new System.Drawing.Size(694, 329);
            this.pozostaleDokumentyUC1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.tabPage3.Controls.Add(this.dokumentyElektroniczneUC1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(700, 335);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Stanowiące podstawę wpisu sporządzone w postaci elektronicznej";
            // 
            // dokumentyElektroniczneUC1
            // 
            this.dokumentyElektroniczneUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dokumentyElektroniczneUC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dokumentyElektroniczneUC1.Location = new System.Drawing.Point(3, 3);
            this.dokumentyElektroniczneUC1.Margin = new System.Windows.Forms.Padding(4);
            this.dokumentyElektroniczneUC1.Name = "dokumentyElektroniczneUC1";
            this.dokumentyElektroniczneUC1.Size = new System.Drawing.Size(694, 329);
            this.dokumentyElektroniczneUC1.TabIndex = 0;
            // 
            // DokumentyMainUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.tabControl2);
            this.Name = "DokumentyMainUC";
            this.Size = new System.Drawing.Size(708, 361);
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private UserControls.Dokumenty.DokumetyPodstawoweUC dokumetyPodstawoweUC1;
        private UserControls.Dokumenty.PozostaleDokumentyUC pozostaleDokumentyUC1;
        private UserControls.Dokumenty.DokumentyElektroniczneUC dokumentyElektroniczneUC1;
    }
}
