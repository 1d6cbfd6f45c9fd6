namespace NotarisEKW.UserControls.Zadania
{
    partial class DzialIVRozszerzonyNotariuszaTypUC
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.daneHipotekiTabPage = new System.Windows.Forms.TabPage();
            this.daneHipotekiNotariuszaTypUC1 = new NotarisEKW.UserControls.Universal.DaneHipotekiNotariuszaTypUC();
            this.trescTabPage = new System.Windows.Forms.TabPage();
            this.trescZadaniaUC = new NotarisEKW.UserControls.Universal.TextMultilineUC();
            this.daneWierzycieliTabPage = new System.Windows.Forms.TabPage();
            this.listaPodmiotowUC1 = new ListaPodmiotowUC();
            this.tabControl1.SuspendLayout();
            this.daneHipotekiTabPage.SuspendLayout();
            this.trescTabPage.SuspendLayout();
            this.daneWierzycieliTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.daneHipotekiTabPage);
            this.tabControl1.Controls.Add(this.trescTabPage);
            this.tabControl1.Controls.Add(this.daneWierzycieliTabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(487, 733);
            this.tabControl1.TabIndex = 0;
            // 
            // daneHipotekiTabPage
            // 
            this.daneHipotekiTabPage.Controls.Add(this.daneHipotekiNotariuszaTypUC1);
            this.daneHipotekiTabPage.Location = new System.Drawing.Point(4, 22);
            this.daneHipotekiTabPage.Name = "daneHipotekiTabPage";
            this.daneHipotekiTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.daneHipotekiTabPage.Size = new System.Drawing.Size(479, 707);
            this.daneHipotekiTabPage.TabIndex = 0;
            this.daneHipotekiTabPage.Text = "Dane hipoteki";
            this.daneHipotekiTabPage.UseVisualStyleBackColor = true;
            this.daneHipotekiTabPage.AutoScroll = true;
            // 
            // daneHipotekiNotariuszaTypUC1
            // 
            this.daneHipotekiNotariuszaTypUC1.Location = new System.Drawing.Point(3, 3);
            this.daneHipotekiNotariuszaTypUC1.Margin = new System.Windows.Forms.Padding(2);
            this.daneHipotekiNotariuszaTypUC1.Name = "daneHipotekiNotariuszaTypUC1";
            this.daneHipotekiNotariuszaTypUC1.Padding = new System.Windows.Forms.Padding(2);
            this.daneHipotekiNotariuszaTypUC1.Size = new System.Drawing.Size(477, 707);
            this.daneHipotekiNotariuszaTypUC1.TabIndex = 0;
            // 
            // trescTabPage
            // 
            this.trescTabPage.Controls.Add(this.trescZadaniaUC);
            this.trescTabPage.Location = new System.Drawing.Point(4, 22);
            this.trescTabPage.Name = "trescTabPage";
            this.trescTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.trescTabPage.Size = new System.Drawing.Size(479, 707);
            this.trescTabPage.TabIndex = 1;
            this.trescTabPage.Text = "Treść żądania";
            this.trescTabPage.UseVisualStyleBackColor = true;
            // 
            // trescZadaniaUC
            // 
            this.trescZadaniaUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trescZadaniaUC.LenMax = 0;
            this.trescZadaniaUC.LenMin = 0;
            this.trescZadaniaUC.Location = new System.Drawing.Point(3, 3);
            this.trescZadaniaUC.Margin = new System.Windows.Forms.Padding(2);
            this.trescZadaniaUC.Name = "trescZadaniaUC";
            this.trescZadaniaUC.Padding = new System.Windows.Forms.Padding(2);
            this.trescZadaniaUC.Size = new System.Drawing.Size(473, 701);
            this.trescZadaniaUC.TabIndex = 0;
            this.trescZadaniaUC.Value = "";
            // 
            // daneWierzycieliTabPage
            // 
            this.daneWierzycieliTabPage.Controls.Add(this.listaPodmiotowUC1);
            this.daneWierzycieliTabPage.Location = new System.Drawing.Point(4, 22);
            this.daneWierzycieliTabPage.Name = "daneWierzycieliTabPage";
            this.daneWierzycieliTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.daneWierzycieliTabPage.Size = new System.Drawing.Size(479, 707);
            this.daneWierzycieliTabPage.TabIndex = 2;
            this.daneWierzycieliTabPage.Text = "Dane wierzycieli";
            this.daneWierzycieliTabPage.UseVisualStyleBackColor = true;
            // 
            // listaPodmiotowUC1
            // 
            this.listaPodmiotowUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.listaPodmiotowUC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaPodmiotowUC1.Location = new System.Drawing.Point(3, 3);
            this.listaPodmiotowUC1.Name = "listaPodmiotowUC1";
            this.listaPodmiotowUC1.Size = new System.Drawing.Size(473, 701);
            this.listaPodmiotowUC1.TabIndex = 0;
            this.listaPodmiotowUC1.Tryb = 2;
            this.listaPodmiotowUC1.Value = new DaneWierzycielaTyp[0];
            this.listaPodmiotowUC1.Value1 = new DaneOsobowePodmiotuUprawnionegoTyp[0];
            // 
            // DzialIVRozszerzonyNotariuszaTypUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.tabControl1);
            this.Name = "DzialIVRozszerzonyNotariuszaTypUC";
            this.Size = new System.Drawing.Size(492, 736);
            this.tabControl1.ResumeLayout(false);
            this.daneHipotekiTabPage.ResumeLayout(false);
            this.trescTabPage.ResumeLayout(false);
            this.daneWierzycieliTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage daneHipotekiTabPage;
        private System.Windows.Forms.TabPage trescTabPage;
        private System.Windows.Forms.TabPage daneWierzycieliTabPage;
        private NotarisEKW.UserControls.Universal.DaneHipotekiNotariuszaTypUC daneHipotekiNotariuszaTypUC1;
        private NotarisEKW.UserControls.Universal.TextMultilineUC trescZadaniaUC;
        private ListaPodmiotowUC listaPodmiotowUC1;
    }
}
