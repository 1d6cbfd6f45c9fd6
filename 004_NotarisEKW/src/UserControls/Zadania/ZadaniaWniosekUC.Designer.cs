namespace NotarisEKW.UserControls.Zadania
{
    partial class ZadaniaWniosekUC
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
            this.components = new System.ComponentModel.Container();
            this.listaGV = new System.Windows.Forms.DataGridView();
            this.Lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazwaZadania = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypKsiegi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumerKWDzKW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.editTSBT = new System.Windows.Forms.ToolStripButton();
            this.usunBTTS = new System.Windows.Forms.ToolStripButton();
            this.zadaniaTyp2CB = new System.Windows.Forms.ComboBox();
            this.zadaniaTyp1CB = new System.Windows.Forms.ComboBox();
            this.mainHelp = new System.Windows.Forms.Button();
            this.zadanie2 = new System.Windows.Forms.Button();
            this.mainTool = new System.Windows.Forms.ToolTip(this.components);
            this.secondTool = new System.Windows.Forms.ToolTip(this.components);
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
            this.NazwaZadania,
            this.TypKsiegi,
            this.NumerKWDzKW});
            this.listaGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaGV.Location = new System.Drawing.Point(0, 0);
            this.listaGV.Name = "listaGV";
            this.listaGV.RowHeadersWidth = 4;
            this.listaGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listaGV.Size = new System.Drawing.Size(667, 242);
            this.listaGV.TabIndex = 0;
            this.listaGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listaGV_CellContentClick);
            // 
            // Lp
            // 
            this.Lp.DataPropertyName = "Lp";
            this.Lp.FillWeight = 15F;
            this.Lp.HeaderText = "Lp.";
            this.Lp.Name = "Lp";
            this.Lp.ReadOnly = true;
            this.Lp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // NazwaZadania
            // 
            this.NazwaZadania.DataPropertyName = "NazwaZadania";
            this.NazwaZadania.HeaderText = "Nazwa żądania";
            this.NazwaZadania.Name = "NazwaZadania";
            this.NazwaZadania.ReadOnly = true;
            // 
            // TypKsiegi
            // 
            this.TypKsiegi.DataPropertyName = "TypKsiegi";
            this.TypKsiegi.HeaderText = "Typ księgi / Rodzaj wpisu";
            this.TypKsiegi.Name = "TypKsiegi";
            this.TypKsiegi.ReadOnly = true;
            // 
            // NumerKWDzKW
            // 
            this.NumerKWDzKW.DataPropertyName = "NumerKW";
            this.NumerKWDzKW.FillWeight = 60F;
            this.NumerKWDzKW.HeaderText = "Numer KW / Numer DzKW";
            this.NumerKWDzKW.Name = "NumerKWDzKW";
            this.NumerKWDzKW.ReadOnly = true;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = AppResources.Edit;
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 40;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = AppResources.Delete;
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn2.Width = 40;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Location = new System.Drawing.Point(3, 54);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(671, 286);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listaGV);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 42);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(667, 242);
            this.panel1.TabIndex = 6;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = AppResources.tlo_menu;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.editTSBT,
            this.usunBTTS});
            this.toolStrip1.Location = new System.Drawing.Point(2, 15);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(667, 27);
            this.toolStrip1.TabIndex = 1;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = AppResources.ikona_nowy;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton1.Text = "Nowy";
            this.toolStripButton1.Click += new System.EventHandler(this.dodajBT_Click);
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
            // zadaniaTyp2CB
            // 
            this.zadaniaTyp2CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zadaniaTyp2CB.FormattingEnabled = true;
            this.zadaniaTyp2CB.Location = new System.Drawing.Point(29, 31);
            this.zadaniaTyp2CB.Name = "zadaniaTyp2CB";
            this.zadaniaTyp2CB.Size = new System.Drawing.Size(645, 21);
            this.zadaniaTyp2CB.TabIndex = 1;
            this.zadaniaTyp2CB.SelectedIndexChanged += new System.EventHandler(this.zadaniaTyp2CB_SelectedIndexChanged);
            // 
            // zadaniaTyp1CB
            // 
            this.zadaniaTyp1CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zadaniaTyp1CB.FormattingEnabled = true;
            this.zadaniaTyp1CB.Location = new System.Drawing.Point(29, 5);
            this.zadaniaTyp1CB.Name = "zadaniaTyp1CB";
            this.zadaniaTyp1CB.Size = new System.Drawing.Size(645, 21);
            this.zadaniaTyp1CB.TabIndex = 0;
            this.zadaniaTyp1CB.SelectedIndexChanged += new System.EventHandler(this.zadaniaTyp1CB_SelectedIndexChanged);
            // 
            // mainHelp
            // 
            this.mainHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.mainHelp.Location = new System.Drawing.Point(5, 4);
            this.mainHelp.Margin = new System.Windows.Forms.Padding(2);
            this.mainHelp.Name = "mainHelp";
            this.mainHelp.Size = new System.Drawing.Size(20, 20);
            this.mainHelp.TabIndex = 3;
            this.mainHelp.Text = "?";
            this.mainTool.SetToolTip(this.mainHelp, "fsdf");
            this.mainHelp.UseVisualStyleBackColor = true;
            // 
            // zadanie2
            // 
            this.zadanie2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zadanie2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.zadanie2.Location = new System.Drawing.Point(5, 31);
            this.zadanie2.Margin = new System.Windows.Forms.Padding(2);
            this.zadanie2.Name = "zadanie2";
            this.zadanie2.Size = new System.Drawing.Size(20, 20);
            this.zadanie2.TabIndex = 4;
            this.zadanie2.Text = "?";
            this.secondTool.SetToolTip(this.zadanie2, "werwerwer");
            this.zadanie2.UseVisualStyleBackColor = true;
            // 
            // ZadaniaWniosekUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.zadanie2);
            this.Controls.Add(this.mainHelp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.zadaniaTyp2CB);
            this.Controls.Add(this.zadaniaTyp1CB);
            this.Name = "ZadaniaWniosekUC";
            this.Size = new System.Drawing.Size(680, 350);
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
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton editTSBT;
        private System.Windows.Forms.ToolStripButton usunBTTS;
        private System.Windows.Forms.ComboBox zadaniaTyp2CB;
        private System.Windows.Forms.ComboBox zadaniaTyp1CB;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lp;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazwaZadania;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypKsiegi;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumerKWDzKW;
        private System.Windows.Forms.Button mainHelp;
        private System.Windows.Forms.Button zadanie2;
        private System.Windows.Forms.ToolTip mainTool;
        private System.Windows.Forms.ToolTip secondTool;
    }
}
