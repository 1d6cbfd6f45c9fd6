namespace NotarisEKW.UserControls.Dokumenty
{
    partial class DokumetyPodstawoweUC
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
            this.listaGV = new System.Windows.Forms.DataGridView();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.nowyWnioskodawcaTypCB = new System.Windows.Forms.ToolStripComboBox();
            this.dodajBT = new System.Windows.Forms.ToolStripButton();
            this.editTSBT = new System.Windows.Forms.ToolStripButton();
            this.usunBTTS = new System.Windows.Forms.ToolStripButton();
            this.Lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazwaWnioskodawcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdresDoreczen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Polozenie = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.listaGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listaGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.listaGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.listaGV.BackgroundColor = System.Drawing.SystemColors.Control;
            this.listaGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.listaGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Lp,
            this.NazwaWnioskodawcy,
            this.AdresDoreczen,
            this.Column1,
            this.Polozenie});
            this.listaGV.Location = new System.Drawing.Point(0, 0);
            this.listaGV.MultiSelect = false;
            this.listaGV.Name = "listaGV";
            this.listaGV.ReadOnly = true;
            this.listaGV.RowHeadersWidth = 4;
            this.listaGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listaGV.Size = new System.Drawing.Size(555, 210);
            this.listaGV.TabIndex = 49;
            this.listaGV.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listaGV_CellContentClick);
            // 
            // Lp
            // 
            this.Lp.DataPropertyName = "Lp";
            this.Lp.FillWeight = 21.06599F;
            this.Lp.HeaderText = "Lp.";
            this.Lp.MinimumWidth = 10;
            this.Lp.Name = "Lp";
            this.Lp.ReadOnly = true;
            // 
            // NazwaWnioskodawcy
            // 
            this.NazwaWnioskodawcy.DataPropertyName = "Rodzaj";
            this.NazwaWnioskodawcy.FillWeight = 98.4835F;
            this.NazwaWnioskodawcy.HeaderText = "Rodzaj dokumentu";
            this.NazwaWnioskodawcy.Name = "NazwaWnioskodawcy";
            this.NazwaWnioskodawcy.ReadOnly = true;
            // 
            // AdresDoreczen
            // 
            this.AdresDoreczen.DataPropertyName = "Nazwa";
            this.AdresDoreczen.FillWeight = 98.4835F;
            this.AdresDoreczen.HeaderText = "Nazwa dokumentu";
            this.AdresDoreczen.Name = "AdresDoreczen";
            this.AdresDoreczen.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Dane";
            this.Column1.FillWeight = 98.4835F;
            this.Column1.HeaderText = "Dane o dokumencie";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Polozenie
            // 
            this.Polozenie.DataPropertyName = "Polozenie";
            this.Polozenie.FillWeight = 98.4835F;
            this.Polozenie.HeaderText = "Położenie dokumentu";
            this.Polozenie.Name = "Polozenie";
            this.Polozenie.ReadOnly = true;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = (System.Drawing.Image)AppResources.Edit;
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 30;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = (System.Drawing.Image)AppResources.Delete;
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 30;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(559, 257);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listaGV);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 42);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(555, 213);
            this.panel1.TabIndex = 6;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = (System.Drawing.Image)AppResources.tlo_menu;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyWnioskodawcaTypCB,
            this.dodajBT,
            this.editTSBT,
            this.usunBTTS});
            this.toolStrip1.Location = new System.Drawing.Point(2, 15);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(555, 27);
            this.toolStrip1.TabIndex = 0;
            // 
            // nowyWnioskodawcaTypCB
            // 
            this.nowyWnioskodawcaTypCB.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nowyWnioskodawcaTypCB.Items.AddRange(new object[] {
            "ORZECZENIE SĄDU",
            "INNA PODSTAWA",
            "PODSTAWA OZNACZENIA",
            "DECYZJA ADMINISTRACYJNA",
            "AKT NOTARIALNY"});
            this.nowyWnioskodawcaTypCB.Name = "nowyWnioskodawcaTypCB";
            this.nowyWnioskodawcaTypCB.Size = new System.Drawing.Size(406, 27);
            // 
            // dodajBT
            // 
            this.dodajBT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dodajBT.Image = (System.Drawing.Image)AppResources.ikona_nowy;
            this.dodajBT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dodajBT.Name = "dodajBT";
            this.dodajBT.Size = new System.Drawing.Size(24, 24);
            this.dodajBT.Text = "Nowy";
            this.dodajBT.Click += new System.EventHandler(this.dodajWnioskodawceBT_Click);
            // 
            // editTSBT
            // 
            this.editTSBT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.editTSBT.Image = (System.Drawing.Image)AppResources.ikona_otworz;
            this.editTSBT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editTSBT.Name = "editTSBT";
            this.editTSBT.Size = new System.Drawing.Size(24, 24);
            this.editTSBT.Text = "Edytuj";
            this.editTSBT.Click += new System.EventHandler(this.editTSBT_Click);
            // 
            // usunBTTS
            // 
            this.usunBTTS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.usunBTTS.Image = (System.Drawing.Image)AppResources.ikona_usun;
            this.usunBTTS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.usunBTTS.Name = "usunBTTS";
            this.usunBTTS.Size = new System.Drawing.Size(24, 24);
            this.usunBTTS.Text = "Usuń";
            this.usunBTTS.Click += new System.EventHandler(this.usunBTTS_Click);
            // 
            // DokumetyPodstawoweUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.groupBox1);
            this.Name = "DokumetyPodstawoweUC";
            this.Size = new System.Drawing.Size(559, 257);
            ((System.ComponentModel.ISupportInitialize)(this.listaGV)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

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
        private System.Windows.Forms.DataGridViewTextBoxColumn Polozenie;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdresDoreczen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazwaWnioskodawcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lp;
    }
}
