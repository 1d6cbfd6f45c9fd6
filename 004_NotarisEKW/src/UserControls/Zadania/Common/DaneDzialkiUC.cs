/*
 * Keeps an editable list of parcel identifiers. Each entry is an IdentyfikatorDzialkiTyp that
 * holds the two text-box values as tag/value pairs. The list is filled through ustawDane and read
 * back through dajZaktualizowaneDane. lista holds the data, and wyswietl rebuilds the ListView
 * from it in order after each change, so a row's index equals its entry's index in lista.
 * edytowanyElement decides whether the add button appends a new entry or overwrites the one picked
 * for editing, and deleting renumbers lp from 1.
 */
using NordeZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    public class DaneDzialkiUC : UserControl
    {
        /// <summary>
        /// Entries in display order; objects given to ustawDane are kept by reference, so edits
        /// made here change the caller's instances.
        /// </summary>
        List<IdentyfikatorDzialkiTyp> lista;
        /// <summary>
        /// Index in lista of the entry being edited, or -1 when the add button should create a new
        /// entry.
        /// </summary>
        private int edytowanyElement = -1;

        private IContainer components = null;
        private Button usunBT;
        private Button edytujBT;
        private Button dodajBT;
        private ListView listaLV;
        private TextBox idTB;
        private Label label5;
        private TextBox nrTB;
        private Label label1;
        private Button anulujBT;
        private GroupBox groupBox1;
        private Label idER;
        private Label numerER;

        public DaneDzialkiUC()
        {
            InitializeComponent();
            lista = new List<IdentyfikatorDzialkiTyp>();
        }

        /// <summary>
        /// Requires both boxes to be non-empty. It then either appends a new entry or writes the
        /// boxes into the entry at edytowanyElement, and redraws the ListView even when the input
        /// is rejected.
        /// </summary>
        private void dodajBT_Click(object sender, EventArgs e)
        {           
            {
                numerER.Visible = false;
                idER.Visible = false;
                if (idTB.Text != "" && nrTB.Text != "")
                {
                    usunBT.Visible = true;
                    if (edytowanyElement < 0)
                    {
                        IdentyfikatorDzialkiTyp obiekt = new IdentyfikatorDzialkiTyp();                       
                        // lp is one past the current count, e.g. with three entries the new one
                        // gets 4, matching the numbering NadajNumery produces.
                        obiekt.lp = lista.Count + 1;
                        // ItemsElementName and Items are parallel arrays, so each value is
                        // appended right after its tag to keep both at the same position.
                        obiekt.ItemsElementName = Helpers.AddItem(obiekt.ItemsElementName, ItemsChoiceType2.IdPozycjiKW);
                        obiekt.Items = Helpers.AddItem(obiekt.Items, idTB.Text);
                        obiekt.ItemsElementName = Helpers.AddItem(obiekt.ItemsElementName, ItemsChoiceType2.IdDzialki);
                        obiekt.Items = Helpers.AddItem(obiekt.Items, nrTB.Text);
                        lista.Add(obiekt);                       
                    }
                    else
                    {
                        // When UpdateItem returns false, the tag and value are appended as a new
                        // pair instead, keeping the two arrays aligned.
                        if (!Helpers.UpdateItem(lista[edytowanyElement].Items, lista[edytowanyElement].ItemsElementName, idTB.Text, ItemsChoiceType2.IdPozycjiKW))
                        {
                            lista[edytowanyElement].ItemsElementName = Helpers.AddItem(lista[edytowanyElement].ItemsElementName, ItemsChoiceType2.IdPozycjiKW);
                            lista[edytowanyElement].Items = Helpers.AddItem(lista[edytowanyElement].Items, idTB.Text);
                        }
                        if (!Helpers.UpdateItem(lista[edytowanyElement].Items, lista[edytowanyElement].ItemsElementName, nrTB.Text, ItemsChoiceType2.IdDzialki))
                        {
                            lista[edytowanyElement].ItemsElementName = Helpers.AddItem(lista[edytowanyElement].ItemsElementName, ItemsChoiceType2.IdDzialki);
                            lista[edytowanyElement].Items = Helpers.AddItem(lista[edytowanyElement].Items, nrTB.Text);
                        }

                        edytowanyElement = -1;
                        anulujBT.Visible = false;
                        dodajBT.Text = "Dodaj";
                    }

                    idTB.Text = "";
                    nrTB.Text = "";
                }               
                else
                {  if(idTB.Text== "")
                   {
                        idER.Visible = true;
                    }
                    if (nrTB.Text == "")
                    {
                        numerER.Visible = true;
                    }
                    System.Windows.Forms.MessageBox.Show("Popraw wprowadzone dane.");
                }
            }

            wyswietl();

        }

        /// <summary>
        /// Loads the first selected row into the boxes and enters edit mode. The index is read
        /// before wyswietl runs, because wyswietl clears the ListView and with it the selection.
        /// </summary>
        private void edytujBT_Click(object sender, EventArgs e)
        {
            if (listaLV.SelectedItems.Count > 0)
            {
                IdentyfikatorDzialkiTyp obiekt = lista[listaLV.SelectedItems[0].Index];

                idTB.Text = Helpers.GetItem<string, ItemsChoiceType2>(obiekt.Items, obiekt.ItemsElementName, ItemsChoiceType2.IdPozycjiKW);
                nrTB.Text = Helpers.GetItem<string, ItemsChoiceType2>(obiekt.Items, obiekt.ItemsElementName, ItemsChoiceType2.IdDzialki);

                edytowanyElement = listaLV.SelectedItems[0].Index;
                anulujBT.Visible = true;
                dodajBT.Text = "Zmień";              

                wyswietl();
                numerER.Visible = false;
                idER.Visible = false;
                // While editing, the delete button is hidden, so no entry can be removed and
                // edytowanyElement keeps pointing at the same entry; a save or anulujBT_Click
                // shows it again.
                usunBT.Visible = false;
            }
        }

        /// <summary>
        /// Removes the selected entry, then renumbers and redraws. For example, lp 1, 2, 3 with the
        /// second removed become 1, 2.
        /// </summary>
        private void usunBT_Click(object sender, EventArgs e)
        {
            if (listaLV.SelectedItems.Count > 0)
            {
                lista.RemoveAt(listaLV.SelectedItems[0].Index);
                numerER.Visible = false;
                idER.Visible = false;
            }

            NadajNumery();

            wyswietl();
        }

        private void NadajNumery()
        {
            int numer = 1;
            foreach (IdentyfikatorDzialkiTyp obiekt in lista)
            {
                obiekt.lp = numer;
                numer++;
            }
        }

        /// <summary>
        /// Leaves edit mode without touching lista, so the entry keeps its stored values.
        /// </summary>
        private void anulujBT_Click(object sender, EventArgs e)
        {
            anulujBT.Visible = false;
            idTB.Text = "";
            nrTB.Text = "";
            edytowanyElement = -1;

            dodajBT.Text = "Dodaj";
            usunBT.Visible = true;
            numerER.Visible = false;
            idER.Visible = false;
        }

        /// <summary>
        /// One row per entry: lp, two spaces, the IdDzialki value, a space, the IdPozycjiKW value.
        /// For example, lp 2 with IdPozycjiKW AB and IdDzialki 15 gives "2  15 AB".
        /// </summary>
        private void wyswietl()
        {
            listaLV.Items.Clear();
            foreach (IdentyfikatorDzialkiTyp obiekt in lista)
            {
                string wiersz = obiekt.lp + "  " + Helpers.GetItem<string, ItemsChoiceType2>(obiekt.Items, obiekt.ItemsElementName, ItemsChoiceType2.IdDzialki) + " " + Helpers.GetItem<string, ItemsChoiceType2>(obiekt.Items, obiekt.ItemsElementName, ItemsChoiceType2.IdPozycjiKW);
                listaLV.Items.Add(wiersz);
            }
        }

        /// <summary>
        /// Returns a new array whose elements are the same objects held in lista.
        /// </summary>
        public IdentyfikatorDzialkiTyp[] dajZaktualizowaneDane()
        {
            return lista.ToArray();
        }

        /// <summary>
        /// Appends to whatever lista already holds; a null array adds nothing but still redraws.
        /// </summary>
        public void ustawDane(IdentyfikatorDzialkiTyp[] _obiekty)
        {
            if (_obiekty != null)
            {
                foreach (IdentyfikatorDzialkiTyp o in _obiekty)
                {
                    lista.Add(o);
                }
            }

            wyswietl();
        }

        public bool Sprawdz()
        {
            return true;           
        }

        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }
        /// <summary>
        /// Wired to TextChanged of both boxes, so it runs on every change, including when code
        /// clears them. Characters RemoveBadChars rejects become #, and on any change the user is
        /// told and focus returns to the box.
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
            // A shorter result is taken as the sign that characters were dropped.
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


        private void listaLV_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // edytujBT_Click does not use its arguments, so nulls are passed.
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
        /// The ListView uses List view, so each row shows the single string built by wyswietl. Both
        /// boxes route TextChanged to TB_Leave and KeyPress to TB_KeyPress, and the "!" markers
        /// start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.usunBT = new System.Windows.Forms.Button();
            this.edytujBT = new System.Windows.Forms.Button();
            this.dodajBT = new System.Windows.Forms.Button();
            this.listaLV = new System.Windows.Forms.ListView();
            this.idTB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nrTB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.anulujBT = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numerER = new System.Windows.Forms.Label();
            this.idER = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // usunBT
            // 
            this.usunBT.ForeColor = System.Drawing.Color.Black;
            this.usunBT.Location = new System.Drawing.Point(544, 69);
            this.usunBT.Margin = new System.Windows.Forms.Padding(2);
            this.usunBT.Name = "usunBT";
            this.usunBT.Size = new System.Drawing.Size(54, 24);
            this.usunBT.TabIndex = 6;
            this.usunBT.Text = "Usuń";
            this.usunBT.UseVisualStyleBackColor = true;
            this.usunBT.Click += new System.EventHandler(this.usunBT_Click);
            // 
            // edytujBT
            // 
            this.edytujBT.ForeColor = System.Drawing.Color.Black;
            this.edytujBT.Location = new System.Drawing.Point(544, 44);
            this.edytujBT.Margin = new System.Windows.Forms.Padding(2);
            this.edytujBT.Name = "edytujBT";
            this.edytujBT.Size = new System.Drawing.Size(54, 24);
            this.edytujBT.TabIndex = 5;
            this.edytujBT.Text = "Edytuj";
            this.edytujBT.UseVisualStyleBackColor = true;
            this.edytujBT.Click += new System.EventHandler(this.edytujBT_Click);
            // 
            // dodajBT
            // 
            this.dodajBT.ForeColor = System.Drawing.Color.Black;
            this.dodajBT.Location = new System.Drawing.Point(488, 15);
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
            this.listaLV.Location = new System.Drawing.Point(5, 45);
            this.listaLV.Name = "listaLV";
            this.listaLV.Size = new System.Drawing.Size(536, 80);
            this.listaLV.TabIndex = 4;
            this.listaLV.UseCompatibleStateImageBehavior = false;
            this.listaLV.View = System.Windows.Forms.View.List;
            this.listaLV.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listaLV_MouseDoubleClick);
            // 
            // idTB
            // 
            this.idTB.Location = new System.Drawing.Point(75, 19);
            this.idTB.MaxLength = 50;
            this.idTB.Name = "idTB";
            this.idTB.Size = new System.Drawing.Size(213, 20);
            this.idTB.TabIndex = 0;
            this.idTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.idTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(6, 20);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 116;
            this.label5.Text = "Identyfikator:";
            // 
            // nrTB
            // 
            this.nrTB.Location = new System.Drawing.Point(370, 18);
            this.nrTB.MaxLength = 50;
            this.nrTB.Name = "nrTB";
            this.nrTB.Size = new System.Drawing.Size(89, 20);
            this.nrTB.TabIndex = 1;
            this.nrTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.nrTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(322, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 122;
            this.label1.Text = "Numer :";
            // 
            // anulujBT
            // 
            this.anulujBT.ForeColor = System.Drawing.Color.Black;
            this.anulujBT.Location = new System.Drawing.Point(544, 16);
            this.anulujBT.Margin = new System.Windows.Forms.Padding(2);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(54, 24);
            this.anulujBT.TabIndex = 3;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.usunBT);
            this.groupBox1.Controls.Add(this.anulujBT);
            this.groupBox1.Controls.Add(this.edytujBT);
            this.groupBox1.Controls.Add(this.idTB);
            this.groupBox1.Controls.Add(this.listaLV);
            this.groupBox1.Controls.Add(this.nrTB);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dodajBT);
            this.groupBox1.Controls.Add(this.numerER);
            this.groupBox1.Controls.Add(this.idER);
            this.groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(600, 130);
            this.groupBox1.TabIndex = 126;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dane działek:";
            // 
            // numerER
            // 
            this.numerER.AutoSize = true;
            this.numerER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numerER.ForeColor = System.Drawing.Color.Red;
            this.numerER.Location = new System.Drawing.Point(458, 12);
            this.numerER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.numerER.Name = "numerER";
            this.numerER.Size = new System.Drawing.Size(20, 29);
            this.numerER.TabIndex = 136;
            this.numerER.Tag = "Błędnie wprowadzona wartość!";
            this.numerER.Text = "!";
            this.numerER.Visible = false;
            // 
            // idER
            // 
            this.idER.AutoSize = true;
            this.idER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idER.ForeColor = System.Drawing.Color.Red;
            this.idER.Location = new System.Drawing.Point(288, 12);
            this.idER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.idER.Name = "idER";
            this.idER.Size = new System.Drawing.Size(20, 29);
            this.idER.TabIndex = 137;
            this.idER.Tag = "Błędnie wprowadzona wartość!";
            this.idER.Text = "!";
            this.idER.Visible = false;
            // 
            // DaneDzialkiUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.groupBox1);
            this.Name = "DaneDzialkiUC";
            this.Size = new System.Drawing.Size(608, 138);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
