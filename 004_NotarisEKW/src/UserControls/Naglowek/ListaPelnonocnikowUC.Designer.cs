namespace NotarisEKW.UserControls.Naglowek
{
    partial class ListaPelnonocnikowUC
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
            this.listaGV = new System.Windows.Forms.DataGridView();
            this.Lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazwaWnioskodawcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdresDoreczen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.nowyWnioskodawcaTypCB = new System.Windows.Forms.ToolStripComboBox();
            this.dodajBT = new System.Windows.Forms.ToolStripButton();
            this.editTSBT = new System.Windows.Forms.ToolStripButton();
            this.usunBTTS = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.listaGV)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listaGV
            // 
            this.listaGV.AllowUserToAddRows = false;
            this.listaGV.AllowUserToDeleteRows = false;
            this.listaGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.listaGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.listaGV.BackgroundColor = System.Drawing.SystemColors.Control;
            this.listaGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.listaGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Lp,
            this.NazwaWnioskodawcy,
            this.AdresDoreczen,
            this.Column1});
            this.listaGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaGV.Location = new System.Drawing.Point(0, 0);
            this.listaGV.Margin = new System.Windows.Forms.Padding(4);
            this.listaGV.MultiSelect = false;
            this.listaGV.Name = "listaGV";
            this.listaGV.ReadOnly = true;
            this.listaGV.RowHeadersWidth = 4;
            this.listaGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listaGV.Size = new System.Drawing.Size(809, 454);
            this.listaGV.TabIndex = 49;
            this.listaGV.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listaGV_CellContentDoubleClick);
            // 
            // Lp
            // 
            this.Lp.DataPropertyName = "Lp";
            this.Lp.FillWeight = 15.72379F;
            this.Lp.HeaderText = "Lp.";
            this.Lp.Name = "Lp";
            this.Lp.ReadOnly = true;
            // 
            // NazwaWnioskodawcy
            // 
            this.NazwaWnioskodawcy.DataPropertyName = "NazwaWnioskodawcy";
            this.NazwaWnioskodawcy.FillWeight = 99.75874F;
            this.NazwaWnioskodawcy.HeaderText = "Dane pełnomocnika / przedstawiciela ustawowego";
            this.NazwaWnioskodawcy.Name = "NazwaWnioskodawcy";
            this.NazwaWnioskodawcy.ReadOnly = true;
            // 
            // AdresDoreczen
            // 
            this.AdresDoreczen.DataPropertyName = "AdresDoreczen";
            this.AdresDoreczen.FillWeight = 99.75874F;
            this.AdresDoreczen.HeaderText = "Adres do doręczeń";
            this.AdresDoreczen.Name = "AdresDoreczen";
            this.AdresDoreczen.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Typ";
            this.Column1.FillWeight = 99.75874F;
            this.Column1.HeaderText = "Rola";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = AppResources.Edit;
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 30;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = AppResources.Delete;
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 30;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Location = new System.Drawing.Point(3, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(815, 500);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listaGV);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 44);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(809, 454);
            this.panel1.TabIndex = 6;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = AppResources.tlo_menu;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyWnioskodawcaTypCB,
            this.dodajBT,
            this.editTSBT,
            this.usunBTTS});
            this.toolStrip1.Location = new System.Drawing.Point(3, 17);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(809, 27);
            this.toolStrip1.TabIndex = 5;
            // 
            // nowyWnioskodawcaTypCB
            // 
            this.nowyWnioskodawcaTypCB.Items.AddRange(new object[] {
            "Pełnomocnik - Osoba fizyczna",
            "Pełnomocnik - Podmiot niebędący osobą fizyczną",
            "Przedstawiciel ustawowy - Osoba fizyczna",
            "Przedstawiciel ustawowy - Podmiot niebędący osobą fizyczną"});
            this.nowyWnioskodawcaTypCB.Name = "nowyWnioskodawcaTypCB";
            this.nowyWnioskodawcaTypCB.Size = new System.Drawing.Size(406, 27);
            // 
            // dodajBT
            // 
            this.dodajBT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dodajBT.Image = AppResources.ikona_nowy;
            this.dodajBT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dodajBT.Name = "dodajBT";
            this.dodajBT.Size = new System.Drawing.Size(24, 24);
            this.dodajBT.Text = "Nowy";
            this.dodajBT.Click += new System.EventHandler(this.dodajWnioskodawceBT_Click);
            // 
            // editTSBT
            // 
            this.editTSBT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.editTSBT.Image = AppResources.ikona_otworz;
            this.editTSBT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editTSBT.Name = "editTSBT";
            this.editTSBT.Size = new System.Drawing.Size(24, 24);
            this.editTSBT.Text = "Edytuj";
            this.editTSBT.Click += new System.EventHandler(this.editTSBT_Click);
            // 
            // usunBTTS
            // 
            this.usunBTTS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.usunBTTS.Image = AppResources.ikona_usun;
            this.usunBTTS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.usunBTTS.Name = "usunBTTS";
            this.usunBTTS.Size = new System.Drawing.Size(24, 24);
            this.usunBTTS.Text = "Usuń";
            this.usunBTTS.Click += new System.EventHandler(this.usunBTTS_Click);
            // 
            // ListaPelnonocnikowUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ListaPelnonocnikowUC";
            this.Size = new System.Drawing.Size(821, 510);
            ((System.ComponentModel.ISupportInitialize)(this.listaGV)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView listaGV;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton dodajBT;
        private System.Windows.Forms.ToolStripButton editTSBT;
        private System.Windows.Forms.ToolStripButton usunBTTS;
        private System.Windows.Forms.ToolStripComboBox nowyWnioskodawcaTypCB;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdresDoreczen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazwaWnioskodawcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lp;
    }
}
