/*
 * Keeps an editable list of building addresses. Each entry is a DaneAdresoweBudynkuTyp with
 * street, building number and lp, loaded by ustawDane and read back by dajZaktualizowaneDane.
 * lista is the data, and wyswietl redraws the ListView from it in order, so a row's index equals
 * its entry's index in lista. edytowanyElement decides whether the add button appends or
 * overwrites, and Sprawdz validates the two boxes and marks each empty one.
 */
using NordeZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    public class daneAdresoweUC : UserControl
    {
        /// <summary>
        /// Entries in display order; objects passed in by ustawDane are stored by reference, so
        /// edits here change the caller's objects.
        /// </summary>
        List<DaneAdresoweBudynkuTyp> lista;
        /// <summary>
        /// Index in lista of the entry being edited, or -1 when the add button should create a new
        /// entry.
        /// </summary>
        private int edytowanyElement = -1;

        private IContainer components = null;
        private TextBox numerTB;
        private Label label1;
        private Button usunBT;
        private Button edytujBT;
        private Button dodajBT;
        private ListView listaLV;
        private TextBox ulicaTB;
        private Label label5;
        private Button anulujBT;
        private Label numerER;
        private GroupBox groupBox1;
        private Label ulicaER;

        /// <summary>
        /// A new array, but its elements are the same objects held in lista.
        /// </summary>
        public DaneAdresoweBudynkuTyp[] dajZaktualizowaneDane()
        {
            return lista.ToArray();
        }

        /// <summary>
        /// Appends to the current contents rather than replacing them; a null array adds nothing
        /// but still redraws.
        /// </summary>
        public void ustawDane(DaneAdresoweBudynkuTyp[] _obiekty)
        {
            if (_obiekty != null)
            {
                foreach (DaneAdresoweBudynkuTyp o in _obiekty)
                {
                    lista.Add(o);
                }
            }

            wyswietl();
        }

        public daneAdresoweUC()
        {
            InitializeComponent();
            // The cancel button starts hidden and is shown only by edytujBT_Click.
            anulujBT.Visible = false;
            lista = new List<DaneAdresoweBudynkuTyp>();
        }



        /// <summary>
        /// Clears both markers, then re-marks each empty box. It returns true only when neither box
        /// is empty; e.g. an empty street with number 5 shows ulicaER and returns false.
        /// </summary>
        private bool Sprawdz()
        {
            ulicaER.Visible = false;
            numerER.Visible = false;
            
            int result = 0;
            if (ulicaTB.Text == "")
            {
                result++;
                ulicaER.Visible = true;
            }
            if (numerTB.Text == "")
            {
                result++;
                numerER.Visible = true;
            }
          
            return result == 0 ? true : false;
        }

        /// <summary>
        /// After Sprawdz passes, either appends a new entry or overwrites street and number of the
        /// entry at edytowanyElement. The ListView is redrawn even when input is rejected.
        /// </summary>
        private void dodajBT_Click(object sender, EventArgs e)
        {
            if (Sprawdz())
            {
                if (edytowanyElement < 0)
                {
                    DaneAdresoweBudynkuTyp obiekt = new DaneAdresoweBudynkuTyp();
                    // One past the current count, e.g. with two entries the new one gets lp 3,
                    // matching NadajNumery's numbering.
                    obiekt.lp = lista.Count + 1;
                    obiekt.numerBudynku = numerTB.Text;
                    obiekt.ulica = ulicaTB.Text;                   
                    lista.Add(obiekt);
                }
                else
                {
                    lista[edytowanyElement].numerBudynku = numerTB.Text;
                    lista[edytowanyElement].ulica = ulicaTB.Text;
                    edytowanyElement = -1;
                    anulujBT.Visible = false;
                    dodajBT.Text = "Dodaj";
                }

                numerTB.Text = "";
                ulicaTB.Text = "";
                // Shown again after any save, since edytujBT_Click hides it while editing.
                usunBT.Visible = true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Popraw wprowadzone dane.");
            }

            wyswietl();
        }

        /// <summary>
        /// Enters edit mode for the first selected row. The index is read before wyswietl, which
        /// clears the ListView and its selection.
        /// </summary>
        private void edytujBT_Click(object sender, EventArgs e)
        {
            if (listaLV.SelectedItems.Count > 0)
            {
                DaneAdresoweBudynkuTyp obiekt = lista[listaLV.SelectedItems[0].Index];
                numerTB.Text = obiekt.numerBudynku;
                ulicaTB.Text = obiekt.ulica;             

                edytowanyElement = listaLV.SelectedItems[0].Index;
                numerER.Visible = false;
                ulicaER.Visible = false;
                
                anulujBT.Visible = true;
                dodajBT.Text = "Zmień";

                wyswietl();
               
                ulicaER.Visible = false;
                numerER.Visible = false;
                // With delete hidden, no entry can be removed during the edit, so edytowanyElement
                // keeps pointing at the same entry.
                usunBT.Visible = false;
            }
        }

        private void daneAdresoweUC_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the selected entry, then renumbers lp from 1 and redraws, e.g. 1, 2, 3 without
        /// the first become 1, 2.
        /// </summary>
        private void usunBT_Click(object sender, EventArgs e)
        {
            if (listaLV.SelectedItems.Count > 0)
            {
                lista.RemoveAt(listaLV.SelectedItems[0].Index);
                ulicaER.Visible = false;
                numerER.Visible = false;
            }

            NadajNumery();

            wyswietl();
        }

        private void NadajNumery()
        {
            int numer = 1;
            foreach (DaneAdresoweBudynkuTyp obiekt in lista)
            {
                obiekt.lp = numer;
                numer++;
            }
        }

        /// <summary>
        /// Leaves edit mode without changing lista; the edited entry keeps its stored values.
        /// </summary>
        private void anulujBT_Click(object sender, EventArgs e)
        {
            anulujBT.Visible = false;
            ulicaTB.Text = "";
            numerTB.Text = "";

            edytowanyElement = -1;
            numerER.Visible = false;
            ulicaER.Visible = false;
            dodajBT.Text = "Dodaj";
            usunBT.Visible = true;
        }

        /// <summary>
        /// Each row reads lp, two spaces, street, a space, building number, e.g. "3  Polna 7".
        /// </summary>
        private void wyswietl()
        {
            listaLV.Items.Clear();
            foreach (DaneAdresoweBudynkuTyp obiekt in lista)
            {                
                string wiersz = obiekt.lp + "  " + obiekt.ulica + " " + obiekt.numerBudynku;                
                listaLV.Items.Add(wiersz);
            }           
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }

        /// <summary>
        /// Wired to TextChanged of both boxes, so it also runs when code clears them. Characters
        /// RemoveBadChars rejects become #, and if the text changed the user is told and focus
        /// returns to the box.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            TextBox targetTB = ((TextBox)sender);
            string stary = targetTB.Text;
            targetTB.Text = Helpers.RemoveBadChars(targetTB.Text, "#");
            if (targetTB.Text != stary)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                targetTB.Focus();
            }
        }

        private void TB_NumericLeave(object sender, EventArgs e)
        {
            TextBox targetTB = ((TextBox)sender);
            var tmpText = targetTB.Text;
            targetTB.Text = Helpers.RemoveNotDigits(targetTB.Text);
            // A length difference after RemoveNotDigits is taken as the sign that characters were
            // removed.
            if (targetTB.Text.Length != tmpText.Length)
            {
                MessageBox.Show("W polu usunięto niedozwolone znaki.");
                targetTB.Focus();
            }
        }

        private void numerTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.CheckNumber(e);
        }

       
        private void listaLV_DoubleClick(object sender, EventArgs e)
        {
            // edytujBT_Click ignores its arguments, so nulls are passed.
            edytujBT_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// numerTB accepts at most 10 characters and ulicaTB 50. Both route TextChanged to TB_Leave
        /// and KeyPress to TB_KeyPress, and double-clicking the ListView opens the row for editing.
        /// </summary>
        private void InitializeComponent()
        {
            this.numerTB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.usunBT = new System.Windows.Forms.Button();
            this.edytujBT = new System.Windows.Forms.Button();
            this.dodajBT = new System.Windows.Forms.Button();
            this.listaLV = new System.Windows.Forms.ListView();
            this.ulicaTB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.anulujBT = new System.Windows.Forms.Button();
            this.numerER = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ulicaER = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // numerTB
            // 
            this.numerTB.Location = new System.Drawing.Point(376, 16);
            this.numerTB.MaxLength = 10;
            this.numerTB.Name = "numerTB";
            this.numerTB.Size = new System.Drawing.Size(93, 20);
            this.numerTB.TabIndex = 1;
            this.numerTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.numerTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(286, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 131;
            this.label1.Text = "Numer budynku :";
            // 
            // usunBT
            // 
            this.usunBT.ForeColor = System.Drawing.Color.Black;
            this.usunBT.Location = new System.Drawing.Point(543, 69);
            this.usunBT.Margin = new System.Windows.Forms.Padding(2);
            this.usunBT.Name = "usunBT";
            this.usunBT.Size = new System.Drawing.Size(52, 24);
            this.usunBT.TabIndex = 6;
            this.usunBT.Text = "Usun";
            this.usunBT.UseVisualStyleBackColor = true;
            this.usunBT.Click += new System.EventHandler(this.usunBT_Click);
            // 
            // edytujBT
            // 
            this.edytujBT.ForeColor = System.Drawing.Color.Black;
            this.edytujBT.Location = new System.Drawing.Point(543, 43);
            this.edytujBT.Margin = new System.Windows.Forms.Padding(2);
            this.edytujBT.Name = "edytujBT";
            this.edytujBT.Size = new System.Drawing.Size(52, 24);
            this.edytujBT.TabIndex = 5;
            this.edytujBT.Text = "Edytuj";
            this.edytujBT.UseVisualStyleBackColor = true;
            this.edytujBT.Click += new System.EventHandler(this.edytujBT_Click);
            // 
            // dodajBT
            // 
            this.dodajBT.ForeColor = System.Drawing.Color.Black;
            this.dodajBT.Location = new System.Drawing.Point(490, 11);
            this.dodajBT.Margin = new System.Windows.Forms.Padding(2);
            this.dodajBT.Name = "dodajBT";
            this.dodajBT.Size = new System.Drawing.Size(52, 24);
            this.dodajBT.TabIndex = 2;
            this.dodajBT.Text = "Dodaj";
            this.dodajBT.UseVisualStyleBackColor = true;
            this.dodajBT.Click += new System.EventHandler(this.dodajBT_Click);
            // 
            // listaLV
            // 
            this.listaLV.Location = new System.Drawing.Point(5, 42);
            this.listaLV.Name = "listaLV";
            this.listaLV.Size = new System.Drawing.Size(534, 84);
            this.listaLV.TabIndex = 4;
            this.listaLV.UseCompatibleStateImageBehavior = false;
            this.listaLV.View = System.Windows.Forms.View.List;
            this.listaLV.DoubleClick += new System.EventHandler(this.listaLV_DoubleClick);
            // 
            // ulicaTB
            // 
            this.ulicaTB.Location = new System.Drawing.Point(42, 18);
            this.ulicaTB.MaxLength = 50;
            this.ulicaTB.Name = "ulicaTB";
            this.ulicaTB.Size = new System.Drawing.Size(226, 20);
            this.ulicaTB.TabIndex = 0;
            this.ulicaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.ulicaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(4, 18);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 125;
            this.label5.Text = "Ulica:";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // anulujBT
            // 
            this.anulujBT.ForeColor = System.Drawing.Color.Black;
            this.anulujBT.Location = new System.Drawing.Point(543, 12);
            this.anulujBT.Margin = new System.Windows.Forms.Padding(2);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(52, 24);
            this.anulujBT.TabIndex = 3;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // numerER
            // 
            this.numerER.AutoSize = true;
            this.numerER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numerER.ForeColor = System.Drawing.Color.Red;
            this.numerER.Location = new System.Drawing.Point(467, 11);
            this.numerER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.numerER.Name = "numerER";
            this.numerER.Size = new System.Drawing.Size(20, 29);
            this.numerER.TabIndex = 135;
            this.numerER.Tag = "Błędnie wprowadzona wartość!";
            this.numerER.Text = "!";
            this.numerER.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numerTB);
            this.groupBox1.Controls.Add(this.numerER);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.usunBT);
            this.groupBox1.Controls.Add(this.anulujBT);
            this.groupBox1.Controls.Add(this.edytujBT);
            this.groupBox1.Controls.Add(this.dodajBT);
            this.groupBox1.Controls.Add(this.ulicaTB);
            this.groupBox1.Controls.Add(this.listaLV);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ulicaER);
            this.groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(600, 130);
            this.groupBox1.TabIndex = 136;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dane adresowe";
            // 
            // ulicaER
            // 
            this.ulicaER.AutoSize = true;
            this.ulicaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulicaER.ForeColor = System.Drawing.Color.Red;
            this.ulicaER.Location = new System.Drawing.Point(266, 11);
            this.ulicaER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ulicaER.Name = "ulicaER";
            this.ulicaER.Size = new System.Drawing.Size(20, 29);
            this.ulicaER.TabIndex = 136;
            this.ulicaER.Tag = "Błędnie wprowadzona wartość!";
            this.ulicaER.Text = "!";
            this.ulicaER.Visible = false;
            // 
            // daneAdresoweUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.groupBox1);
            this.Name = "daneAdresoweUC";
            this.Size = new System.Drawing.Size(608, 138);
            this.Load += new System.EventHandler(this.daneAdresoweUC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
