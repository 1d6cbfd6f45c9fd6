namespace NotarisEKW.UserControls.Zadania
{
    partial class DzialIVRodzajWpisuNotariuszaTypListUC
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.listaGV = new System.Windows.Forms.DataGridView();
            this.LpCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RodzajCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrescCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dodajBT = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.newDzialIVRozszerzonyNotariuszaTypMI = new System.Windows.Forms.ToolStripMenuItem();
            this.newDzialIVTypMI = new System.Windows.Forms.ToolStripMenuItem();
            this.newDzialIVTypProstyMI = new System.Windows.Forms.ToolStripMenuItem();
            this.newTrescZadaniaTypeMI = new System.Windows.Forms.ToolStripMenuItem();
            this.newDaneWierzycielaTypMI = new System.Windows.Forms.ToolStripMenuItem();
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
            this.LpCol,
            this.RodzajCol,
            this.TrescCol});
            this.listaGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaGV.Location = new System.Drawing.Point(0, 0);
            this.listaGV.MultiSelect = false;
            this.listaGV.Name = "listaGV";
            this.listaGV.ReadOnly = true;
            this.listaGV.RowHeadersWidth = 4;
            this.listaGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listaGV.Size = new System.Drawing.Size(711, 362);
            this.listaGV.TabIndex = 45;
            this.listaGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listaGV_CellDoubleClick);
            // 
            // LpCol
            // 
            this.LpCol.DataPropertyName = "Lp";
            this.LpCol.FillWeight = 10F;
            this.LpCol.HeaderText = "Lp.";
            this.LpCol.Name = "LpCol";
            this.LpCol.ReadOnly = true;
            // 
            // RodzajCol
            // 
            this.RodzajCol.DataPropertyName = "Rodzaj";
            this.RodzajCol.FillWeight = 50F;
            this.RodzajCol.HeaderText = "Rodzaj";
            this.RodzajCol.Name = "RodzajCol";
            this.RodzajCol.ReadOnly = true;
            // 
            // TrescCol
            // 
            this.TrescCol.DataPropertyName = "Tresc";
            this.TrescCol.HeaderText = "Treść";
            this.TrescCol.Name = "TrescCol";
            this.TrescCol.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(720, 406);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Treści żądań";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.listaGV);
            this.panel1.Location = new System.Drawing.Point(4, 39);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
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
            this.toolStripDropDownButton1,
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
            this.dodajBT.Visible = false;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newDzialIVRozszerzonyNotariuszaTypMI,
            this.newDzialIVTypMI,
            this.newDzialIVTypProstyMI,
            this.newTrescZadaniaTypeMI,
            this.newDaneWierzycielaTypMI});
            this.toolStripDropDownButton1.Image = AppResources.ikona_nowy;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(33, 24);
            this.toolStripDropDownButton1.Text = "Nowy";
            // 
            // newDzialIVRozszerzonyNotariuszaTypMI
            // 
            this.newDzialIVRozszerzonyNotariuszaTypMI.Name = "newDzialIVRozszerzonyNotariuszaTypMI";
            this.newDzialIVRozszerzonyNotariuszaTypMI.Size = new System.Drawing.Size(576, 22);
            this.newDzialIVRozszerzonyNotariuszaTypMI.Text = "Wpis hipoteki (roszczenia)";
            this.newDzialIVRozszerzonyNotariuszaTypMI.Click += new System.EventHandler(this.newDzialIVRozszerzonyNotariuszaTypMI_Click);
            // 
            // newDzialIVTypMI
            // 
            this.newDzialIVTypMI.Name = "newDzialIVTypMI";
            this.newDzialIVTypMI.Size = new System.Drawing.Size(576, 22);
            this.newDzialIVTypMI.Text = "Zmiana/wykreslenie hipoteki (roszczenia)";
            this.newDzialIVTypMI.Click += new System.EventHandler(this.newDzialIVTypMI_Click);
            // 
            // newDzialIVTypProstyMI
            // 
            this.newDzialIVTypProstyMI.Name = "newDzialIVTypProstyMI";
            this.newDzialIVTypProstyMI.Size = new System.Drawing.Size(576, 22);
            this.newDzialIVTypProstyMI.Text = "Wpis/zmiana/wykreślenie uprawnienia do rozporządzania opróżnionym miejscem hipotecznym";
            this.newDzialIVTypProstyMI.Click += new System.EventHandler(this.newDzialIVTypProstyMI_Click);
            // 
            // newTrescZadaniaTypeMI
            // 
            this.newTrescZadaniaTypeMI.Name = "newTrescZadaniaTypeMI";
            this.newTrescZadaniaTypeMI.Size = new System.Drawing.Size(576, 22);
            this.newTrescZadaniaTypeMI.Text = "Treść żądania";
            this.newTrescZadaniaTypeMI.Click += new System.EventHandler(this.newTrescZadaniaTypeMI_Click);
            // 
            // newDaneWierzycielaTypMI
            // 
            this.newDaneWierzycielaTypMI.Name = "newDaneWierzycielaTypMI";
            this.newDaneWierzycielaTypMI.Size = new System.Drawing.Size(576, 22);
            this.newDaneWierzycielaTypMI.Text = "Dane wierzycieli";
            this.newDaneWierzycielaTypMI.Click += new System.EventHandler(this.newDaneWierzycielaTypMI_Click);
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
            // DzialIVRodzajWpisuNotariuszaTypListUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.groupBox1);
            this.Name = "DzialIVRodzajWpisuNotariuszaTypListUC";
            this.Size = new System.Drawing.Size(728, 414);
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton dodajBT;
        private System.Windows.Forms.ToolStripButton editTSBT;
        private System.Windows.Forms.ToolStripButton usunBTTS;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem newDzialIVRozszerzonyNotariuszaTypMI;
        private System.Windows.Forms.ToolStripMenuItem newDzialIVTypMI;
        private System.Windows.Forms.ToolStripMenuItem newDzialIVTypProstyMI;
        private System.Windows.Forms.ToolStripMenuItem newTrescZadaniaTypeMI;
        private System.Windows.Forms.ToolStripMenuItem newDaneWierzycielaTypMI;
        private System.Windows.Forms.DataGridViewTextBoxColumn LpCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn RodzajCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrescCol;
    }
}
