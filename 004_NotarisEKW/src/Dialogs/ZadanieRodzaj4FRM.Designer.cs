namespace NotarisEKW.Dialogs
{
    partial class ZadanieRodzaj4FRM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZadanieRodzaj4FRM));
            this.anulujBT = new System.Windows.Forms.Button();
            this.zapiszBT = new System.Windows.Forms.Button();
            this.zadanieTAB = new System.Windows.Forms.TabControl();
            this.dzialIOTAB = new System.Windows.Forms.TabPage();
            this.dzialOIER = new System.Windows.Forms.Label();
            this.prawoRB = new System.Windows.Forms.RadioButton();
            this.gruntRB = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dzialISPCB = new System.Windows.Forms.CheckBox();
            this.dzialIOCB = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.wyborKsiegiWieczystejUC1 = new NotarisEKW.UserControls.Zadania.Common.WyborKsiegiWieczystejUC();
            this.dzialISPTB = new System.Windows.Forms.TabPage();
            this.daneLokaluUC1 = new NotarisEKW.UserControls.Zadania.Common.daneLokaluUC();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.wlascicieleER = new System.Windows.Forms.Label();
            this.listaWlascicieliUC1 = new NotarisEKW.UserControls.Zadania.ListaWlascicieliUC();
            this.dzialIIITAB = new System.Windows.Forms.TabPage();
            this.listaTresciZadanUC1 = new NotarisEKW.UserControls.Zadania.ListaTresciZadanUC();
            this.dzialIVTAB = new System.Windows.Forms.TabPage();
            this.listaTresciZadanUC2 = new NotarisEKW.UserControls.Zadania.DzialIVRozszerzonyNotariuszaTypListUC();
            this.dzielnikTB = new System.Windows.Forms.TextBox();
            this.dzielnaTB = new System.Windows.Forms.TextBox();
            this.zadanieTAB.SuspendLayout();
            this.dzialIOTAB.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.dzialISPTB.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.dzialIIITAB.SuspendLayout();
            this.dzialIVTAB.SuspendLayout();
            this.SuspendLayout();
            // 
            // anulujBT
            // 
            this.anulujBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.anulujBT.Location = new System.Drawing.Point(41, 502);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(124, 33);
            this.anulujBT.TabIndex = 1;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // zapiszBT
            // 
            this.zapiszBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zapiszBT.Location = new System.Drawing.Point(714, 502);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new System.Drawing.Size(124, 33);
            this.zapiszBT.TabIndex = 2;
            this.zapiszBT.Text = "Zapisz i zakończ";
            this.zapiszBT.UseVisualStyleBackColor = true;
            this.zapiszBT.Click += new System.EventHandler(this.zapiszBT_Click);
            // 
            // zadanieTAB
            // 
            this.zadanieTAB.Controls.Add(this.dzialIOTAB);
            this.zadanieTAB.Controls.Add(this.dzialISPTB);
            this.zadanieTAB.Controls.Add(this.tabPage1);
            this.zadanieTAB.Controls.Add(this.dzialIIITAB);
            this.zadanieTAB.Controls.Add(this.dzialIVTAB);
            this.zadanieTAB.Location = new System.Drawing.Point(41, 6);
            this.zadanieTAB.Name = "zadanieTAB";
            this.zadanieTAB.SelectedIndex = 0;
            this.zadanieTAB.Size = new System.Drawing.Size(796, 492);
            this.zadanieTAB.TabIndex = 0;
            // 
            // dzialIOTAB
            // 
            this.dzialIOTAB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dzialIOTAB.Controls.Add(this.dzielnikTB);
            this.dzialIOTAB.Controls.Add(this.dzielnaTB);
            this.dzialIOTAB.Controls.Add(this.dzialOIER);
            this.dzialIOTAB.Controls.Add(this.prawoRB);
            this.dzialIOTAB.Controls.Add(this.gruntRB);
            this.dzialIOTAB.Controls.Add(this.label2);
            this.dzialIOTAB.Controls.Add(this.label1);
            this.dzialIOTAB.Controls.Add(this.tableLayoutPanel1);
            this.dzialIOTAB.Controls.Add(this.label6);
            this.dzialIOTAB.Controls.Add(this.label5);
            this.dzialIOTAB.Controls.Add(this.label4);
            this.dzialIOTAB.Controls.Add(this.wyborKsiegiWieczystejUC1);
            this.dzialIOTAB.Location = new System.Drawing.Point(4, 22);
            this.dzialIOTAB.Name = "dzialIOTAB";
            this.dzialIOTAB.Padding = new System.Windows.Forms.Padding(3);
            this.dzialIOTAB.Size = new System.Drawing.Size(788, 466);
            this.dzialIOTAB.TabIndex = 1;
            this.dzialIOTAB.Text = "Lista odłączanych nieruchomości";
            // 
            // dzialOIER
            // 
            this.dzialOIER.AutoSize = true;
            this.dzialOIER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dzialOIER.ForeColor = System.Drawing.Color.Red;
            this.dzialOIER.Location = new System.Drawing.Point(712, 256);
            this.dzialOIER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzialOIER.Name = "dzialOIER";
            this.dzialOIER.Size = new System.Drawing.Size(20, 29);
            this.dzialOIER.TabIndex = 168;
            this.dzialOIER.Tag = "Błędnie wprowadzona wartość!";
            this.dzialOIER.Text = "!";
            this.dzialOIER.Visible = false;
            // 
            // prawoRB
            // 
            this.prawoRB.AutoSize = true;
            this.prawoRB.Location = new System.Drawing.Point(26, 328);
            this.prawoRB.Margin = new System.Windows.Forms.Padding(2);
            this.prawoRB.Name = "prawoRB";
            this.prawoRB.Size = new System.Drawing.Size(663, 17);
            this.prawoRB.TabIndex = 5;
            this.prawoRB.Text = " którą stanowi prawo użytkowania wieczystego oraz części budynku i urządzenia, któr" +
    "e nie służą wyłącznie do użytku właścicieli lokali ";
            this.prawoRB.UseVisualStyleBackColor = true;
            // 
            // gruntRB
            // 
            this.gruntRB.AutoSize = true;
            this.gruntRB.Checked = true;
            this.gruntRB.Location = new System.Drawing.Point(26, 295);
            this.gruntRB.Margin = new System.Windows.Forms.Padding(2);
            this.gruntRB.Name = "gruntRB";
            this.gruntRB.Size = new System.Drawing.Size(532, 17);
            this.gruntRB.TabIndex = 4;
            this.gruntRB.TabStop = true;
            this.gruntRB.Text = "którą stanowi grunt oraz części budynku i urządzenia, które nie służą wyłącznie do" +
    " użytku właścicieli lokali ";
            this.gruntRB.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(510, 268);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "/";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 261);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(384, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Wnoszę o ujawnienie wielkości udziału w nieruchomości wspólnej:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.OldLace;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.Controls.Add(this.dzialISPCB, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dzialIOCB, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(136, 157);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(238, 40);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // dzialISPCB
            // 
            this.dzialISPCB.AutoSize = true;
            this.dzialISPCB.Checked = true;
            this.dzialISPCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dzialISPCB.Enabled = false;
            this.dzialISPCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dzialISPCB.Location = new System.Drawing.Point(122, 4);
            this.dzialISPCB.Name = "dzialISPCB";
            this.dzialISPCB.Size = new System.Drawing.Size(42, 28);
            this.dzialISPCB.TabIndex = 1;
            this.dzialISPCB.Text = " II";
            this.dzialISPCB.UseVisualStyleBackColor = true;
            // 
            // dzialIOCB
            // 
            this.dzialIOCB.AutoSize = true;
            this.dzialIOCB.Checked = true;
            this.dzialIOCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dzialIOCB.Enabled = false;
            this.dzialIOCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dzialIOCB.Location = new System.Drawing.Point(4, 4);
            this.dzialIOCB.Name = "dzialIOCB";
            this.dzialIOCB.Size = new System.Drawing.Size(59, 28);
            this.dzialIOCB.TabIndex = 0;
            this.dzialIOCB.Text = " I-O";
            this.dzialIOCB.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 206);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(219, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "i założenia dla niego nowej księgi wieczystej ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 145);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Wnoszę o wpis w dziale ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(2, 9);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(363, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "Wnoszę o wyodrębnienie lokalu z księgi wieczystej:";
            // 
            // wyborKsiegiWieczystejUC1
            // 
            this.wyborKsiegiWieczystejUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.wyborKsiegiWieczystejUC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.wyborKsiegiWieczystejUC1.Location = new System.Drawing.Point(1, 27);
            this.wyborKsiegiWieczystejUC1.Margin = new System.Windows.Forms.Padding(2);
            this.wyborKsiegiWieczystejUC1.Name = "wyborKsiegiWieczystejUC1";
            this.wyborKsiegiWieczystejUC1.Size = new System.Drawing.Size(776, 106);
            this.wyborKsiegiWieczystejUC1.TabIndex = 0;
            this.wyborKsiegiWieczystejUC1.Leave += new System.EventHandler(this.wyborKsiegiWieczystejUC1_Leave);
            // 
            // dzialISPTB
            // 
            this.dzialISPTB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dzialISPTB.Controls.Add(this.daneLokaluUC1);
            this.dzialISPTB.Location = new System.Drawing.Point(4, 22);
            this.dzialISPTB.Name = "dzialISPTB";
            this.dzialISPTB.Padding = new System.Windows.Forms.Padding(3);
            this.dzialISPTB.Size = new System.Drawing.Size(788, 466);
            this.dzialISPTB.TabIndex = 2;
            this.dzialISPTB.Text = "Dane lokalu";
            // 
            // daneLokaluUC1
            // 
            this.daneLokaluUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.daneLokaluUC1.Location = new System.Drawing.Point(5, 6);
            this.daneLokaluUC1.Margin = new System.Windows.Forms.Padding(2);
            this.daneLokaluUC1.Name = "daneLokaluUC1";
            this.daneLokaluUC1.Size = new System.Drawing.Size(719, 466);
            this.daneLokaluUC1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.tabPage1.Controls.Add(this.wlascicieleER);
            this.tabPage1.Controls.Add(this.listaWlascicieliUC1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(788, 466);
            this.tabPage1.TabIndex = 6;
            this.tabPage1.Text = "Dane właścicieli";
            // 
            // wlascicieleER
            // 
            this.wlascicieleER.AutoSize = true;
            this.wlascicieleER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wlascicieleER.ForeColor = System.Drawing.Color.Red;
            this.wlascicieleER.Location = new System.Drawing.Point(742, 16);
            this.wlascicieleER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.wlascicieleER.Name = "wlascicieleER";
            this.wlascicieleER.Size = new System.Drawing.Size(20, 29);
            this.wlascicieleER.TabIndex = 168;
            this.wlascicieleER.Tag = "Błędnie wprowadzona wartość!";
            this.wlascicieleER.Text = "!";
            this.wlascicieleER.Visible = false;
            // 
            // listaWlascicieliUC1
            // 
            this.listaWlascicieliUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.listaWlascicieliUC1.Location = new System.Drawing.Point(-1, 3);
            this.listaWlascicieliUC1.Name = "listaWlascicieliUC1";
            this.listaWlascicieliUC1.Size = new System.Drawing.Size(737, 421);
            this.listaWlascicieliUC1.TabIndex = 0;
            this.listaWlascicieliUC1.Tryb = "W";
            // 
            // dzialIIITAB
            // 
            this.dzialIIITAB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dzialIIITAB.Controls.Add(this.listaTresciZadanUC1);
            this.dzialIIITAB.Location = new System.Drawing.Point(4, 22);
            this.dzialIIITAB.Name = "dzialIIITAB";
            this.dzialIIITAB.Padding = new System.Windows.Forms.Padding(3);
            this.dzialIIITAB.Size = new System.Drawing.Size(788, 466);
            this.dzialIIITAB.TabIndex = 4;
            this.dzialIIITAB.Text = "Dział  III";
            // 
            // listaTresciZadanUC1
            // 
            this.listaTresciZadanUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.listaTresciZadanUC1.Location = new System.Drawing.Point(-1, 3);
            this.listaTresciZadanUC1.Margin = new System.Windows.Forms.Padding(4);
            this.listaTresciZadanUC1.Name = "listaTresciZadanUC1";
            this.listaTresciZadanUC1.Size = new System.Drawing.Size(731, 419);
            this.listaTresciZadanUC1.TabIndex = 0;
            this.listaTresciZadanUC1.Tryb = NotarisEKW.UserControls.Zadania.ListaTresciZadanUC.typZadania.edycja;
            // 
            // dzialIVTAB
            // 
            this.dzialIVTAB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dzialIVTAB.Controls.Add(this.listaTresciZadanUC2);
            this.dzialIVTAB.Location = new System.Drawing.Point(4, 22);
            this.dzialIVTAB.Name = "dzialIVTAB";
            this.dzialIVTAB.Padding = new System.Windows.Forms.Padding(3);
            this.dzialIVTAB.Size = new System.Drawing.Size(788, 466);
            this.dzialIVTAB.TabIndex = 5;
            this.dzialIVTAB.Text = "Dział  IV";
            // 
            // listaTresciZadanUC2
            // 
            this.listaTresciZadanUC2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.listaTresciZadanUC2.Location = new System.Drawing.Point(-1, 3);
            this.listaTresciZadanUC2.Margin = new System.Windows.Forms.Padding(4);
            this.listaTresciZadanUC2.Name = "listaTresciZadanUC2";
            this.listaTresciZadanUC2.Size = new System.Drawing.Size(740, 422);
            this.listaTresciZadanUC2.TabIndex = 0;
            // 
            // dzielnikTB
            // 
            this.dzielnikTB.Location = new System.Drawing.Point(530, 265);
            this.dzielnikTB.MaxLength = 20;
            this.dzielnikTB.Name = "dzielnikTB";
            this.dzielnikTB.Size = new System.Drawing.Size(177, 20);
            this.dzielnikTB.TabIndex = 193;
            this.dzielnikTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.peselTB_KeyPress);
            this.dzielnikTB.Leave += new System.EventHandler(this.TB_NumericLeave);
            // 
            // dzielnaTB
            // 
            this.dzielnaTB.Location = new System.Drawing.Point(402, 264);
            this.dzielnaTB.MaxLength = 20;
            this.dzielnaTB.Name = "dzielnaTB";
            this.dzielnaTB.Size = new System.Drawing.Size(103, 20);
            this.dzielnaTB.TabIndex = 192;
            this.dzielnaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.peselTB_KeyPress);
            this.dzielnaTB.Leave += new System.EventHandler(this.TB_NumericLeave);
            // 
            // ZadanieRodzaj4FRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ClientSize = new System.Drawing.Size(890, 542);
            this.Controls.Add(this.zadanieTAB);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.zapiszBT);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ZadanieRodzaj4FRM";
            this.Text = "Żądanie założenia księgi wieczystej w wyniku wyodrębnienia lokalu";
            this.zadanieTAB.ResumeLayout(false);
            this.dzialIOTAB.ResumeLayout(false);
            this.dzialIOTAB.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.dzialISPTB.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.dzialIIITAB.ResumeLayout(false);
            this.dzialIVTAB.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button anulujBT;
        private System.Windows.Forms.Button zapiszBT;
        private System.Windows.Forms.TabControl zadanieTAB;
        private System.Windows.Forms.TabPage dzialIOTAB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private UserControls.Zadania.Common.WyborKsiegiWieczystejUC wyborKsiegiWieczystejUC1;
        private System.Windows.Forms.TabPage dzialISPTB;
        private System.Windows.Forms.TabPage dzialIIITAB;
        private UserControls.Zadania.ListaTresciZadanUC listaTresciZadanUC1;
        private System.Windows.Forms.TabPage dzialIVTAB;
        private UserControls.Zadania.DzialIVRozszerzonyNotariuszaTypListUC listaTresciZadanUC2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox dzialISPCB;
        private System.Windows.Forms.CheckBox dzialIOCB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton prawoRB;
        private System.Windows.Forms.RadioButton gruntRB;
        private System.Windows.Forms.TabPage tabPage1;
        private UserControls.Zadania.Common.daneLokaluUC daneLokaluUC1;
        private UserControls.Zadania.ListaWlascicieliUC listaWlascicieliUC1;
        private System.Windows.Forms.Label dzialOIER;
        private System.Windows.Forms.Label wlascicieleER;
        private System.Windows.Forms.TextBox dzielnikTB;
        private System.Windows.Forms.TextBox dzielnaTB;
    }
}
