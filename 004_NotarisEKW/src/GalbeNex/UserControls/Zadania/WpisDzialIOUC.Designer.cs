namespace GalbeNex.UserControls.Zadania
{
    partial class WpisDzialIOUC
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tab1;
        private System.Windows.Forms.TabPage trescTAB;
        private System.Windows.Forms.TabPage dzialkiTAB;
        private System.Windows.Forms.TabPage budynkiTAB;
        private System.Windows.Forms.TabPage urzadeniaTAB;
        private System.Windows.Forms.TabPage lokalTAB;
        private System.Windows.Forms.TextBox trescZadaniaTB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox urzadzenieCB;
        private System.Windows.Forms.CheckBox budynekCB;
        private System.Windows.Forms.CheckBox dzialkaCB;
        private System.Windows.Forms.CheckBox lokalCB;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ListaDzialekUC listaDzialekUC1;
        private ListaBudynkowUC listaBudynkowUC1;
        private ListaUrzadzenUC listaUrzadzenUC1;
        private UserControls.Zadania.Common.daneLokaluUC daneLokaluUC1;
        private System.Windows.Forms.Label trescER;
        private System.Windows.Forms.Label dzialkiER;
        private System.Windows.Forms.Label budynkiER;
        private System.Windows.Forms.Label urzadzeniaER;
        private System.Windows.Forms.Label dzialyER;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab1 = new System.Windows.Forms.TabControl();
            this.trescTAB = new System.Windows.Forms.TabPage();
            this.dzialyER = new System.Windows.Forms.Label();
            this.trescER = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.urzadzenieCB = new System.Windows.Forms.CheckBox();
            this.budynekCB = new System.Windows.Forms.CheckBox();
            this.dzialkaCB = new System.Windows.Forms.CheckBox();
            this.lokalCB = new System.Windows.Forms.CheckBox();
            this.trescZadaniaTB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dzialkiTAB = new System.Windows.Forms.TabPage();
            this.dzialkiER = new System.Windows.Forms.Label();
            this.listaDzialekUC1 = new GalbeNex.UserControls.Zadania.ListaDzialekUC();
            this.budynkiTAB = new System.Windows.Forms.TabPage();
            this.budynkiER = new System.Windows.Forms.Label();
            this.listaBudynkowUC1 = new GalbeNex.UserControls.Zadania.ListaBudynkowUC();
            this.urzadeniaTAB = new System.Windows.Forms.TabPage();
            this.urzadzeniaER = new System.Windows.Forms.Label();
            this.listaUrzadzenUC1 = new GalbeNex.UserControls.Zadania.ListaUrzadzenUC();
            this.lokalTAB = new System.Windows.Forms.TabPage();
            this.daneLokaluUC1 = new GalbeNex.UserControls.Zadania.Common.daneLokaluUC();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tab1.SuspendLayout();
            this.trescTAB.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.dzialkiTAB.SuspendLayout();
            this.budynkiTAB.SuspendLayout();
            this.urzadeniaTAB.SuspendLayout();
            this.lokalTAB.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.trescTAB);
            this.tab1.Controls.Add(this.dzialkiTAB);
            this.tab1.Controls.Add(this.budynkiTAB);
            this.tab1.Controls.Add(this.urzadeniaTAB);
            this.tab1.Controls.Add(this.lokalTAB);
            this.tab1.Location = new System.Drawing.Point(3, 5);
            this.tab1.Name = "tab1";
            this.tab1.SelectedIndex = 0;
            this.tab1.Size = new System.Drawing.Size(736, 487);
            this.tab1.TabIndex = 0;
            // 
            // trescTAB
            // 
            this.trescTAB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.trescTAB.Controls.Add(this.dzialyER);
            this.trescTAB.Controls.Add(this.trescER);
            this.trescTAB.Controls.Add(this.tableLayoutPanel1);
            this.trescTAB.Controls.Add(this.trescZadaniaTB);
            this.trescTAB.Controls.Add(this.label2);
            this.trescTAB.Location = new System.Drawing.Point(4, 22);
            this.trescTAB.Name = "trescTAB";
            this.trescTAB.Padding = new System.Windows.Forms.Padding(3);
            this.trescTAB.Size = new System.Drawing.Size(728, 461);
            this.trescTAB.TabIndex = 0;
            this.trescTAB.Text = "Treść żądania";
            // 
            // dzialyER
            // 
            this.dzialyER.AutoSize = true;
            this.dzialyER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dzialyER.ForeColor = System.Drawing.Color.Red;
            this.dzialyER.Location = new System.Drawing.Point(457, 162);
            this.dzialyER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzialyER.Name = "dzialyER";
            this.dzialyER.Size = new System.Drawing.Size(20, 29);
            this.dzialyER.TabIndex = 177;
            this.dzialyER.Tag = "Błędnie wprowadzona wartość!";
            this.dzialyER.Text = "!";
            this.dzialyER.Visible = false;
            // 
            // trescER
            // 
            this.trescER.AutoSize = true;
            this.trescER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trescER.ForeColor = System.Drawing.Color.Red;
            this.trescER.Location = new System.Drawing.Point(677, 38);
            this.trescER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.trescER.Name = "trescER";
            this.trescER.Size = new System.Drawing.Size(20, 29);
            this.trescER.TabIndex = 175;
            this.trescER.Tag = "Błędnie wprowadzona wartość!";
            this.trescER.Text = "!";
            this.trescER.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.OldLace;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.urzadzenieCB, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.budynekCB, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dzialkaCB, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lokalCB, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(432, 157);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // urzadzenieCB
            // 
            this.urzadzenieCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.urzadzenieCB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.urzadzenieCB.Location = new System.Drawing.Point(4, 82);
            this.urzadzenieCB.Name = "urzadzenieCB";
            this.urzadzenieCB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.urzadzenieCB.Size = new System.Drawing.Size(424, 32);
            this.urzadzenieCB.TabIndex = 2;
            this.urzadzenieCB.Text = "Urządzenie";
            this.urzadzenieCB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.urzadzenieCB.UseVisualStyleBackColor = true;
            this.urzadzenieCB.CheckedChanged += new System.EventHandler(this.urzadzenieCB_CheckedChanged);
            // 
            // budynekCB
            // 
            this.budynekCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.budynekCB.Location = new System.Drawing.Point(4, 43);
            this.budynekCB.Name = "budynekCB";
            this.budynekCB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.budynekCB.Size = new System.Drawing.Size(424, 32);
            this.budynekCB.TabIndex = 1;
            this.budynekCB.Text = "Bydynek";
            this.budynekCB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.budynekCB.UseVisualStyleBackColor = true;
            this.budynekCB.CheckedChanged += new System.EventHandler(this.budynekCB_CheckedChanged);
            // 
            // dzialkaCB
            // 
            this.dzialkaCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dzialkaCB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzialkaCB.Location = new System.Drawing.Point(4, 4);
            this.dzialkaCB.Name = "dzialkaCB";
            this.dzialkaCB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dzialkaCB.Size = new System.Drawing.Size(424, 24);
            this.dzialkaCB.TabIndex = 0;
            this.dzialkaCB.Text = "Działka";
            this.dzialkaCB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzialkaCB.UseVisualStyleBackColor = true;
            this.dzialkaCB.CheckedChanged += new System.EventHandler(this.dzialkaCB_CheckedChanged);
            // 
            // lokalCB
            // 
            this.lokalCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lokalCB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lokalCB.Location = new System.Drawing.Point(4, 121);
            this.lokalCB.Name = "lokalCB";
            this.lokalCB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lokalCB.Size = new System.Drawing.Size(424, 24);
            this.lokalCB.TabIndex = 3;
            this.lokalCB.Text = "Lokal";
            this.lokalCB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lokalCB.UseVisualStyleBackColor = true;
            this.lokalCB.CheckedChanged += new System.EventHandler(this.lokalCB_CheckedChanged);
            // 
            // trescZadaniaTB
            // 
            this.trescZadaniaTB.Location = new System.Drawing.Point(8, 38);
            this.trescZadaniaTB.MaxLength = 5000;
            this.trescZadaniaTB.Multiline = true;
            this.trescZadaniaTB.Name = "trescZadaniaTB";
            this.trescZadaniaTB.Size = new System.Drawing.Size(665, 114);
            this.trescZadaniaTB.TabIndex = 0;
            this.trescZadaniaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.trescZadaniaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);

            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label2.Location = new System.Drawing.Point(5, 19);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Treść żądania:";
            // 
            // dzialkiTAB
            // 
            this.dzialkiTAB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(200)))));
            this.dzialkiTAB.Controls.Add(this.dzialkiER);
            this.dzialkiTAB.Controls.Add(this.listaDzialekUC1);
            this.dzialkiTAB.Location = new System.Drawing.Point(4, 22);
            this.dzialkiTAB.Name = "dzialkiTAB";
            this.dzialkiTAB.Padding = new System.Windows.Forms.Padding(3);
            this.dzialkiTAB.Size = new System.Drawing.Size(728, 461);
            this.dzialkiTAB.TabIndex = 1;
            this.dzialkiTAB.Text = "Lista działek";
            // 
            // dzialkiER
            // 
            this.dzialkiER.AutoSize = true;
            this.dzialkiER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dzialkiER.ForeColor = System.Drawing.Color.Red;
            this.dzialkiER.Location = new System.Drawing.Point(694, 3);
            this.dzialkiER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzialkiER.Name = "dzialkiER";
            this.dzialkiER.Size = new System.Drawing.Size(20, 29);
            this.dzialkiER.TabIndex = 176;
            this.dzialkiER.Tag = "Błędnie wprowadzona wartość!";
            this.dzialkiER.Text = "!";
            this.dzialkiER.Visible = false;
            // 
            // listaDzialekUC1
            // 
            this.listaDzialekUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.listaDzialekUC1.Enabled = false;
            this.listaDzialekUC1.Location = new System.Drawing.Point(0, 29);
            this.listaDzialekUC1.Margin = new System.Windows.Forms.Padding(0);
            this.listaDzialekUC1.Name = "listaDzialekUC1";
            this.listaDzialekUC1.Size = new System.Drawing.Size(728, 414);
            this.listaDzialekUC1.TabIndex = 0;
            // 
            // budynkiTAB
            // 
            this.budynkiTAB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(200)))));
            this.budynkiTAB.Controls.Add(this.budynkiER);
            this.budynkiTAB.Controls.Add(this.listaBudynkowUC1);
            this.budynkiTAB.Location = new System.Drawing.Point(4, 22);
            this.budynkiTAB.Name = "budynkiTAB";
            this.budynkiTAB.Size = new System.Drawing.Size(728, 461);
            this.budynkiTAB.TabIndex = 2;
            this.budynkiTAB.Text = "Lista budynków";
            // 
            // budynkiER
            // 
            this.budynkiER.AutoSize = true;
            this.budynkiER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.budynkiER.ForeColor = System.Drawing.Color.Red;
            this.budynkiER.Location = new System.Drawing.Point(702, 11);
            this.budynkiER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.budynkiER.Name = "budynkiER";
            this.budynkiER.Size = new System.Drawing.Size(20, 29);
            this.budynkiER.TabIndex = 176;
            this.budynkiER.Tag = "Błędnie wprowadzona wartość!";
            this.budynkiER.Text = "!";
            this.budynkiER.Visible = false;
            // 
            // listaBudynkowUC1
            // 
            this.listaBudynkowUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.listaBudynkowUC1.Enabled = false;
            this.listaBudynkowUC1.Location = new System.Drawing.Point(0, 29);
            this.listaBudynkowUC1.Margin = new System.Windows.Forms.Padding(4);
            this.listaBudynkowUC1.Name = "listaBudynkowUC1";
            this.listaBudynkowUC1.Size = new System.Drawing.Size(729, 414);
            this.listaBudynkowUC1.TabIndex = 0;
            // 
            // urzadeniaTAB
            // 
            this.urzadeniaTAB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(200)))));
            this.urzadeniaTAB.Controls.Add(this.urzadzeniaER);
            this.urzadeniaTAB.Controls.Add(this.listaUrzadzenUC1);
            this.urzadeniaTAB.Location = new System.Drawing.Point(4, 22);
            this.urzadeniaTAB.Name = "urzadeniaTAB";
            this.urzadeniaTAB.Size = new System.Drawing.Size(728, 461);
            this.urzadeniaTAB.TabIndex = 3;
            this.urzadeniaTAB.Text = "Lista urządzeń";
            // 
            // urzadzeniaER
            // 
            this.urzadzeniaER.AutoSize = true;
            this.urzadzeniaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.urzadzeniaER.ForeColor = System.Drawing.Color.Red;
            this.urzadzeniaER.Location = new System.Drawing.Point(698, 11);
            this.urzadzeniaER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.urzadzeniaER.Name = "urzadzeniaER";
            this.urzadzeniaER.Size = new System.Drawing.Size(20, 29);
            this.urzadzeniaER.TabIndex = 176;
            this.urzadzeniaER.Tag = "Błędnie wprowadzona wartość!";
            this.urzadzeniaER.Text = "!";
            this.urzadzeniaER.Visible = false;
            // 
            // listaUrzadzenUC1
            // 
            this.listaUrzadzenUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.listaUrzadzenUC1.Enabled = false;
            this.listaUrzadzenUC1.Location = new System.Drawing.Point(0, 29);
            this.listaUrzadzenUC1.Margin = new System.Windows.Forms.Padding(4);
            this.listaUrzadzenUC1.Name = "listaUrzadzenUC1";
            this.listaUrzadzenUC1.Size = new System.Drawing.Size(730, 415);
            this.listaUrzadzenUC1.TabIndex = 0;
            // 
            // lokalTAB
            // 
            this.lokalTAB.Controls.Add(this.daneLokaluUC1);
            this.lokalTAB.Location = new System.Drawing.Point(4, 22);
            this.lokalTAB.Name = "lokalTAB";
            this.lokalTAB.Size = new System.Drawing.Size(728, 461);
            this.lokalTAB.TabIndex = 4;
            this.lokalTAB.Text = "Dane lokalu";
            this.lokalTAB.UseVisualStyleBackColor = true;
            // 
            // daneLokaluUC1
            // 
            this.daneLokaluUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.daneLokaluUC1.Enabled = false;
            this.daneLokaluUC1.Location = new System.Drawing.Point(3, 2);
            this.daneLokaluUC1.Margin = new System.Windows.Forms.Padding(2);
            this.daneLokaluUC1.Name = "daneLokaluUC1";
            this.daneLokaluUC1.Size = new System.Drawing.Size(727, 469);
            this.daneLokaluUC1.TabIndex = 0;
            // 
            // WpisDzialIOUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.tab1);
            this.Name = "WpisDzialIOUC";
            this.Size = new System.Drawing.Size(743, 494);
            this.tab1.ResumeLayout(false);
            this.trescTAB.ResumeLayout(false);
            this.trescTAB.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.dzialkiTAB.ResumeLayout(false);
            this.dzialkiTAB.PerformLayout();
            this.budynkiTAB.ResumeLayout(false);
            this.budynkiTAB.PerformLayout();
            this.urzadeniaTAB.ResumeLayout(false);
            this.urzadeniaTAB.PerformLayout();
            this.lokalTAB.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
