namespace GalbeNex.UserControls.Zadania {
    partial class ListaDzialekUC {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.listaGV = new System.Windows.Forms.DataGridView();
            this.Lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdDzialki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opisDzialki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Polozenie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.urzadeniaTAB = new System.Windows.Forms.TabPage();
            this.lokalTAB = new System.Windows.Forms.TabPage();
            this.dodatkoweTAB = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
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
            this.IdDzialki,
            this.opisDzialki,
            this.Polozenie});
            this.listaGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaGV.Location = new System.Drawing.Point(0, 0);
            this.listaGV.MultiSelect = false;
            this.listaGV.Name = "listaGV";
            this.listaGV.ReadOnly = true;
            this.listaGV.RowHeadersWidth = 4;
            this.listaGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listaGV.ShowCellErrors = false;
            this.listaGV.ShowRowErrors = false;
            this.listaGV.Size = new System.Drawing.Size(711, 362);
            this.listaGV.TabIndex = 28;
            this.listaGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listaGV_CellDoubleClick);
            // 
            // Lp
            // 
            this.Lp.DataPropertyName = "Lp";
            this.Lp.FillWeight = 15F;
            this.Lp.HeaderText = "Lp.";
            this.Lp.Name = "Lp";
            this.Lp.ReadOnly = true;
            // 
            // IdDzialki
            // 
            this.IdDzialki.DataPropertyName = "Numer";
            this.IdDzialki.FillWeight = 58.62944F;
            this.IdDzialki.HeaderText = "Identyfikator działki / Nr działki";
            this.IdDzialki.MinimumWidth = 100;
            this.IdDzialki.Name = "IdDzialki";
            this.IdDzialki.ReadOnly = true;
            // 
            // opisDzialki
            // 
            this.opisDzialki.DataPropertyName = "Opis";
            this.opisDzialki.FillWeight = 58.62944F;
            this.opisDzialki.HeaderText = "Opis działki";
            this.opisDzialki.Name = "opisDzialki";
            this.opisDzialki.ReadOnly = true;
            // 
            // Polozenie
            // 
            this.Polozenie.DataPropertyName = "Polozenie";
            this.Polozenie.FillWeight = 58.62944F;
            this.Polozenie.HeaderText = "Położenie";
            this.Polozenie.Name = "Polozenie";
            this.Polozenie.ReadOnly = true;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = AppResources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 30;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = AppResources.Add;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Width = 30;
            // 
            // urzadeniaTAB
            // 
            this.urzadeniaTAB.Location = new System.Drawing.Point(4, 22);
            this.urzadeniaTAB.Name = "urzadeniaTAB";
            this.urzadeniaTAB.Size = new System.Drawing.Size(881, 597);
            this.urzadeniaTAB.TabIndex = 3;
            this.urzadeniaTAB.Text = "Lista urządzeń";
            this.urzadeniaTAB.UseVisualStyleBackColor = true;
            // 
            // lokalTAB
            // 
            this.lokalTAB.Location = new System.Drawing.Point(4, 22);
            this.lokalTAB.Name = "lokalTAB";
            this.lokalTAB.Size = new System.Drawing.Size(881, 597);
            this.lokalTAB.TabIndex = 4;
            this.lokalTAB.Text = "Dane lokalu";
            this.lokalTAB.UseVisualStyleBackColor = true;
            // 
            // dodatkoweTAB
            // 
            this.dodatkoweTAB.Location = new System.Drawing.Point(4, 22);
            this.dodatkoweTAB.Name = "dodatkoweTAB";
            this.dodatkoweTAB.Size = new System.Drawing.Size(881, 597);
            this.dodatkoweTAB.TabIndex = 5;
            this.dodatkoweTAB.Text = "Dodatkowe informacje o wniosku";
            this.dodatkoweTAB.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Size = new System.Drawing.Size(720, 406);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lista działek";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.listaGV);
            this.panel1.Location = new System.Drawing.Point(4, 39);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(711, 362);
            this.panel1.TabIndex = 6;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = AppResources.tlo_menu;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajBT,
            this.editTSBT,
            this.usunBTTS});
            this.toolStrip1.Location = new System.Drawing.Point(2, 15);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(716, 27);
            this.toolStrip1.TabIndex = 5;
            // 
            // dodajBT
            // 
            this.dodajBT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dodajBT.Image = AppResources.ikona_nowy;
            this.dodajBT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dodajBT.Name = "dodajBT";
            this.dodajBT.Size = new System.Drawing.Size(24, 24);
            this.dodajBT.Text = "Nowy";
            this.dodajBT.Click += new System.EventHandler(this.dodajBT_Click);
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
            // ListaDzialekUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ListaDzialekUC";
            this.Size = new System.Drawing.Size(728, 414);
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
        private System.Windows.Forms.TabPage urzadeniaTAB;
        private System.Windows.Forms.TabPage lokalTAB;
        private System.Windows.Forms.TabPage dodatkoweTAB;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton dodajBT;
        private System.Windows.Forms.ToolStripButton editTSBT;
        private System.Windows.Forms.ToolStripButton usunBTTS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lp;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdDzialki;
        private System.Windows.Forms.DataGridViewTextBoxColumn opisDzialki;
        private System.Windows.Forms.DataGridViewTextBoxColumn Polozenie;
    }
}
