using NordeZa;
using NordeZa.WnioskiStorage;

namespace NotarisEKW.Dialogs
{
    partial class ZadanieRodzaj7FRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZadanieRodzaj7FRM));
            this.zadanieTAB = new System.Windows.Forms.TabControl();
            this.mainTAB = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dzialIVCB = new System.Windows.Forms.CheckBox();
            this.dzialIIICB = new System.Windows.Forms.CheckBox();
            this.dzialIICB = new System.Windows.Forms.CheckBox();
            this.dzialISPCB = new System.Windows.Forms.CheckBox();
            this.dzialIOCB = new System.Windows.Forms.CheckBox();
            this.pozycjaDzKWTypUC1 = new NotarisEKW.UserControls.Zadania.Common.PozycjaDzKWTypUC();
            this.DzKWRB = new System.Windows.Forms.RadioButton();
            this.numerKWTypUC1 = new NotarisEKW.UserControls.Zadania.Common.NumerKWTypUC();
            this.kwRB = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dzialIOTAB = new System.Windows.Forms.TabPage();
            this.wpisDzialIOUC1 = new NotarisEKW.UserControls.Zadania.WpisDzialIOUC();
            this.dzialISPTB = new System.Windows.Forms.TabPage();
            this.wpisISPUC1 = new NotarisEKW.UserControls.Zadania.TrescZadaniaTypeListDzialISpTypUC();
            this.dzialIITAB = new System.Windows.Forms.TabPage();
            this.wpisWDzialeIIUC1 = new NotarisEKW.UserControls.Zadania.WpisWDzialeIIUC();
            this.dzialIIITAB = new System.Windows.Forms.TabPage();
            this.listaTresciZadanUC1 = new NotarisEKW.UserControls.Zadania.ListaTresciZadanUC();
            this.dzialIVTAB = new System.Windows.Forms.TabPage();
            this.listaTresciZadanUC2 = new NotarisEKW.UserControls.Zadania.DzialIVRodzajWpisuNotariuszaTypListUC();
            this.anulujBT = new System.Windows.Forms.Button();
            this.zapiszBT = new System.Windows.Forms.Button();
            this.zadanieTAB.SuspendLayout();
            this.mainTAB.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.dzialIOTAB.SuspendLayout();
            this.dzialISPTB.SuspendLayout();
            this.dzialIITAB.SuspendLayout();
            this.dzialIIITAB.SuspendLayout();
            this.dzialIVTAB.SuspendLayout();
            this.SuspendLayout();
            // 
            // zadanieTAB
            // 
            this.zadanieTAB.Controls.Add(this.mainTAB);
            this.zadanieTAB.Controls.Add(this.dzialIOTAB);
            this.zadanieTAB.Controls.Add(this.dzialISPTB);
            this.zadanieTAB.Controls.Add(this.dzialIITAB);
            this.zadanieTAB.Controls.Add(this.dzialIIITAB);
            this.zadanieTAB.Controls.Add(this.dzialIVTAB);
            this.zadanieTAB.Location = new System.Drawing.Point(2, 2);
            this.zadanieTAB.Name = "zadanieTAB";
            this.zadanieTAB.SelectedIndex = 0;
            this.zadanieTAB.Size = new System.Drawing.Size(787, 527);
            this.zadanieTAB.TabIndex = 0;
            // 
            // mainTAB
            // 
            this.mainTAB.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.mainTAB.Controls.Add(this.tableLayoutPanel1);
            this.mainTAB.Controls.Add(this.pozycjaDzKWTypUC1);
            this.mainTAB.Controls.Add(this.DzKWRB);
            this.mainTAB.Controls.Add(this.numerKWTypUC1);
            this.mainTAB.Controls.Add(this.kwRB);
            this.mainTAB.Controls.Add(this.label2);
            this.mainTAB.Controls.Add(this.panel1);
            this.mainTAB.Controls.Add(this.label1);
            this.mainTAB.Location = new System.Drawing.Point(4, 22);
            this.mainTAB.Name = "mainTAB";
            this.mainTAB.Padding = new System.Windows.Forms.Padding(3);
            this.mainTAB.Size = new System.Drawing.Size(779, 501);
            this.mainTAB.TabIndex = 0;
            this.mainTAB.Text = "Dane podstawowe";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.OldLace;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.dzialIVCB, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.dzialIIICB, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.dzialIICB, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dzialISPCB, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dzialIOCB, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(152, 187);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(432, 46);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // dzialIVCB
            // 
            this.dzialIVCB.AutoSize = true;
            this.dzialIVCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dzialIVCB.Location = new System.Drawing.Point(348, 4);
            this.dzialIVCB.Name = "dzialIVCB";
            this.dzialIVCB.Size = new System.Drawing.Size(44, 24);
            this.dzialIVCB.TabIndex = 4;
            this.dzialIVCB.Text = "IV";
            this.dzialIVCB.UseVisualStyleBackColor = true;
            this.dzialIVCB.CheckedChanged += new System.EventHandler(this.dzialIVCB_CheckedChanged);
            this.dzialIVCB.Click += new System.EventHandler(this.dzialIVCB_Click);
            // 
            // dzialIIICB
            // 
            this.dzialIIICB.AutoSize = true;
            this.dzialIIICB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dzialIIICB.Location = new System.Drawing.Point(262, 4);
            this.dzialIIICB.Name = "dzialIIICB";
            this.dzialIIICB.Size = new System.Drawing.Size(43, 24);
            this.dzialIIICB.TabIndex = 3;
            this.dzialIIICB.Text = "III";
            this.dzialIIICB.UseVisualStyleBackColor = true;
            this.dzialIIICB.Click += new System.EventHandler(this.dzialIIICB_Click);
            // 
            // dzialIICB
            // 
            this.dzialIICB.AutoSize = true;
            this.dzialIICB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dzialIICB.Location = new System.Drawing.Point(176, 4);
            this.dzialIICB.Name = "dzialIICB";
            this.dzialIICB.Size = new System.Drawing.Size(38, 24);
            this.dzialIICB.TabIndex = 2;
            this.dzialIICB.Text = "II";
            this.dzialIICB.UseVisualStyleBackColor = true;
            this.dzialIICB.Click += new System.EventHandler(this.dzialIICB_Click);
            // 
            // dzialISPCB
            // 
            this.dzialISPCB.AutoSize = true;
            this.dzialISPCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dzialISPCB.Location = new System.Drawing.Point(90, 4);
            this.dzialISPCB.Name = "dzialISPCB";
            this.dzialISPCB.Size = new System.Drawing.Size(63, 24);
            this.dzialISPCB.TabIndex = 1;
            this.dzialISPCB.Text = " I-SP";
            this.dzialISPCB.UseVisualStyleBackColor = true;
            this.dzialISPCB.Click += new System.EventHandler(this.dzialISPCB_Click);
            // 
            // dzialIOCB
            // 
            this.dzialIOCB.AutoSize = true;
            this.dzialIOCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dzialIOCB.Location = new System.Drawing.Point(4, 4);
            this.dzialIOCB.Name = "dzialIOCB";
            this.dzialIOCB.Size = new System.Drawing.Size(54, 24);
            this.dzialIOCB.TabIndex = 0;
            this.dzialIOCB.Text = " I-O";
            this.dzialIOCB.UseVisualStyleBackColor = true;
            this.dzialIOCB.CheckedChanged += new System.EventHandler(this.dzialIOCB_CheckedChanged);
            // 
            // pozycjaDzKWTypUC1
            // 
            this.pozycjaDzKWTypUC1.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.pozycjaDzKWTypUC1.Location = new System.Drawing.Point(255, 101);
            this.pozycjaDzKWTypUC1.Margin = new System.Windows.Forms.Padding(4);
            this.pozycjaDzKWTypUC1.Name = "pozycjaDzKWTypUC1";
            this.pozycjaDzKWTypUC1.NumerDzKW = null;
            this.pozycjaDzKWTypUC1.Size = new System.Drawing.Size(473, 29);
            this.pozycjaDzKWTypUC1.TabIndex = 21;
            this.pozycjaDzKWTypUC1.Leave += new System.EventHandler(this.pozycjaDzKWTypPodstawowyUC1_Leave);
            // 
            // DzKWRB
            // 
            this.DzKWRB.AutoSize = true;
            this.DzKWRB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DzKWRB.Location = new System.Drawing.Point(56, 103);
            this.DzKWRB.Name = "DzKWRB";
            this.DzKWRB.Size = new System.Drawing.Size(192, 17);
            this.DzKWRB.TabIndex = 20;
            this.DzKWRB.Text = "zakładanej we wniosku o numerze:";
            this.DzKWRB.UseVisualStyleBackColor = true;
            // 
            // numerKWTypUC1
            // 
            this.numerKWTypUC1.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.numerKWTypUC1.Location = new System.Drawing.Point(310, 53);
            this.numerKWTypUC1.Margin = new System.Windows.Forms.Padding(4);
            this.numerKWTypUC1.Name = "numerKWTypUC1";
            this.numerKWTypUC1.Value = null;
            this.numerKWTypUC1.Size = new System.Drawing.Size(418, 26);
            this.numerKWTypUC1.TabIndex = 19;
            this.numerKWTypUC1.Leave += new System.EventHandler(this.pozycjaDzKWTypPodstawowyUC1_Leave);
            // 
            // kwRB
            // 
            this.kwRB.AutoSize = true;
            this.kwRB.Checked = true;
            this.kwRB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kwRB.Location = new System.Drawing.Point(56, 53);
            this.kwRB.Name = "kwRB";
            this.kwRB.Size = new System.Drawing.Size(80, 17);
            this.kwRB.TabIndex = 18;
            this.kwRB.TabStop = true;
            this.kwRB.Text = " o numerze:";
            this.kwRB.UseVisualStyleBackColor = true;
            this.kwRB.CheckedChanged += new System.EventHandler(this.kwRB_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 201);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Wnoszę o wpis w działach: ";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(16, 163);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(707, 10);
            this.panel1.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(261, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(242, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "Wnoszę o wpis w księdze wieczystej ";
            // 
            // dzialIOTAB
            // 
            this.dzialIOTAB.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.dzialIOTAB.Controls.Add(this.wpisDzialIOUC1);
            this.dzialIOTAB.Location = new System.Drawing.Point(4, 22);
            this.dzialIOTAB.Name = "dzialIOTAB";
            this.dzialIOTAB.Padding = new System.Windows.Forms.Padding(3);
            this.dzialIOTAB.Size = new System.Drawing.Size(779, 501);
            this.dzialIOTAB.TabIndex = 1;
            this.dzialIOTAB.Text = "Dział  I-O";
            // 
            // wpisDzialIOUC1
            // 
            this.wpisDzialIOUC1.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.wpisDzialIOUC1.DzialOI = null;
            this.wpisDzialIOUC1.Enabled = false;
            this.wpisDzialIOUC1.Location = new System.Drawing.Point(4, 7);
            this.wpisDzialIOUC1.Margin = new System.Windows.Forms.Padding(4);
            this.wpisDzialIOUC1.Name = "wpisDzialIOUC1";
            this.wpisDzialIOUC1.PodTyp = 0;
            this.wpisDzialIOUC1.Size = new System.Drawing.Size(741, 489);
            this.wpisDzialIOUC1.TabIndex = 0;
            // 
            // dzialISPTB
            // 
            this.dzialISPTB.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.dzialISPTB.Controls.Add(this.wpisISPUC1);
            this.dzialISPTB.Location = new System.Drawing.Point(4, 22);
            this.dzialISPTB.Name = "dzialISPTB";
            this.dzialISPTB.Padding = new System.Windows.Forms.Padding(3);
            this.dzialISPTB.Size = new System.Drawing.Size(779, 501);
            this.dzialISPTB.TabIndex = 2;
            this.dzialISPTB.Text = "Dział  I-SP";
            // 
            // wpisISPUC1
            // 
            this.wpisISPUC1.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.wpisISPUC1.Enabled = false;
            this.wpisISPUC1.Location = new System.Drawing.Point(2, 6);
            this.wpisISPUC1.Margin = new System.Windows.Forms.Padding(4);
            this.wpisISPUC1.Name = "wpisISPUC1";
            this.wpisISPUC1.Size = new System.Drawing.Size(730, 417);
            this.wpisISPUC1.TabIndex = 0;
            // 
            // dzialIITAB
            // 
            this.dzialIITAB.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.dzialIITAB.Controls.Add(this.wpisWDzialeIIUC1);
            this.dzialIITAB.Location = new System.Drawing.Point(4, 22);
            this.dzialIITAB.Name = "dzialIITAB";
            this.dzialIITAB.Padding = new System.Windows.Forms.Padding(3);
            this.dzialIITAB.Size = new System.Drawing.Size(779, 501);
            this.dzialIITAB.TabIndex = 3;
            this.dzialIITAB.Text = "Dział  II";
            // 
            // wpisWDzialeIIUC1
            // 
            this.wpisWDzialeIIUC1.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.wpisWDzialeIIUC1.Enabled = false;
            this.wpisWDzialeIIUC1.Location = new System.Drawing.Point(1, 5);
            this.wpisWDzialeIIUC1.Margin = new System.Windows.Forms.Padding(2);
            this.wpisWDzialeIIUC1.Name = "wpisWDzialeIIUC1";
            this.wpisWDzialeIIUC1.PodTyp = 0;
            this.wpisWDzialeIIUC1.Size = new System.Drawing.Size(753, 471);
            this.wpisWDzialeIIUC1.TabIndex = 0;
            // 
            // dzialIIITAB
            // 
            this.dzialIIITAB.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.dzialIIITAB.Controls.Add(this.listaTresciZadanUC1);
            this.dzialIIITAB.Location = new System.Drawing.Point(4, 22);
            this.dzialIIITAB.Name = "dzialIIITAB";
            this.dzialIIITAB.Padding = new System.Windows.Forms.Padding(3);
            this.dzialIIITAB.Size = new System.Drawing.Size(779, 501);
            this.dzialIIITAB.TabIndex = 4;
            this.dzialIIITAB.Text = "Dział  III";
            // 
            // listaTresciZadanUC1
            // 
            this.listaTresciZadanUC1.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.listaTresciZadanUC1.Enabled = false;
            this.listaTresciZadanUC1.Location = new System.Drawing.Point(3, 6);
            this.listaTresciZadanUC1.Margin = new System.Windows.Forms.Padding(4);
            this.listaTresciZadanUC1.Name = "listaTresciZadanUC1";
            this.listaTresciZadanUC1.Size = new System.Drawing.Size(730, 414);
            this.listaTresciZadanUC1.TabIndex = 0;
            this.listaTresciZadanUC1.Tryb = 2;
            this.listaTresciZadanUC1.Value = new DzialIVTyp[0];
            this.listaTresciZadanUC1.Value1 = new DzialIVRozszerzonyNotariuszaTyp[0];
            // 
            // dzialIVTAB
            // 
            this.dzialIVTAB.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.dzialIVTAB.Controls.Add(this.listaTresciZadanUC2);
            this.dzialIVTAB.Location = new System.Drawing.Point(4, 22);
            this.dzialIVTAB.Name = "dzialIVTAB";
            this.dzialIVTAB.Padding = new System.Windows.Forms.Padding(3);
            this.dzialIVTAB.Size = new System.Drawing.Size(779, 501);
            this.dzialIVTAB.TabIndex = 5;
            this.dzialIVTAB.Text = "Dział  IV";
            // 
            // listaTresciZadanUC2
            // 
            this.listaTresciZadanUC2.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.listaTresciZadanUC2.Enabled = false;
            this.listaTresciZadanUC2.Location = new System.Drawing.Point(3, 6);
            this.listaTresciZadanUC2.Margin = new System.Windows.Forms.Padding(4);
            this.listaTresciZadanUC2.Name = "listaTresciZadanUC2";
            this.listaTresciZadanUC2.Size = new System.Drawing.Size(730, 418);
            this.listaTresciZadanUC2.TabIndex = 0;
            this.listaTresciZadanUC2.Value = new DzialIVRodzajWpisuNotariuszaTyp[0];
            // 
            // anulujBT
            // 
            this.anulujBT.Location = new System.Drawing.Point(2, 535);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(124, 33);
            this.anulujBT.TabIndex = 4;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // zapiszBT
            // 
            this.zapiszBT.Location = new System.Drawing.Point(653, 534);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new System.Drawing.Size(124, 33);
            this.zapiszBT.TabIndex = 3;
            this.zapiszBT.Text = "Zapisz i zakończ";
            this.zapiszBT.UseVisualStyleBackColor = true;
            this.zapiszBT.Click += new System.EventHandler(this.zapiszBT_Click);
            // 
            // ZadanieRodzaj7FRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.ClientSize = new System.Drawing.Size(799, 582);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.zapiszBT);
            this.Controls.Add(this.zadanieTAB);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ZadanieRodzaj7FRM";
            this.Text = "Żądanie wpisu / zmiany / wykreślenia w księdze istniejącej ";
            this.zadanieTAB.ResumeLayout(false);
            this.mainTAB.ResumeLayout(false);
            this.mainTAB.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.dzialIOTAB.ResumeLayout(false);
            this.dzialISPTB.ResumeLayout(false);
            this.dzialIITAB.ResumeLayout(false);
            this.dzialIIITAB.ResumeLayout(false);
            this.dzialIVTAB.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl zadanieTAB;
        private System.Windows.Forms.TabPage mainTAB;
        private System.Windows.Forms.TabPage dzialIOTAB;
        private System.Windows.Forms.Button anulujBT;
        private System.Windows.Forms.Button zapiszBT;
        private System.Windows.Forms.TabPage dzialISPTB;
        private System.Windows.Forms.TabPage dzialIITAB;
        private System.Windows.Forms.TabPage dzialIIITAB;
        private System.Windows.Forms.TabPage dzialIVTAB;
        private System.Windows.Forms.RadioButton kwRB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private NotarisEKW.UserControls.Zadania.Common.PozycjaDzKWTypUC pozycjaDzKWTypUC1;
        private System.Windows.Forms.RadioButton DzKWRB;
        private NotarisEKW.UserControls.Zadania.Common.NumerKWTypUC numerKWTypUC1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox dzialIVCB;
        private System.Windows.Forms.CheckBox dzialIIICB;
        private System.Windows.Forms.CheckBox dzialIICB;
        private System.Windows.Forms.CheckBox dzialISPCB;
        private System.Windows.Forms.CheckBox dzialIOCB;
        private NotarisEKW.UserControls.Zadania.WpisDzialIOUC wpisDzialIOUC1;
        private NotarisEKW.UserControls.Zadania.TrescZadaniaTypeListDzialISpTypUC wpisISPUC1;
        private NotarisEKW.UserControls.Zadania.WpisWDzialeIIUC wpisWDzialeIIUC1;
        private NotarisEKW.UserControls.Zadania.ListaTresciZadanUC listaTresciZadanUC1;
        private NotarisEKW.UserControls.Zadania.DzialIVRodzajWpisuNotariuszaTypListUC listaTresciZadanUC2;
    }
}
