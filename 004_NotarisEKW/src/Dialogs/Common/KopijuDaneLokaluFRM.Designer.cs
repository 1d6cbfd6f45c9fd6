namespace NotarisEKW.Dialogs.Common
{
    partial class KopijuDaneLokaluFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KopijuDaneLokaluFRM));
            this.anulujBT = new System.Windows.Forms.Button();
            this.zapiszBT = new System.Windows.Forms.Button();
            this.listaGV = new System.Windows.Forms.DataGridView();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.errER = new System.Windows.Forms.Label();
            this.errER2 = new System.Windows.Forms.Label();
            this.IdCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpisCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdresCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.listaGV)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // anulujBT
            // 
            this.anulujBT.Location = new System.Drawing.Point(6, 503);
            this.anulujBT.Margin = new System.Windows.Forms.Padding(2);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(106, 42);
            this.anulujBT.TabIndex = 3;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // zapiszBT
            // 
            this.zapiszBT.Location = new System.Drawing.Point(706, 505);
            this.zapiszBT.Margin = new System.Windows.Forms.Padding(2);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new System.Drawing.Size(106, 42);
            this.zapiszBT.TabIndex = 4;
            this.zapiszBT.Text = "Wybierz";
            this.zapiszBT.UseVisualStyleBackColor = true;
            this.zapiszBT.Click += new System.EventHandler(this.zapiszBT_Click);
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
            this.IdCol,
            this.OpisCol,
            this.AdresCol});
            this.listaGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaGV.Location = new System.Drawing.Point(0, 0);
            this.listaGV.MultiSelect = false;
            this.listaGV.Name = "listaGV";
            this.listaGV.ReadOnly = true;
            this.listaGV.RowHeadersWidth = 4;
            this.listaGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listaGV.Size = new System.Drawing.Size(811, 480);
            this.listaGV.TabIndex = 49;
            this.listaGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listaGV_CellContentClick);
            this.listaGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listaGV_CellContentDoubleClick);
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
            this.groupBox1.Location = new System.Drawing.Point(2, 1);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(815, 499);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listaGV);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 17);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(811, 480);
            this.panel1.TabIndex = 6;
            // 
            // errER
            // 
            this.errER.AutoSize = true;
            this.errER.ForeColor = System.Drawing.Color.Red;
            this.errER.Location = new System.Drawing.Point(118, 503);
            this.errER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.errER.Name = "errER";
            this.errER.Size = new System.Drawing.Size(501, 16);
            this.errER.TabIndex = 54;
            this.errER.Text = "W danych lokali dokonano zmiany niedozwolonych znaków na znak '#' lub usunięto ";
            this.errER.Visible = false;
            // 
            // errER2
            // 
            this.errER2.AutoSize = true;
            this.errER2.ForeColor = System.Drawing.Color.Red;
            this.errER2.Location = new System.Drawing.Point(118, 528);
            this.errER2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.errER2.Name = "errER2";
            this.errER2.Size = new System.Drawing.Size(250, 16);
            this.errER2.TabIndex = 55;
            this.errER2.Text = " niedozwolone znaki z pól numerycznych.";
            this.errER2.Visible = false;
            // 
            // IdCol
            // 
            this.IdCol.DataPropertyName = "Id";
            this.IdCol.FillWeight = 25F;
            this.IdCol.HeaderText = "Typ";
            this.IdCol.Name = "IdCol";
            this.IdCol.ReadOnly = true;
            // 
            // OpisCol
            // 
            this.OpisCol.DataPropertyName = "Opis";
            this.OpisCol.HeaderText = "Nazwa";
            this.OpisCol.Name = "OpisCol";
            this.OpisCol.ReadOnly = true;
            // 
            // AdresCol
            // 
            this.AdresCol.DataPropertyName = "Adres";
            this.AdresCol.HeaderText = "Adres";
            this.AdresCol.Name = "AdresCol";
            this.AdresCol.ReadOnly = true;
            // 
            // KopijuDaneLokaluFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.ClientSize = new System.Drawing.Size(838, 555);
            this.Controls.Add(this.errER2);
            this.Controls.Add(this.errER);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.zapiszBT);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "KopijuDaneLokaluFRM";
            this.Text = "Kopiowanie danych";
            ((System.ComponentModel.ISupportInitialize)(this.listaGV)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button anulujBT;
        private System.Windows.Forms.Button zapiszBT;
        private System.Windows.Forms.DataGridView listaGV;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label errER;
        private System.Windows.Forms.Label errER2;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpisCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdresCol;
    }
}
