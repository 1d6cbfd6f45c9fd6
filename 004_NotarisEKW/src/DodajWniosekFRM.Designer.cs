namespace NotarisEKW
{
    partial class DodajWniosekFRM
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.nowyBT = new System.Windows.Forms.ToolStripButton();
            this.otworzBT = new System.Windows.Forms.ToolStripButton();
            this.zapiszBT = new System.Windows.Forms.ToolStripButton();
            this.usunBT = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.certyfikatCB = new System.Windows.Forms.ToolStripComboBox();
            this.wyslijBT = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listaGV = new System.Windows.Forms.DataGridView();
            this.nazwaCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numerRepCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.utworzonyCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zmienionyCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.krokiTC = new System.Windows.Forms.TabControl();
            this.naglowekTP = new System.Windows.Forms.TabPage();
            this.naglowekTLP = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.nazwaWnioskuTB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.imieNotariuszaTB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nazwiskoNotariuszaTB = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.miejscowoscKancelariiTB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ulicaKancelariiTB = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nrDomuKancelariiTB = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.kodPocztowyKancelariiTB = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pocztaKancelariiTB = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tytulAktuTB = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.numerRepTB = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dataSporzadzeniaDTP = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.oplataNUD = new System.Windows.Forms.NumericUpDown();
            this.naglowekDalejBT = new System.Windows.Forms.Button();
            this.wynikTB = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listaGV)).BeginInit();
            this.krokiTC.SuspendLayout();
            this.naglowekTP.SuspendLayout();
            this.naglowekTLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oplataNUD)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.nowyBT, this.otworzBT, this.zapiszBT, this.usunBT, this.toolStripSeparator1, this.certyfikatCB, this.wyslijBT });
            this.toolStrip1.Name = "toolStrip1";
            // 
            // nowyBT
            // 
            this.nowyBT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.nowyBT.Name = "nowyBT";
            this.nowyBT.Text = "Nowy";
            this.nowyBT.Click += new System.EventHandler(this.nowyBT_Click);
            // 
            // otworzBT
            // 
            this.otworzBT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.otworzBT.Name = "otworzBT";
            this.otworzBT.Text = "Otwórz";
            this.otworzBT.Click += new System.EventHandler(this.otworzBT_Click);
            // 
            // zapiszBT
            // 
            this.zapiszBT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Text = "Zapisz";
            this.zapiszBT.Click += new System.EventHandler(this.zapiszBT_Click);
            // 
            // usunBT
            // 
            this.usunBT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.usunBT.Name = "usunBT";
            this.usunBT.Text = "Usuń";
            this.usunBT.Click += new System.EventHandler(this.usunBT_Click);
            // 
            // wyslijBT
            // 
            this.wyslijBT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.wyslijBT.Name = "wyslijBT";
            this.wyslijBT.Text = "Wyślij do EKW";
            this.wyslijBT.Click += new System.EventHandler(this.wyslijBT_Click);
            // 
            // certyfikatCB
            // 
            this.certyfikatCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.certyfikatCB.Name = "certyfikatCB";
            this.certyfikatCB.Size = new System.Drawing.Size(300, 25);
            this.certyfikatCB.ToolTipText = "Certyfikat do podpisu wysyłki";
            this.certyfikatCB.DropDown += new System.EventHandler(this.certyfikatCB_DropDown);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.listaGV);
            this.splitContainer1.Panel2.Controls.Add(this.krokiTC);
            this.splitContainer1.Panel2.Controls.Add(this.wynikTB);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 700);
            this.splitContainer1.SplitterDistance = 200;
            // 
            // listaGV
            // 
            this.listaGV.AllowUserToAddRows = false;
            this.listaGV.AllowUserToDeleteRows = false;
            this.listaGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.nazwaCol, this.numerRepCol, this.statusCol, this.utworzonyCol, this.zmienionyCol });
            this.listaGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaGV.MultiSelect = false;
            this.listaGV.Name = "listaGV";
            this.listaGV.ReadOnly = true;
            this.listaGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listaGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listaGV_CellDoubleClick);
            // 
            // nazwaCol
            // 
            this.nazwaCol.DataPropertyName = "NazwaWniosku";
            this.nazwaCol.HeaderText = "Nazwa wniosku";
            this.nazwaCol.Name = "nazwaCol";
            this.nazwaCol.ReadOnly = true;
            this.nazwaCol.Width = 300;
            // 
            // numerRepCol
            // 
            this.numerRepCol.DataPropertyName = "NumerRepA";
            this.numerRepCol.HeaderText = "Numer repertorium";
            this.numerRepCol.Name = "numerRepCol";
            this.numerRepCol.ReadOnly = true;
            this.numerRepCol.Width = 150;
            // 
            // statusCol
            // 
            this.statusCol.DataPropertyName = "Status";
            this.statusCol.HeaderText = "Status";
            this.statusCol.Name = "statusCol";
            this.statusCol.ReadOnly = true;
            this.statusCol.Width = 100;
            // 
            // utworzonyCol
            // 
            this.utworzonyCol.DataPropertyName = "DataUtworzenia";
            this.utworzonyCol.HeaderText = "Utworzony";
            this.utworzonyCol.Name = "utworzonyCol";
            this.utworzonyCol.ReadOnly = true;
            this.utworzonyCol.Width = 140;
            // 
            // zmienionyCol
            // 
            this.zmienionyCol.DataPropertyName = "DataOstatniejZmiany";
            this.zmienionyCol.HeaderText = "Ostatnia zmiana";
            this.zmienionyCol.Name = "zmienionyCol";
            this.zmienionyCol.ReadOnly = true;
            this.zmienionyCol.Width = 140;
            // 
            // krokiTC
            // 
            this.krokiTC.Controls.Add(this.naglowekTP);
            this.krokiTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.krokiTC.Enabled = false;
            this.krokiTC.Name = "krokiTC";
            // 
            // naglowekTP
            // 
            this.naglowekTP.Controls.Add(this.naglowekTLP);
            this.naglowekTP.Name = "naglowekTP";
            this.naglowekTP.Text = "Nagłówek";
            // 
            // naglowekTLP
            // 
            this.naglowekTLP.AutoScroll = true;
            this.naglowekTLP.ColumnCount = 2;
            this.naglowekTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.naglowekTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.naglowekTLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.naglowekTLP.Name = "naglowekTLP";
            this.naglowekTLP.RowCount = 13;
            this.naglowekTLP.Controls.Add(this.label1, 0, 0);
            this.naglowekTLP.Controls.Add(this.nazwaWnioskuTB, 1, 0);
            this.naglowekTLP.Controls.Add(this.label2, 0, 1);
            this.naglowekTLP.Controls.Add(this.imieNotariuszaTB, 1, 1);
            this.naglowekTLP.Controls.Add(this.label3, 0, 2);
            this.naglowekTLP.Controls.Add(this.nazwiskoNotariuszaTB, 1, 2);
            this.naglowekTLP.Controls.Add(this.label4, 0, 3);
            this.naglowekTLP.Controls.Add(this.miejscowoscKancelariiTB, 1, 3);
            this.naglowekTLP.Controls.Add(this.label5, 0, 4);
            this.naglowekTLP.Controls.Add(this.ulicaKancelariiTB, 1, 4);
            this.naglowekTLP.Controls.Add(this.label6, 0, 5);
            this.naglowekTLP.Controls.Add(this.nrDomuKancelariiTB, 1, 5);
            this.naglowekTLP.Controls.Add(this.label7, 0, 6);
            this.naglowekTLP.Controls.Add(this.kodPocztowyKancelariiTB, 1, 6);
            this.naglowekTLP.Controls.Add(this.label8, 0, 7);
            this.naglowekTLP.Controls.Add(this.pocztaKancelariiTB, 1, 7);
            this.naglowekTLP.Controls.Add(this.label9, 0, 8);
            this.naglowekTLP.Controls.Add(this.tytulAktuTB, 1, 8);
            this.naglowekTLP.Controls.Add(this.label10, 0, 9);
            this.naglowekTLP.Controls.Add(this.numerRepTB, 1, 9);
            this.naglowekTLP.Controls.Add(this.label11, 0, 10);
            this.naglowekTLP.Controls.Add(this.dataSporzadzeniaDTP, 1, 10);
            this.naglowekTLP.Controls.Add(this.label12, 0, 11);
            this.naglowekTLP.Controls.Add(this.oplataNUD, 1, 11);
            this.naglowekTLP.Controls.Add(this.naglowekDalejBT, 1, 12);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "Nazwa wniosku";
            // 
            // nazwaWnioskuTB
            // 
            this.nazwaWnioskuTB.Name = "nazwaWnioskuTB";
            this.nazwaWnioskuTB.Size = new System.Drawing.Size(400, 22);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "Imię notariusza";
            // 
            // imieNotariuszaTB
            // 
            this.imieNotariuszaTB.Name = "imieNotariuszaTB";
            this.imieNotariuszaTB.Size = new System.Drawing.Size(400, 22);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "Nazwisko notariusza";
            // 
            // nazwiskoNotariuszaTB
            // 
            this.nazwiskoNotariuszaTB.Name = "nazwiskoNotariuszaTB";
            this.nazwiskoNotariuszaTB.Size = new System.Drawing.Size(400, 22);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "Siedziba kancelarii: miejscowość";
            // 
            // miejscowoscKancelariiTB
            // 
            this.miejscowoscKancelariiTB.Name = "miejscowoscKancelariiTB";
            this.miejscowoscKancelariiTB.Size = new System.Drawing.Size(400, 22);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "Ulica";
            // 
            // ulicaKancelariiTB
            // 
            this.ulicaKancelariiTB.Name = "ulicaKancelariiTB";
            this.ulicaKancelariiTB.Size = new System.Drawing.Size(400, 22);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "Numer domu";
            // 
            // nrDomuKancelariiTB
            // 
            this.nrDomuKancelariiTB.Name = "nrDomuKancelariiTB";
            this.nrDomuKancelariiTB.Size = new System.Drawing.Size(400, 22);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.Text = "Kod pocztowy";
            // 
            // kodPocztowyKancelariiTB
            // 
            this.kodPocztowyKancelariiTB.Name = "kodPocztowyKancelariiTB";
            this.kodPocztowyKancelariiTB.Size = new System.Drawing.Size(400, 22);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.Text = "Poczta";
            // 
            // pocztaKancelariiTB
            // 
            this.pocztaKancelariiTB.Name = "pocztaKancelariiTB";
            this.pocztaKancelariiTB.Size = new System.Drawing.Size(400, 22);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Name = "label9";
            this.label9.Text = "Tytuł aktu notarialnego";
            // 
            // tytulAktuTB
            // 
            this.tytulAktuTB.Name = "tytulAktuTB";
            this.tytulAktuTB.Size = new System.Drawing.Size(400, 22);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Text = "Numer repertorium A";
            // 
            // numerRepTB
            // 
            this.numerRepTB.Name = "numerRepTB";
            this.numerRepTB.Size = new System.Drawing.Size(400, 22);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.Text = "Data sporządzenia aktu";
            // 
            // dataSporzadzeniaDTP
            // 
            this.dataSporzadzeniaDTP.Name = "dataSporzadzeniaDTP";
            this.dataSporzadzeniaDTP.Size = new System.Drawing.Size(400, 22);
            this.dataSporzadzeniaDTP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Name = "label12";
            this.label12.Text = "Opłata";
            // 
            // oplataNUD
            // 
            this.oplataNUD.Name = "oplataNUD";
            this.oplataNUD.Size = new System.Drawing.Size(400, 22);
            this.oplataNUD.DecimalPlaces = 2;
            this.oplataNUD.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            // 
            // naglowekDalejBT
            // 
            this.naglowekDalejBT.Name = "naglowekDalejBT";
            this.naglowekDalejBT.Size = new System.Drawing.Size(165, 30);
            this.naglowekDalejBT.Text = "Dalej";
            this.naglowekDalejBT.UseVisualStyleBackColor = true;
            this.naglowekDalejBT.Click += new System.EventHandler(this.naglowekDalejBT_Click);
            // 
            // wynikTB
            // 
            this.wynikTB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wynikTB.Multiline = true;
            this.wynikTB.Name = "wynikTB";
            this.wynikTB.ReadOnly = true;
            this.wynikTB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.wynikTB.Size = new System.Drawing.Size(1000, 80);
            // 
            // DodajWniosekFRM
            // 
            this.ClientSize = new System.Drawing.Size(1000, 725);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "DodajWniosekFRM";
            this.Text = "Wnioski do elektronicznych ksiąg wieczystych";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listaGV)).EndInit();
            this.krokiTC.ResumeLayout(false);
            this.naglowekTP.ResumeLayout(false);
            this.naglowekTLP.ResumeLayout(false);
            this.naglowekTLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oplataNUD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton nowyBT;
        private System.Windows.Forms.ToolStripButton otworzBT;
        private System.Windows.Forms.ToolStripButton zapiszBT;
        private System.Windows.Forms.ToolStripButton usunBT;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox certyfikatCB;
        private System.Windows.Forms.ToolStripButton wyslijBT;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView listaGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwaCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerRepCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn utworzonyCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn zmienionyCol;
        private System.Windows.Forms.TabControl krokiTC;
        private System.Windows.Forms.TabPage naglowekTP;
        private System.Windows.Forms.TableLayoutPanel naglowekTLP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox nazwaWnioskuTB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox imieNotariuszaTB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox nazwiskoNotariuszaTB;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox miejscowoscKancelariiTB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ulicaKancelariiTB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox nrDomuKancelariiTB;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox kodPocztowyKancelariiTB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox pocztaKancelariiTB;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tytulAktuTB;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox numerRepTB;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dataSporzadzeniaDTP;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown oplataNUD;
        private System.Windows.Forms.Button naglowekDalejBT;
        private System.Windows.Forms.TextBox wynikTB;
    }
}
