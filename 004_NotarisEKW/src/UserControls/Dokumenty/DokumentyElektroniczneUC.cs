/*
 * A WinForms control for building a list of electronic documents. Each entry pairs metadata (name,
 * description, file name, SHA-512 hex) in a DokumentElektronicznyTyp with the file bytes in a
 * DokumentElektroniczny, both wrapped in a DokumentElektronicznyRozszerzony. The list reaches a
 * read-only grid through a BindingSource. Attaching a file fills currDoc and currSHA, and the
 * add/change button copies them into a new entry. The edytowany field switches that button between
 * appending and replacing. Callers load entries with UstawDane and read them back with
 * DajZaktualizowaneDane and DajZaktualizowaneDaneDE, which renumber the entries first.
 */
using NordeZa;
using NordeZa.Dokumenty;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Dokumenty
{
    public class DokumentyElektroniczneUC : UserControl
    {
        /// <summary>
        /// Backing store shown by the grid via bs. A List&lt;T&gt; raises no change events, so
        /// every mutation is followed by bs.ResetBindings(false) to make the grid re-read it.
        /// </summary>
        private List<DokumentElektronicznyRozszerzony> lista;
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Index in lista of the entry being edited, or -1 in add mode. Sprawdz skips this index in
        /// its duplicate check, and deletion is blocked while it is 0 or more.
        /// </summary>
        private int edytowany = -1;
        /// <summary>
        /// Content and SHA-512 hex of the most recently attached file, or of the entry opened for
        /// editing. They are read when an entry is added or changed.
        /// </summary>
        private byte[] currDoc = null;
        private string currSHA = "";

        private IContainer components = null;
        private Button anulujBT;
        private Button dodajWnioskodawceBT;
        private TextBox opisTB;
        private Label label3;
        private TextBox plikTB;
        private Label label1;
        private TextBox nazwaTB;
        private Label label5;
        private DataGridView listaGV;
        private Button zalaczBT;
        private GroupBox groupBox1;
        private Label nazwaER;
        private GroupBox groupBox2;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private ToolStripButton editTSBT;
        private ToolStripButton usunBTTS;
        private OpenFileDialog openFileDialog1;
        private Label plikER;
        private DataGridViewTextBoxColumn AdresDoreczen;
        private DataGridViewTextBoxColumn NazwaWnioskodawcy;
        private DataGridViewTextBoxColumn Lp;

        /// <summary>
        /// AutoGenerateColumns is off, so only the three designer columns appear, bound by the
        /// property names Lp, Nazwa and Dane.
        /// </summary>
        public DokumentyElektroniczneUC()
        {
            InitializeComponent();
            this.lista = new List<DokumentElektronicznyRozszerzony>();
            listaGV.AutoGenerateColumns = false;
            bs.DataSource = lista;
            listaGV.DataSource = bs;
            bs.MoveFirst();
        }

        /// <summary>
        /// Appends to whatever is already in lista rather than replacing it. A null array adds
        /// nothing but still refreshes the grid.
        /// </summary>
        public void UstawDane(DokumentElektronicznyTyp[] dokumenty)
        {
            if (dokumenty != null)
                foreach (DokumentElektronicznyTyp doc in dokumenty)
                {
                    lista.Add(new DokumentElektronicznyRozszerzony(doc));
                }
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Pairs the arrays by position, so docE must have at least as many elements as dokumenty.
        /// If either array is null, nothing is added.
        /// </summary>
        public void UstawDane(DokumentElektronicznyTyp[] dokumenty, DokumentElektroniczny[] docE)
        {
            if (dokumenty != null && docE != null)
            {
                for(int i = 0; i < dokumenty.Length; i++)
                {
                    lista.Add(new DokumentElektronicznyRozszerzony(dokumenty[i], docE[i]));
                }
            }
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Runs only after Sprawdz passes. It builds both halves of an entry from the text boxes
        /// and the last attached or loaded file. In add mode it appends with lp = Count + 1 (two
        /// existing entries give lp 3). In edit mode it replaces the slot with lp = edytowany + 1
        /// (editing index 0 gives lp 1).
        /// </summary>
        private void dodajWnioskodawceBT_Click(object sender, EventArgs e)
        {
            if (Sprawdz())
            {
                DokumentElektronicznyTyp Dane = new DokumentElektronicznyTyp();
                Dane.nazwaPliku = plikTB.Text;
                Dane.nazwaDokumentu = nazwaTB.Text;
                Dane.opisDokumentu = opisTB.Text;
                Dane.skrotDokumentuSHA512 = currSHA;

                DokumentElektroniczny dokEle = new DokumentElektroniczny();
                dokEle.nazwaPliku = plikTB.Text;
                dokEle.tresc = currDoc;

                nazwaTB.Text = "";
                opisTB.Text = "";
                plikTB.Text = "";

                if (edytowany < 0)
                {
                    Dane.lp = lista.Count() + 1;
                    lista.Add(new DokumentElektronicznyRozszerzony(Dane, dokEle));
                }
                else
                {
                    Dane.lp = edytowany + 1;
                    lista[edytowany] = new DokumentElektronicznyRozszerzony(Dane, dokEle);
                }
                // The cancel handler ignores its arguments, so passing nulls just returns the form
                // to add mode and hides the error markers.
                anulujBT_Click(null, null);
                bs.ResetBindings(false);
            }
            else
            {
                MessageBox.Show("Popraw wprowadzone dane.");
            }
        }

        /// <summary>
        /// Renumbers first, so lp matches list order even after deletions. The result is a new
        /// array in list order.
        /// </summary>
        public DokumentElektronicznyTyp[] DajZaktualizowaneDane()
        {
            NadajNumery();
            List<DokumentElektronicznyTyp> tmp = new List<DokumentElektronicznyTyp>();
            foreach(DokumentElektronicznyRozszerzony doce in lista)
            {
                tmp.Add(doce.Dokument);
            }
            return tmp.ToArray();
        }


        public DokumentElektroniczny[] DajZaktualizowaneDaneDE()
        {
            NadajNumery();
            List<DokumentElektroniczny> tmp = new List<DokumentElektroniczny>();
            foreach (DokumentElektronicznyRozszerzony doce in lista)
            {
                tmp.Add(doce.DokumentElektr);
            }
            return tmp.ToArray();
        }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            nazwaTB.Text = "";
            opisTB.Text = "";
            plikTB.Text = "";
            dodajWnioskodawceBT.Text = "Dodaj";
            anulujBT.Visible = false;
            edytowany = -1;
            nazwaER.Visible = false;
            plikER.Visible = false;
        }


        /// <summary>
        /// Counts problems: an empty name, an empty file name, and a file name equal (exact,
        /// case-sensitive) to another entry's. For example, with "a.pdf" at index 0, editing index
        /// 0 with "a.pdf" passes, but adding a new "a.pdf" fails and shows plikER.
        /// </summary>
        public bool Sprawdz()
        {
            int iloscBledow = 0;
            nazwaER.Visible = false;
            plikER.Visible = false;
            if (nazwaTB.Text == "")
            {
                iloscBledow++;
                nazwaER.Visible = true;
            }
            if (plikTB.Text == "")
            {
                iloscBledow++;
                plikER.Visible = true;
            }
            for(int i = 0; i < lista.Count; i++)
            {
                if(lista[i].Dokument.nazwaPliku == plikTB.Text && i != edytowany)
                {
                    iloscBledow++;
                    plikER.Visible = true;
                }
            }

            if (iloscBledow == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected. Its index is used directly as the
        /// lista index because the grid shows lista in order. The fields and currDoc/currSHA are
        /// reloaded, so saving without attaching again keeps the old content and hash.
        /// </summary>
        private void editTSBT_Click(object sender, EventArgs e)
        {
            if (listaGV.SelectedRows.Count > 0)
            {
                int indexSelected = listaGV.SelectedRows[0].Index;

                nazwaTB.Text = lista[indexSelected].Dokument.nazwaDokumentu;
                opisTB.Text = lista[indexSelected].Dokument.opisDokumentu;
                plikTB.Text = lista[indexSelected].Dokument.nazwaPliku;
                // The entry keeps its own file unless another one is attached.
                currDoc = lista[indexSelected].DokumentElektr?.tresc;
                currSHA = lista[indexSelected].Dokument.skrotDokumentuSHA512;

                dodajWnioskodawceBT.Text = "Dodaj";
                anulujBT.Visible = false;
                edytowany = -1;

                anulujBT.Visible = true;
                dodajWnioskodawceBT.Text = "Zmień";
                edytowany = indexSelected;
                nazwaER.Visible = false;
                plikER.Visible = false;
            }
        }

        /// <summary>
        /// Ignored while an entry is being edited. Removing a row then would shift the index held
        /// in edytowany.
        /// </summary>
        private void usunBTTS_Click(object sender, EventArgs e)
        {
            if (edytowany < 0 && listaGV.SelectedRows.Count > 0)
            {
                lista.RemoveAt(listaGV.SelectedRows[0].Index);
                listaGV.ClearSelection();
                NadajNumery();
                bs.ResetBindings(false);
            }
        }

        /// <summary>
        /// Writes 1-based positions into both the stored lp and the displayed Lp string. After the
        /// first of three entries is removed, the remaining two become 1 and 2.
        /// </summary>
        private void NadajNumery()
        {
            int i = 1;
            foreach (DokumentElektronicznyRozszerzony doce in lista)
            {
                doce.Dokument.lp = i;
                doce.Lp = i.ToString();
                i++;
            }
        }

        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }


        /// <summary>
        /// Replaces disallowed characters with '#' through Helpers. The user is warned and focus
        /// returns to the box only when the text actually changed. The designer wires this to
        /// TextChanged on the three text boxes.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            TextBox control = (TextBox)sender;
            string stary = control.Text;
            control.Text = Helpers.RemoveBadChars(control.Text, "#");
            if (control.Text != stary)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                control.Focus();
            }
        }

        private void numerTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.CheckNumber(e);
        }

        /// <summary>
        /// Strips non-digits. A shorter result means something was removed, which triggers the
        /// warning and refocus.
        /// </summary>
        private void TB_NumericLeave(object sender, EventArgs e)
        {
            TextBox control = (TextBox)sender;
            string value = control.Text;

            control.Text = Helpers.RemoveNotDigits(control.Text);
            if (control.Text.Length != value.Length)
            {
                MessageBox.Show("W polu usunięto niedozwolone znaki.");
                control.Focus();
            }


        }

        /// <summary>
        /// Wired to CellContentDoubleClick, which opens the selected row for editing just like the
        /// toolbar button.
        /// </summary>
        private void listaGV_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            editTSBT_Click(null, null);
        }

        /// <summary>
        /// Reads the whole file, stores it in currDoc, and stores its SHA-512 as a hex string (64
        /// bytes give 128 characters). Only the file name without its path is shown, after
        /// cleaning. If anything throws, plikTB is emptied so Sprawdz will reject the entry.
        /// </summary>
        private void zalaczBT_Click(object sender, EventArgs e)
        {
            plikTB.Text = "";
            // Cleared before showing the dialog, so an empty FileName afterwards means the user
            // cancelled.
            openFileDialog1.FileName = "";
            openFileDialog1.ShowDialog();
            if (openFileDialog1.FileName != "")
            {
                try
                {
                    Byte[] docContent = File.ReadAllBytes(openFileDialog1.FileName);
                    currDoc = docContent;
                    using (System.Security.Cryptography.SHA512 sha512 = new SHA512Managed())
                    {
                        byte[] checksum = sha512.ComputeHash(docContent);
                        currSHA = new SoapHexBinary(checksum).ToString();
                    }
                    plikTB.Text = openFileDialog1.SafeFileName;
                    plikTB.Text = Helpers.RemoveBadChars(plikTB.Text, "#");
                }
                catch (Exception)
                {
                    plikTB.Text = "";
                    MessageBox.Show("Nie udało się wczytać pliku.");
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing managed resources, then defers to the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and event wiring. plikTB is disabled, so its text is set only by
        /// zalaczBT_Click, editing, or the reset paths. The anulujBT button starts hidden until an
        /// edit begins.
        /// </summary>
        private void InitializeComponent()
        {
            this.anulujBT = new Button();
            this.dodajWnioskodawceBT = new Button();
            this.opisTB = new TextBox();
            this.label3 = new Label();
            this.plikTB = new TextBox();
            this.label1 = new Label();
            this.nazwaTB = new TextBox();
            this.label5 = new Label();
            this.listaGV = new DataGridView();
            this.Lp = new DataGridViewTextBoxColumn();
            this.NazwaWnioskodawcy = new DataGridViewTextBoxColumn();
            this.AdresDoreczen = new DataGridViewTextBoxColumn();
            this.zalaczBT = new Button();
            this.groupBox1 = new GroupBox();
            this.nazwaER = new Label();
            this.plikER = new Label();
            this.groupBox2 = new GroupBox();
            this.panel1 = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.editTSBT = new ToolStripButton();
            this.usunBTTS = new ToolStripButton();
            this.openFileDialog1 = new OpenFileDialog();
            ((ISupportInitialize)(this.listaGV)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // anulujBT
            // 
            this.anulujBT.Location = new Point(476, 98);
            this.anulujBT.Margin = new Padding(2);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new Size(52, 24);
            this.anulujBT.TabIndex = 182;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Visible = false;
            this.anulujBT.Click += new EventHandler(this.anulujBT_Click);
            // 
            // dodajWnioskodawceBT
            // 
            this.dodajWnioskodawceBT.Location = new Point(418, 98);
            this.dodajWnioskodawceBT.Margin = new Padding(2);
            this.dodajWnioskodawceBT.Name = "dodajWnioskodawceBT";
            this.dodajWnioskodawceBT.Size = new Size(52, 24);
            this.dodajWnioskodawceBT.TabIndex = 181;
            this.dodajWnioskodawceBT.Text = "Dodaj";
            this.dodajWnioskodawceBT.UseVisualStyleBackColor = true;
            this.dodajWnioskodawceBT.Click += new EventHandler(this.dodajWnioskodawceBT_Click);
            // 
            // opisTB
            // 
            this.opisTB.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.opisTB.Location = new Point(106, 43);
            this.opisTB.MaxLength = 800;
            this.opisTB.Multiline = true;
            this.opisTB.Name = "opisTB";
            this.opisTB.Size = new Size(422, 28);
            this.opisTB.TabIndex = 1;
            this.opisTB.TextChanged += new EventHandler(this.TB_Leave);
            this.opisTB.KeyPress += new KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 7.8F);
            this.label3.Location = new Point(4, 59);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(90, 13);
            this.label3.TabIndex = 179;
            this.label3.Text = "Opis dokumentu: ";
            // 
            // plikTB
            // 
            this.plikTB.Enabled = false;
            this.plikTB.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.plikTB.Location = new Point(106, 77);
            this.plikTB.MaxLength = 200;
            this.plikTB.Name = "plikTB";
            this.plikTB.Size = new Size(422, 19);
            this.plikTB.TabIndex = 2;
            this.plikTB.TextChanged += new EventHandler(this.TB_Leave);
            this.plikTB.KeyPress += new KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 7.8F);
            this.label1.Location = new Point(4, 79);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(34, 13);
            this.label1.TabIndex = 175;
            this.label1.Text = "Plik*: ";
            // 
            // nazwaTB
            // 
            this.nazwaTB.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nazwaTB.Location = new Point(106, 9);
            this.nazwaTB.MaxLength = 300;
            this.nazwaTB.Multiline = true;
            this.nazwaTB.Name = "nazwaTB";
            this.nazwaTB.Size = new Size(422, 29);
            this.nazwaTB.TabIndex = 0;
            this.nazwaTB.TextChanged += new EventHandler(this.TB_Leave);
            this.nazwaTB.KeyPress += new KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 7.8F);
            this.label5.Location = new Point(4, 11);
            this.label5.Margin = new Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(106, 13);
            this.label5.TabIndex = 173;
            this.label5.Text = "Nazwa dokumentu*: ";
            // 
            // listaGV
            // 
            this.listaGV.AllowUserToAddRows = false;
            this.listaGV.AllowUserToDeleteRows = false;
            this.listaGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.listaGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.listaGV.BackgroundColor = SystemColors.Control;
            this.listaGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.listaGV.Columns.AddRange(new DataGridViewColumn[] {
            this.Lp,
            this.NazwaWnioskodawcy,
            this.AdresDoreczen});
            this.listaGV.Dock = DockStyle.Fill;
            this.listaGV.Location = new Point(0, 0);
            this.listaGV.MultiSelect = false;
            this.listaGV.Name = "listaGV";
            this.listaGV.ReadOnly = true;
            this.listaGV.RowHeadersWidth = 4;
            this.listaGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.listaGV.Size = new Size(549, 112);
            this.listaGV.TabIndex = 0;
            this.listaGV.CellContentDoubleClick += new DataGridViewCellEventHandler(this.listaGV_CellClick_1);
            // 
            // Lp
            // 
            this.Lp.DataPropertyName = "Lp";
            this.Lp.FillWeight = 10F;
            this.Lp.HeaderText = "Lp.";
            this.Lp.MinimumWidth = 7;
            this.Lp.Name = "Lp";
            this.Lp.ReadOnly = true;
            // 
            // NazwaWnioskodawcy
            // 
            this.NazwaWnioskodawcy.DataPropertyName = "Nazwa";
            this.NazwaWnioskodawcy.HeaderText = "Nazwa dokumentu";
            this.NazwaWnioskodawcy.Name = "NazwaWnioskodawcy";
            this.NazwaWnioskodawcy.ReadOnly = true;
            // 
            // AdresDoreczen
            // 
            this.AdresDoreczen.DataPropertyName = "Dane";
            this.AdresDoreczen.HeaderText = "Dane o dokumencie";
            this.AdresDoreczen.Name = "AdresDoreczen";
            this.AdresDoreczen.ReadOnly = true;
            // 
            // zalaczBT
            // 
            this.zalaczBT.Location = new Point(354, 98);
            this.zalaczBT.Margin = new Padding(2);
            this.zalaczBT.Name = "zalaczBT";
            this.zalaczBT.Size = new Size(52, 24);
            this.zalaczBT.TabIndex = 183;
            this.zalaczBT.Text = "Załącz plik";
            this.zalaczBT.UseVisualStyleBackColor = true;
            this.zalaczBT.Click += new EventHandler(this.zalaczBT_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.anulujBT);
            this.groupBox1.Controls.Add(this.zalaczBT);
            this.groupBox1.Controls.Add(this.dodajWnioskodawceBT);
            this.groupBox1.Controls.Add(this.nazwaTB);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.opisTB);
            this.groupBox1.Controls.Add(this.plikTB);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.nazwaER);
            this.groupBox1.Controls.Add(this.plikER);
            this.groupBox1.Location = new Point(3, 2);
            this.groupBox1.Margin = new Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(2);
            this.groupBox1.Size = new Size(557, 127);
            this.groupBox1.TabIndex = 184;
            this.groupBox1.TabStop = false;
            // 
            // nazwaER
            // 
            this.nazwaER.AutoSize = true;
            this.nazwaER.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.nazwaER.ForeColor = Color.Red;
            this.nazwaER.Location = new Point(533, 9);
            this.nazwaER.Margin = new Padding(2, 0, 2, 0);
            this.nazwaER.Name = "nazwaER";
            this.nazwaER.Size = new Size(20, 29);
            this.nazwaER.TabIndex = 184;
            this.nazwaER.Tag = "Błędnie wprowadzona wartość!";
            this.nazwaER.Text = "!";
            this.nazwaER.Visible = false;
            // 
            // plikER
            // 
            this.plikER.AutoSize = true;
            this.plikER.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.plikER.ForeColor = Color.Red;
            this.plikER.Location = new Point(532, 74);
            this.plikER.Margin = new Padding(2, 0, 2, 0);
            this.plikER.Name = "plikER";
            this.plikER.Size = new Size(20, 29);
            this.plikER.TabIndex = 185;
            this.plikER.Tag = "Błędnie wprowadzona wartość!";
            this.plikER.Text = "!";
            this.plikER.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Location = new Point(2, 130);
            this.groupBox2.Margin = new Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(2);
            this.groupBox2.Size = new Size(558, 163);
            this.groupBox2.TabIndex = 185;
            this.groupBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.panel1.Controls.Add(this.listaGV);
            this.panel1.Location = new Point(4, 39);
            this.panel1.Margin = new Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(549, 112);
            this.panel1.TabIndex = 6;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = AppResources.tlo_menu;
            this.toolStrip1.ImageScalingSize = new Size(20, 20);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.editTSBT,
            this.usunBTTS});
            this.toolStrip1.Location = new Point(2, 15);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(554, 27);
            this.toolStrip1.TabIndex = 5;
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
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // DokumentyElektroniczneUC
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(236, 242, 203);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "DokumentyElektroniczneUC";
            this.Size = new Size(569, 303);
            ((ISupportInitialize)(this.listaGV)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
