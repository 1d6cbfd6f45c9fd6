using NordeZa;
namespace NotarisEKW.Dialogs.Zadania
{
    partial class TrescZadaniaFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrescZadaniaFRM));
            this.trescZadaniaTB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.zapiszBT = new System.Windows.Forms.Button();
            this.anulujBT = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.zadanieER = new System.Windows.Forms.Label();
            this.listaER = new System.Windows.Forms.Label();
            this.listaPodmiotowUC1 = new NotarisEKW.UserControls.Zadania.ListaPodmiotowUC();
            this.SuspendLayout();
            // 
            // trescZadaniaTB
            // 
            this.trescZadaniaTB.Location = new System.Drawing.Point(14, 29);
            this.trescZadaniaTB.MaxLength = 5000;
            this.trescZadaniaTB.Multiline = true;
            this.trescZadaniaTB.Name = "trescZadaniaTB";
            this.trescZadaniaTB.Size = new System.Drawing.Size(720, 92);
            this.trescZadaniaTB.TabIndex = 0;
            this.trescZadaniaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.trescZadaniaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label2.Location = new System.Drawing.Point(11, 9);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "Treść żądania:";
            // 
            // zapiszBT
            // 
            this.zapiszBT.Location = new System.Drawing.Point(654, 453);
            this.zapiszBT.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new System.Drawing.Size(80, 34);
            this.zapiszBT.TabIndex = 3;
            this.zapiszBT.Text = "Zapisz";
            this.zapiszBT.UseVisualStyleBackColor = true;
            this.zapiszBT.Click += new System.EventHandler(this.zapiszBT_Click);
            // 
            // anulujBT
            // 
            this.anulujBT.Location = new System.Drawing.Point(14, 453);
            this.anulujBT.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(80, 34);
            this.anulujBT.TabIndex = 2;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::NotarisEKW.AppResources.Edit;
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 30;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::NotarisEKW.AppResources.Delete;
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 30;
            // 
            // zadanieER
            // 
            this.zadanieER.AutoSize = true;
            this.zadanieER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zadanieER.ForeColor = System.Drawing.Color.Red;
            this.zadanieER.Location = new System.Drawing.Point(742, 29);
            this.zadanieER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zadanieER.Name = "zadanieER";
            this.zadanieER.Size = new System.Drawing.Size(20, 29);
            this.zadanieER.TabIndex = 166;
            this.zadanieER.Tag = "Błędnie wprowadzona wartość!";
            this.zadanieER.Text = "!";
            this.zadanieER.Visible = false;
            // 
            // listaER
            // 
            this.listaER.AutoSize = true;
            this.listaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaER.ForeColor = System.Drawing.Color.Red;
            this.listaER.Location = new System.Drawing.Point(742, 128);
            this.listaER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.listaER.Name = "listaER";
            this.listaER.Size = new System.Drawing.Size(20, 29);
            this.listaER.TabIndex = 167;
            this.listaER.Tag = "Błędnie wprowadzona wartość!";
            this.listaER.Text = "!";
            this.listaER.Visible = false;
            // 
            // listaPodmiotowUC1
            // 
            this.listaPodmiotowUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.listaPodmiotowUC1.Location = new System.Drawing.Point(12, 120);
            this.listaPodmiotowUC1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.listaPodmiotowUC1.Name = "listaPodmiotowUC1";
            this.listaPodmiotowUC1.Size = new System.Drawing.Size(724, 327);
            this.listaPodmiotowUC1.TabIndex = 1;
            this.listaPodmiotowUC1.Tryb = 0;
            // 
            // TrescZadaniaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ClientSize = new System.Drawing.Size(770, 495);
            this.Controls.Add(this.listaER);
            this.Controls.Add(this.zadanieER);
            this.Controls.Add(this.listaPodmiotowUC1);
            this.Controls.Add(this.zapiszBT);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.trescZadaniaTB);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TrescZadaniaFRM";
            this.Text = "Wpis w dziale ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.TextBox trescZadaniaTB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button zapiszBT;
        private System.Windows.Forms.Button anulujBT;
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeIZamknij zapisziZamknijEV;
        private UserControls.Zadania.ListaPodmiotowUC listaPodmiotowUC1;
        private System.Windows.Forms.Label zadanieER;
        private System.Windows.Forms.Label listaER;
    }
}
