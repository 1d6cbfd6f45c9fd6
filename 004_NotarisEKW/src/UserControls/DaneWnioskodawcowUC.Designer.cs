namespace NotarisEKW.UserControls
{
    partial class DaneWnioskodawcowUC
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.listaGV)).BeginInit();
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
            this.AdresDoreczen});
            this.listaGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaGV.GridColor = System.Drawing.SystemColors.Window;
            this.listaGV.Location = new System.Drawing.Point(0, 0);
            this.listaGV.MultiSelect = false;
            this.listaGV.Name = "listaGV";
            this.listaGV.ReadOnly = true;
            this.listaGV.RowHeadersWidth = 4;
            this.listaGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listaGV.Size = new System.Drawing.Size(552, 302);
            this.listaGV.TabIndex = 0;
            this.listaGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listaGV_CellContentClick);
            this.listaGV.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listaGV_CellClick);
            // 
            // Lp
            // 
            this.Lp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Lp.DataPropertyName = "Lp";
            this.Lp.FillWeight = 30.45685F;
            this.Lp.HeaderText = "Lp.";
            this.Lp.Name = "Lp";
            this.Lp.ReadOnly = true;
            this.Lp.Width = 30;
            // 
            // NazwaWnioskodawcy
            // 
            this.NazwaWnioskodawcy.DataPropertyName = "NazwaWnioskodawcy";
            this.NazwaWnioskodawcy.FillWeight = 134.7716F;
            this.NazwaWnioskodawcy.HeaderText = "Nazwa";
            this.NazwaWnioskodawcy.Name = "NazwaWnioskodawcy";
            this.NazwaWnioskodawcy.ReadOnly = true;
            // 
            // AdresDoreczen
            // 
            this.AdresDoreczen.DataPropertyName = "AdresDoreczen";
            this.AdresDoreczen.FillWeight = 134.5614F;
            this.AdresDoreczen.HeaderText = "Adres doręczania";
            this.AdresDoreczen.Name = "AdresDoreczen";
            this.AdresDoreczen.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listaGV);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel1.Location = new System.Drawing.Point(2, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(552, 302);
            this.panel1.TabIndex = 45;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = AppResources.tlo_menu;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox1,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.MaximumSize = new System.Drawing.Size(552, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(552, 27);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.AutoSize = false;
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.DropDownWidth = 400;
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "OSOBA FIZYCZNA",
            "PODMIOT NIEBĘDĄCY OSOBĄ FIZYCZNĄ"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(351, 23);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = AppResources.ikona_nowy;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton1.Text = "Nowy";
            this.toolStripButton1.Click += new System.EventHandler(this.dodajWnioskodawceBT_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = AppResources.ikona_otworz;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton2.Text = "Edytuj";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = AppResources.ikona_usun;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton3.Text = "Usuń";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // DaneWnioskodawcowUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Name = "DaneWnioskodawcowUC";
            this.Size = new System.Drawing.Size(561, 333);
            ((System.ComponentModel.ISupportInitialize)(this.listaGV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView listaGV;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lp;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazwaWnioskodawcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdresDoreczen;
    }
}
