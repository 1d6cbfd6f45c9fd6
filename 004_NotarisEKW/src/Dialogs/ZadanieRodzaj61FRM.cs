/*
 * Keeps an editable list of entry items for a kind 61 request and turns it into a
 * ZadanieDoWnioskuNotariuszaTyp for the host. UstawDane fills the list from an existing request.
 * The Nowy and Edytuj buttons open ZadanieRodzaj61ElementFRM as a modal dialog, and its save
 * callback ZapisziZakoncz writes the result back into lista. The fields lista, frm and edytowany
 * are shared across these handlers, so each dialog must close before the next one opens. When the
 * user saves, zapisziZamknijEV(61) is raised, and the host is then expected to call
 * dajZakutalizowaneZadanie.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NordeZa;

namespace NotarisEKW.Dialogs
{

    public class ZadanieRodzaj61FRM : Form, IZadanieForm
    {
        private  ZadanieRodzaj61ElementFRM frm;
        private IContainer components;
        private Button anulujBT;
        private Button zapiszBT;
        private GroupBox groupBox1;
        private Panel panel1;
        private DataGridView listaGV;
        private DataGridViewTextBoxColumn Lp;
        private DataGridViewTextBoxColumn Wpis;
        private DataGridViewTextBoxColumn Dzial;
        private DataGridViewTextBoxColumn tresc;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton editTSBT;
        private ToolStripButton usunBTTS;
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeZadaniaiZamknij zapisziZamknijEV;
        private List<NotZadanieRodzaj6Podtyp1ZawartoscTrescTypRozszerzony> lista = new List<NotZadanieRodzaj6Podtyp1ZawartoscTrescTypRozszerzony>();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// -1 means the open dialog adds a new item; otherwise it holds the lista index being
        /// edited. ZapisziZakoncz and anulujZadanie reset it to -1.
        /// </summary>
        private int edytowany = -1;
        /// <summary>
        /// Passed to every element dialog; replaced only when UstawDane receives a non-null list.
        /// </summary>
        private List<ZadanieRozszerzony> listaZadan = new List<ZadanieRozszerzony>();
        public ZadanieRodzaj61FRM()
        {
            InitializeComponent();
            listaZadan = new List<ZadanieRozszerzony>();
            lista = new List<NotZadanieRodzaj6Podtyp1ZawartoscTrescTypRozszerzony>();
            listaGV.AutoGenerateColumns = false;
            // The grid shows lista through bs, and a plain List raises no change events. Every
            // change to lista is therefore followed by bs.ResetBindings(false) so the grid
            // redraws.
            bs.DataSource = lista;
            listaGV.DataSource = bs;
            bs.MoveFirst();
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {
            if (Sprawdz())
            {
                // This is stricter than Sprawdz. With one item, Sprawdz passes but Count is 1, so
                // the two-item message appears and the event is not raised.
                if (lista.Count() > 1)
                    zapisziZamknijEV(61);
                else
                    MessageBox.Show("Wymagane jest dodanie conajmniej 2 żądań.");
            }
            else
                MessageBox.Show("Popraw wprowadzone dane.");
        }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            anulujEdycjeEV.Invoke();
        }

        public ZadanieDoWnioskuNotariuszaTyp dajZakutalizowaneZadanie()
        {
            ZadanieDoWnioskuNotariuszaTyp nowe = new ZadanieDoWnioskuNotariuszaTyp();
            NotZadanieRodzaj6Typ zad = new NotZadanieRodzaj6Typ();
            NotZadanieRodzaj6Podtyp1Typ podtyp = new NotZadanieRodzaj6Podtyp1Typ();

            // Sets lp to 1..n in list order, so the exported numbers match the row positions.
            NadajNumery();

            List<NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp> kg = new List<NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp>();

           
            foreach (NotZadanieRodzaj6Podtyp1ZawartoscTrescTypRozszerzony ksiega in lista)
            {
                // Only the inner Numer objects are exported, not the display wrappers.
                kg.Add(ksiega.Numer);
            }
            podtyp.ksiegi = kg.ToArray();

            zad.Item = podtyp;
            nowe.Item = zad;

            return nowe;
        }

        public void UstawDane(ZadanieDoWnioskuNotariuszaTyp zadanie)
        {
            UstawDane(zadanie,null);
        }

        public void UstawDane(ZadanieDoWnioskuNotariuszaTyp zadanie, List<ZadanieRozszerzony> ls)
        {
            if (ls!=null)
            {
                listaZadan = ls;
            }
            if (zadanie!=null && zadanie.Item!=null)
            {
                // Both casts expect a kind 6 subtype 1 request; any other Item type throws
                // InvalidCastException. Items loaded here are appended to whatever lista already
                // holds.
                var zadOrg = (NotZadanieRodzaj6Podtyp1Typ)((NotZadanieRodzaj6Typ)zadanie.Item).Item;
                foreach (var v in zadOrg.ksiegi)
                {
                    lista.Add(new NotZadanieRodzaj6Podtyp1ZawartoscTrescTypRozszerzony(v));
                }
            }

            bs.ResetBindings(false);
        }

        private void dodajBT_Click(object sender, EventArgs e)
        {
            frm = new ZadanieRodzaj61ElementFRM();
            frm.UstawDane(null, listaZadan);
            frm.anulujEdycjeEV += anulujZadanie;
            frm.zapisziZamknijEV += ZapisziZakoncz;
            // Set before ShowDialog because ZapisziZakoncz runs while the dialog is still open and
            // reads this value.
            edytowany = -1;
            frm.ShowDialog();
        }


        private void ZapisziZakoncz(object edytowanyObiekt)
        {
            NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp edytowanyElem = (NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp)edytowanyObiekt;
            if (edytowany < 0)
            {
                // A new item is numbered after the last one; with 3 items it gets lp 4.
                edytowanyElem.lp = lista.Count + 1;
                lista.Add(new NotZadanieRodzaj6Podtyp1ZawartoscTrescTypRozszerzony(edytowanyElem));
            }
            else
            {
                edytowanyElem.lp = edytowany + 1;
                // Replaces the wrapper in place and keeps the row's position as its lp, so row
                // index 1 gets lp 2.
                lista[edytowany] = new NotZadanieRodzaj6Podtyp1ZawartoscTrescTypRozszerzony(edytowanyElem);
            }
            // Closing the dialog from inside its own callback ends the ShowDialog call made in
            // dodajBT_Click or editTSBT_Click.
            frm.Close();
            edytowany = -1;
            bs.ResetBindings(false);
        }

        private void listaGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bs.ResetBindings(false);
        }
        private void anulujZadanie()
        {
            frm.Close();
            edytowany = -1;
        }

        public bool Sprawdz()
        {
            return lista.Count() > 0;
        }

        private void editTSBT_Click(object sender, EventArgs e)
        {
            if (listaGV.SelectedRows.Count > 0)
            {
                // The grid row index is used directly as the index into lista, which the grid is
                // bound to through bs.
                int r = listaGV.SelectedRows[0].Index;
                frm = new ZadanieRodzaj61ElementFRM();
                frm.UstawDane(lista[r].Numer,listaZadan);
                frm.anulujEdycjeEV += anulujZadanie;
                frm.zapisziZamknijEV += ZapisziZakoncz;
                // Marks the dialog as editing row r, so the save callback replaces the item
                // instead of appending.
                edytowany = r;
                frm.ShowDialog();
            }
        }

        private void usunBTTS_Click(object sender, EventArgs e)
        {
            if (listaGV.SelectedRows.Count > 0)
            {
                int r = listaGV.SelectedRows[0].Index;
                // Removal is followed by renumbering so the remaining numbers stay contiguous;
                // removing the second of three items turns the former third item into number 2.
                lista.RemoveAt(r);
                listaGV.ClearSelection();
                NadajNumery();
            }
            bs.ResetBindings(false);
        }

        private void NadajNumery()
        {
            int i = 1;

            foreach (NotZadanieRodzaj6Podtyp1ZawartoscTrescTypRozszerzony ksiega in lista)
            {
                // The wrapper's string Lp is what the grid displays, and the inner numeric lp is
                // what gets exported.
                ksiega.Lp = i.ToString();
                ksiega.Numer.lp = i;
                ++i;
            }
        }

        private void listaGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Wired to CellContentDoubleClick. It acts on the selected row, not on the row index
            // in e.
            editTSBT_Click(null,null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ZadanieRodzaj61FRM));
            this.anulujBT = new Button();
            this.zapiszBT = new Button();
            this.groupBox1 = new GroupBox();
            this.panel1 = new Panel();
            this.listaGV = new DataGridView();
            this.Lp = new DataGridViewTextBoxColumn();
            this.Wpis = new DataGridViewTextBoxColumn();
            this.Dzial = new DataGridViewTextBoxColumn();
            this.tresc = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.editTSBT = new ToolStripButton();
            this.usunBTTS = new ToolStripButton();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.listaGV)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // anulujBT
            // 
            this.anulujBT.Location = new Point(5, 397);
            this.anulujBT.Margin = new Padding(4);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new Size(165, 41);
            this.anulujBT.TabIndex = 8;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new EventHandler(this.anulujBT_Click);
            // 
            // zapiszBT
            // 
            this.zapiszBT.Location = new Point(800, 397);
            this.zapiszBT.Margin = new Padding(4);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new Size(165, 41);
            this.zapiszBT.TabIndex = 7;
            this.zapiszBT.Text = "Zapisz i zakończ";
            this.zapiszBT.UseVisualStyleBackColor = true;
            this.zapiszBT.Click += new EventHandler(this.zapiszBT_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Location = new Point(5, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(960, 390);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.listaGV);
            this.panel1.Location = new Point(6, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(948, 336);
            this.panel1.TabIndex = 6;
            // 
            // listaGV
            // 
            this.listaGV.AllowUserToAddRows = false;
            this.listaGV.AllowUserToDeleteRows = false;
            this.listaGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.listaGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.listaGV.Columns.AddRange(new DataGridViewColumn[] {
            this.Lp,
            this.Wpis,
            this.Dzial,
            this.tresc});
            this.listaGV.Dock = DockStyle.Fill;
            this.listaGV.Location = new Point(0, 0);
            this.listaGV.Margin = new Padding(4);
            this.listaGV.Name = "listaGV";
            this.listaGV.ReadOnly = true;
            this.listaGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.listaGV.Size = new Size(948, 336);
            this.listaGV.TabIndex = 50;
            this.listaGV.VirtualMode = true;
            this.listaGV.CellContentDoubleClick += new DataGridViewCellEventHandler(this.listaGV_CellDoubleClick);
            // 
            // Lp
            // 
            this.Lp.DataPropertyName = "lp";
            this.Lp.FillWeight = 15F;
            this.Lp.HeaderText = "Lp.";
            this.Lp.Name = "Lp";
            this.Lp.ReadOnly = true;
            // 
            // Wpis
            // 
            this.Wpis.DataPropertyName = "Wpis";
            this.Wpis.HeaderText = "Wnoszę o wpis do księgi wieczystej";
            this.Wpis.Name = "Wpis";
            this.Wpis.ReadOnly = true;
            // 
            // Dzial
            // 
            this.Dzial.DataPropertyName = "Dzial";
            this.Dzial.HeaderText = "Wpis w dziale";
            this.Dzial.Name = "Dzial";
            this.Dzial.ReadOnly = true;
            // 
            // tresc
            // 
            this.tresc.DataPropertyName = "Tresc";
            this.tresc.HeaderText = "Treść żądania";
            this.tresc.Name = "tresc";
            this.tresc.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = AppResources.tlo_menu;
            this.toolStrip1.ImageScalingSize = new Size(20, 20);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1,
            this.editTSBT,
            this.usunBTTS});
            this.toolStrip1.Location = new Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(954, 27);
            this.toolStrip1.TabIndex = 5;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = AppResources.ikona_nowy;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(24, 24);
            this.toolStripButton1.Text = "Nowy";
            this.toolStripButton1.Click += new EventHandler(this.dodajBT_Click);
            // 
            // editTSBT
            // 
            this.editTSBT.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.editTSBT.Image = AppResources.ikona_otworz;
            this.editTSBT.ImageTransparentColor = Color.Magenta;
            this.editTSBT.Name = "editTSBT";
            this.editTSBT.Size = new Size(24, 24);
            this.editTSBT.Text = "Edytuj";
            this.editTSBT.Click += new EventHandler(this.editTSBT_Click);
            // 
            // usunBTTS
            // 
            this.usunBTTS.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.usunBTTS.Image = AppResources.ikona_usun;
            this.usunBTTS.ImageTransparentColor = Color.Magenta;
            this.usunBTTS.Name = "usunBTTS";
            this.usunBTTS.Size = new Size(24, 24);
            this.usunBTTS.Text = "Usuń";
            this.usunBTTS.Click += new EventHandler(this.usunBTTS_Click);
            // 
            // ZadanieRodzaj61FRM
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(236, 242, 203);
            this.ClientSize = new Size(977, 441);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.zapiszBT);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "ZadanieRodzaj61FRM";
            this.Text = "Żądanie wpisu / zmiany / wykreślenia wpisów współobciążających więcej niż jedną KW oraz wpisu / zmiany / wykreślenia wpisów dla nieruchomości wspólnej, z której wyodrębniono lokale";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.listaGV)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
