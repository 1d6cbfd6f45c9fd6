/*
 * Edits one Section II entry: the request text plus four optional lists of parties (owners,
 * perpetual users, entitled persons and owners of separated premises), each toggled by its own
 * checkbox. Setting PodTyp hides, locks or pre-checks controls for a given mode. ustawDane loads
 * an existing DzialIITyp into the lists. Sprawdz validates the form, and dajZaktualizowaneDane
 * builds a fresh DzialIITyp from it. Each of the four Items arrays holds the selected parties
 * followed by a trailing true, or just a single false when the section is off or empty.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Classes.Properties;
using NotarisEKW.Storage;
using NordeZa;
using NordeZa.WnioskiStorage;
using DateTimeConverter = Classes.DateTimeConverter;

#endregion

namespace NotarisEKW.UserControls.Zadania
{
    /// <summary>
    /// Dział II
    /// </summary>
    public class WpisWDzialeIIUC : UserControl
    {
        /// <summary>
        /// Set in the constructor and replaced by ustawDane; dajZaktualizowaneDane builds a new
        /// object rather than reading this one.
        /// </summary>
        private DzialIITyp dzial2;
        private int podTyp;
        /// <summary>
        /// Every assignment reapplies UstawTryb, even when the value is unchanged.
        /// </summary>
        public int PodTyp {
            get { return podTyp; }
            set { podTyp = value; UstawTryb();}
        }

        /// <summary>
        /// Each mode only hides, disables or sets controls and never shows or re-enables them.
        /// Setting a second mode on the same instance therefore keeps what an earlier mode hid.
        /// Values not listed here leave the form untouched. Setting Checked fires the
        /// CheckedChanged handlers below, so checking a box here also enables its list.
        /// </summary>
        private void UstawTryb()
        {
            if (podTyp == 11)
            {
                wlascicieleCB.Enabled = true;
                wlascicieleCB.Checked = true;
                wieczysciCB.Checked = false;
                wieczysciCB.Visible = false;
                uprawnieniCB.Checked = false;
                uprawnieniCB.Visible = false;
                trescZadaniaTB.Enabled = false;
                listaWlascicieliUC3.Visible = false;
                listaWlascicieliUC2.Visible = false;
            }

            // Covers modes 12 to 15. The perpetual-user section is pre-checked and stays visible
            // alongside the owners, while the entitled-persons tab content is hidden.
            if (podTyp == 12 | podTyp == 13 | podTyp == 14 | podTyp == 15 | podTyp == 15)
            {
                wlascicieleCB.Enabled = true;
                wlascicieleCB.Checked = true;
                wieczysciCB.Checked = true;
                uprawnieniCB.Checked = false;
                uprawnieniCB.Visible = false;
                trescZadaniaTB.Enabled = false;
                listaWlascicieliUC3.Visible = false;
            }

            if (podTyp == 16)
            {
                wlascicieleCB.Enabled = true;
                wlascicieleCB.Checked = true;
                wieczysciCB.Checked = false;
                wieczysciCB.Visible = false;
                uprawnieniCB.Checked = false;
                uprawnieniCB.Visible = false;
                trescZadaniaTB.Enabled = false;
                listaWlascicieliUC3.Visible = false;
                listaWlascicieliUC2.Visible = false;
            }

            // This mode keeps only the entitled-persons section. Its checkbox is checked and then
            // disabled so the user cannot turn it off, and the owner, perpetual-user and premises
            // lists are hidden.
            if (podTyp == 17)
            {
                wlascicieleCB.Visible = false;
                wlascicieleCB.Checked = false;
                wieczysciCB.Checked = false;
                wieczysciCB.Visible = false;
                uprawnieniCB.Checked = true;
                uprawnieniCB.Enabled = false;
                lokalCB.Checked = false;
                lokalCB.Visible = false;
                trescZadaniaTB.Enabled = false;
                listaWlascicieliUC2.Visible = false;
                listaWlascicieliUC1.Visible = false;
                listaWyodrebnionychLokaliUC1.Visible = false;
            }

            // This mode leaves the owner and perpetual-user checkboxes as they are but disables
            // list 2 and the premises list directly. The checkbox handlers re-enable them if their
            // box is toggled later.
            if (podTyp == 21)
            {
                uprawnieniCB.Checked = false;
                uprawnieniCB.Visible = false;
                trescZadaniaTB.Enabled = false;
                listaWlascicieliUC2.Enabled = false;
                listaWyodrebnionychLokaliUC1.Enabled = false;
                listaWlascicieliUC3.Visible = false;
            }
        }

        private List<DaneOsobowe> lsOs = new List<DaneOsobowe>();
        private System.ComponentModel.IContainer components;
        private TabControl tabControl1;
        private TabPage trescTAB;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox uprawnieniCB;
        private CheckBox wieczysciCB;
        private CheckBox wlascicieleCB;
        private CheckBox lokalCB;
        private TextBox trescZadaniaTB;
        private Label label2;
        private TabPage dzialkiTAB;
        private TabPage budynkiTAB;
        private TabPage urzadeniaTAB;
        private TabPage lokalTAB;
        private ListaWlascicieliUC listaWlascicieliUC1;
        private ListaWlascicieliUC listaWlascicieliUC2;
        private ListaWlascicieliUC listaWlascicieliUC3;
        private ListaWyodrebnionychLokaliUC listaWyodrebnionychLokaliUC1;
        private Label upER;
        private Label wyER;
        private Label wlER;
        private Label wiER;
        private Label trescER;

        public WpisWDzialeIIUC()
        {
            InitializeComponent();
            dzial2 = new DzialIITyp();
        }

        /// <summary>
        /// The length tests match the layout dajZaktualizowaneDane writes. For example, two owners
        /// A and B are stored as {A, B, true}, which has length 3 and is loaded, while {false} has
        /// length 1 and is skipped. A section with no entries leaves its checkbox in its previous
        /// state.
        /// </summary>
        internal void ustawDane(DzialIITyp _dzialIITyp)
        {
            // Only the premises list is cleared up front, even for a null argument. The three
            // owner lists keep their content unless a section below replaces it.
            listaWyodrebnionychLokaliUC1.UstawDane(null);
            if (_dzialIITyp != null)
            {
                dzial2 = _dzialIITyp;
                trescZadaniaTB.Text = dzial2.trescZadania;
                if (dzial2.Items != null)
                {
                    // Non-party items such as the trailing flag are filtered out by the type test
                    // in the loop.
                    if (dzial2.Items.Length > 1)
                    {
                        var tmp = new List<DaneWlascicielaTyp>();
                        foreach (var it in dzial2.Items)
                        {
                            if (it is DaneWlascicielaTyp)
                            {
                                tmp.Add((DaneWlascicielaTyp) it);
                            }
                        }
                        listaWlascicieliUC1.UstawDane(tmp.ToArray());
                        wlascicieleCB.Checked = true;
                    }
                }

                if (dzial2.Items1 != null)
                {
                    if (dzial2.Items1.Length > 1)
                    {
                        var tmp = new List<DaneWlascicielaTyp>();
                        foreach (var it in dzial2.Items1)
                        {
                            if (it is DaneWlascicielaTyp)
                            {
                                tmp.Add((DaneWlascicielaTyp) it);
                            }
                        }
                        listaWlascicieliUC2.UstawDane(tmp.ToArray());
                        wieczysciCB.Checked = true;
                    }
                }

                if (dzial2.Items2 != null)
                {
                    // Unlike the other sections, this one checks the first element's type instead
                    // of requiring length above 1. A lone {false} therefore fails the type test
                    // and is not loaded.
                    if (dzial2.Items2.Length > 0)
                    {
                        if (dzial2.Items2[0] is DaneWlascicielaTyp)
                        {
                            var tmp = new List<DaneWlascicielaTyp>();
                            foreach (var it in dzial2.Items2)
                            {
                                if (it is DaneWlascicielaTyp)
                                {
                                    tmp.Add((DaneWlascicielaTyp) it);
                                }
                            }
                            listaWlascicieliUC3.UstawDane(tmp.ToArray());
                            uprawnieniCB.Checked = true;
                        }
                    }
                }

                if (dzial2.Items3 != null)
                {
                    if (dzial2.Items3.Length > 1)
                    {
                        var tmp = new List<WlascicielWyodrebnionegoLokaluTyp>();
                        foreach (var it in dzial2.Items3)
                        {
                            if (it is WlascicielWyodrebnionegoLokaluTyp)
                            {
                                tmp.Add((WlascicielWyodrebnionegoLokaluTyp) it);
                            }
                        }
                        listaWyodrebnionychLokaliUC1.UstawDane(tmp.ToArray());
                        lokalCB.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Each section follows the same rule: if its box is unchecked or its list returns nothing,
        /// the array is {false}; otherwise it is the list's entries followed by true. Lists are
        /// read even when their section is unchecked, so their contents are kept in the control but
        /// not written out.
        /// </summary>
        internal DzialIITyp dajZaktualizowaneDane()
        {
            var d2 = new DzialIITyp();
            d2.trescZadania = trescZadaniaTB.Text;

            var wlasciciele = listaWlascicieliUC1.dajZaktualizowaneDane().ToList();
            if (!wlascicieleCB.Checked || wlasciciele.Count == 0)
            {
                d2.Items = new object[] {false};
            }
            else
            {
                var tmp = new List<object>();
                foreach (var wlasciciel in wlasciciele)
                {
                    tmp.Add(wlasciciel);
                }
                tmp.Add(true);
                d2.Items = tmp.ToArray();
            }

            wlasciciele = listaWlascicieliUC2.dajZaktualizowaneDane().ToList();
            if (!wieczysciCB.Checked || wlasciciele.Count == 0)
            {
                d2.Items1 = new object[] {false};
            }
            else
            {
                var tmp = new List<object>();
                foreach (var wlasciciel in wlasciciele)
                {
                    tmp.Add(wlasciciel);
                }
                tmp.Add(true);
                d2.Items1 = tmp.ToArray();
            }

            wlasciciele = listaWlascicieliUC3.dajZaktualizowaneDane().ToList();
            if (!uprawnieniCB.Checked || wlasciciele.Count == 0)
            {
                d2.Items2 = new object[] {false};
            }
            else
            {
                var tmp = new List<object>();
                foreach (var wlasciciel in wlasciciele)
                {
                    tmp.Add(wlasciciel);
                }
                tmp.Add(true);
                d2.Items2 = tmp.ToArray();
            }

            // The premises list yields its own entry type, so a separate variable is used here.
            var w = listaWyodrebnionychLokaliUC1.dajZaktualizowaneDane().ToList();
            if (!lokalCB.Checked || w.Count == 0)
            {
                d2.Items3 = new object[] {false};
            }
            else
            {
                var tmp = new List<object>();
                foreach (var wl in w)
                {
                    tmp.Add(wl);
                }
                tmp.Add(true);
                d2.Items3 = tmp.ToArray();
            }

            return d2;
        }

        /// <summary>
        /// Moves to the next tab by index, in the order the tabs were added.
        /// </summary>
        private void dalejBT_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = tabControl1.SelectedIndex + 1;
        }

        /// <summary>
        /// Error markers are reset first, so each call reflects only the current state. Every
        /// failed rule increments er, and the method returns true only when none failed. For
        /// example, a checked owner box with an empty list plus empty, enabled request text gives
        /// er = 2 and returns false.
        /// </summary>
        public bool Sprawdz()
        {
            // Clears the panel-level message set by a previous call when no section was selected.
            NordeZa.Helpers.SetError(ref components, tableLayoutPanel1, "", false);

            wlER.Visible = false;
            wiER.Visible = false;
            upER.Visible = false;
            wyER.Visible = false;
            trescER.Visible = false;

            var er = 0;

            // Empty text counts only while the box is enabled. UstawTryb disables it for modes 11
            // to 17 and 21, so those modes skip this check.
            if (trescZadaniaTB.Text == "" && trescZadaniaTB.Enabled)
            {
                er++;
                trescER.Visible = true;
            }

            // Hidden checkboxes were unchecked by UstawTryb, so they cannot satisfy this rule.
            if (!wlascicieleCB.Checked && !uprawnieniCB.Checked && !wieczysciCB.Checked && !lokalCB.Checked)
            {
                NordeZa.Helpers.SetError(ref components, tableLayoutPanel1, "Co najmniej 1 element musi być zaznaczony.", false);
                er++;
            }

            if (wlascicieleCB.Checked)
            {
                if (listaWlascicieliUC1.dajZaktualizowaneDane().ToList().Count == 0)
                {
                    er++;
                    wlER.Visible = true;
                }
            }

            if (uprawnieniCB.Checked)
            {
                if (listaWlascicieliUC3.dajZaktualizowaneDane().ToList().Count == 0)
                {
                    er++;
                    upER.Visible = true;
                }
            }

            if (wieczysciCB.Checked)
            {
                if (listaWlascicieliUC2.dajZaktualizowaneDane().ToList().Count == 0)
                {
                    er++;
                    wiER.Visible = true;
                }
            }

            if (lokalCB.Checked)
            {
                if (listaWyodrebnionychLokaliUC1.dajZaktualizowaneDane().ToList().Count == 0)
                {
                    er++;
                    wyER.Visible = true;
                }
            }

            return er == 0;
        }

        /// <summary>
        /// Per-key filtering is delegated to the helper.
        /// </summary>
        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = NordeZa.Helpers.PassProperChars(e);
        }

        /// <summary>
        /// Despite its name, the designer wires this handler to TextChanged on the request box.
        /// Disallowed characters are replaced with '#' on every edit. Assigning tb.Text raises
        /// TextChanged again, which re-enters this handler with the replaced text.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            // A replacement shows the message and returns focus to the field.
            var tb = (TextBox) sender;
            var stary = tb.Text;
            tb.Text = NordeZa.Helpers.RemoveBadChars(tb.Text, "#");
            if (tb.Text != stary)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                tb.Focus();
            }
        }

        /// <summary>
        /// Keeps each list usable only while its section is selected. The same effect follows when
        /// UstawTryb or ustawDane set Checked in code.
        /// </summary>
        private void wlascicieleCB_CheckedChanged(object sender, EventArgs e)
        {
            listaWlascicieliUC1.Enabled = wlascicieleCB.Checked;
        }

        private void wieczysciCB_CheckedChanged(object sender, EventArgs e)
        {
            listaWlascicieliUC2.Enabled = wieczysciCB.Checked;
        }

        private void uprawnieniCB_CheckedChanged(object sender, EventArgs e)
        {
            listaWlascicieliUC3.Enabled = uprawnieniCB.Checked;
        }

        private void lokalCB_CheckedChanged(object sender, EventArgs e)
        {
            listaWyodrebnionychLokaliUC1.Enabled = lokalCB.Checked;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is passed by ref to Helpers.SetError in Sprawdz, so it may be assigned
            // there. It is disposed here only when it has been set.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.trescTAB = new System.Windows.Forms.TabPage();
            this.trescER = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uprawnieniCB = new System.Windows.Forms.CheckBox();
            this.wieczysciCB = new System.Windows.Forms.CheckBox();
            this.wlascicieleCB = new System.Windows.Forms.CheckBox();
            this.lokalCB = new System.Windows.Forms.CheckBox();
            this.trescZadaniaTB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dzialkiTAB = new System.Windows.Forms.TabPage();
            this.listaWlascicieliUC1 = new NotarisEKW.UserControls.Zadania.ListaWlascicieliUC();
            this.wlER = new System.Windows.Forms.Label();
            this.budynkiTAB = new System.Windows.Forms.TabPage();
            this.wiER = new System.Windows.Forms.Label();
            this.listaWlascicieliUC2 = new NotarisEKW.UserControls.Zadania.ListaWlascicieliUC();
            this.urzadeniaTAB = new System.Windows.Forms.TabPage();
            this.upER = new System.Windows.Forms.Label();
            this.listaWlascicieliUC3 = new NotarisEKW.UserControls.Zadania.ListaWlascicieliUC();
            this.lokalTAB = new System.Windows.Forms.TabPage();
            this.listaWyodrebnionychLokaliUC1 = new NotarisEKW.UserControls.Zadania.ListaWyodrebnionychLokaliUC();
            this.wyER = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.trescTAB.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.dzialkiTAB.SuspendLayout();
            this.budynkiTAB.SuspendLayout();
            this.urzadeniaTAB.SuspendLayout();
            this.lokalTAB.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.trescTAB);
            this.tabControl1.Controls.Add(this.dzialkiTAB);
            this.tabControl1.Controls.Add(this.budynkiTAB);
            this.tabControl1.Controls.Add(this.urzadeniaTAB);
            this.tabControl1.Controls.Add(this.lokalTAB);
            this.tabControl1.Location = new System.Drawing.Point(2, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(746, 460);
            this.tabControl1.TabIndex = 0;
            // 
            // trescTAB
            // 
            this.trescTAB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.trescTAB.Controls.Add(this.trescER);
            this.trescTAB.Controls.Add(this.tableLayoutPanel1);
            this.trescTAB.Controls.Add(this.trescZadaniaTB);
            this.trescTAB.Controls.Add(this.label2);
            this.trescTAB.Location = new System.Drawing.Point(4, 22);
            this.trescTAB.Name = "trescTAB";
            this.trescTAB.Padding = new System.Windows.Forms.Padding(3);
            this.trescTAB.Size = new System.Drawing.Size(738, 434);
            this.trescTAB.TabIndex = 0;
            this.trescTAB.Text = "Treść żądania";
            // 
            // trescER
            // 
            this.trescER.AutoSize = true;
            this.trescER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trescER.ForeColor = System.Drawing.Color.Red;
            this.trescER.Location = new System.Drawing.Point(706, 16);
            this.trescER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.trescER.Name = "trescER";
            this.trescER.Size = new System.Drawing.Size(20, 29);
            this.trescER.TabIndex = 178;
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
            this.tableLayoutPanel1.Controls.Add(this.uprawnieniCB, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.wieczysciCB, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.wlascicieleCB, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lokalCB, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 146);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(432, 157);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // uprawnieniCB
            // 
            this.uprawnieniCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uprawnieniCB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uprawnieniCB.Location = new System.Drawing.Point(4, 82);
            this.uprawnieniCB.Name = "uprawnieniCB";
            this.uprawnieniCB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uprawnieniCB.Size = new System.Drawing.Size(424, 32);
            this.uprawnieniCB.TabIndex = 2;
            this.uprawnieniCB.Text = "Dane uprawnionego";
            this.uprawnieniCB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uprawnieniCB.UseVisualStyleBackColor = true;
            this.uprawnieniCB.CheckedChanged += new System.EventHandler(this.uprawnieniCB_CheckedChanged);
            // 
            // wieczysciCB
            // 
            this.wieczysciCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wieczysciCB.Location = new System.Drawing.Point(4, 43);
            this.wieczysciCB.Name = "wieczysciCB";
            this.wieczysciCB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wieczysciCB.Size = new System.Drawing.Size(424, 32);
            this.wieczysciCB.TabIndex = 1;
            this.wieczysciCB.Text = "Dane użytkownika wieczystego";
            this.wieczysciCB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.wieczysciCB.UseVisualStyleBackColor = true;
            this.wieczysciCB.CheckedChanged += new System.EventHandler(this.wieczysciCB_CheckedChanged);
            // 
            // wlascicieleCB
            // 
            this.wlascicieleCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wlascicieleCB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.wlascicieleCB.Location = new System.Drawing.Point(4, 4);
            this.wlascicieleCB.Name = "wlascicieleCB";
            this.wlascicieleCB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wlascicieleCB.Size = new System.Drawing.Size(424, 24);
            this.wlascicieleCB.TabIndex = 0;
            this.wlascicieleCB.Text = "Dane właściciela";
            this.wlascicieleCB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.wlascicieleCB.UseVisualStyleBackColor = true;
            this.wlascicieleCB.CheckedChanged += new System.EventHandler(this.wlascicieleCB_CheckedChanged);
            // 
            // lokalCB
            // 
            this.lokalCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lokalCB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lokalCB.Location = new System.Drawing.Point(4, 121);
            this.lokalCB.Name = "lokalCB";
            this.lokalCB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lokalCB.Size = new System.Drawing.Size(424, 24);
            this.lokalCB.TabIndex = 3;
            this.lokalCB.Text = "Właściciel wyodrębnionego lokalu";
            this.lokalCB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lokalCB.UseVisualStyleBackColor = true;
            this.lokalCB.CheckedChanged += new System.EventHandler(this.lokalCB_CheckedChanged);
            // 
            // trescZadaniaTB
            // 
            this.trescZadaniaTB.Location = new System.Drawing.Point(6, 21);
            this.trescZadaniaTB.MaxLength = 5000;
            this.trescZadaniaTB.Multiline = true;
            this.trescZadaniaTB.Name = "trescZadaniaTB";
            this.trescZadaniaTB.Size = new System.Drawing.Size(698, 114);
            this.trescZadaniaTB.TabIndex = 0;
            this.trescZadaniaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.trescZadaniaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label2.Location = new System.Drawing.Point(7, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Treść żądania:";
            // 
            // dzialkiTAB
            // 
            this.dzialkiTAB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dzialkiTAB.Controls.Add(this.listaWlascicieliUC1);
            this.dzialkiTAB.Controls.Add(this.wlER);
            this.dzialkiTAB.Location = new System.Drawing.Point(4, 22);
            this.dzialkiTAB.Name = "dzialkiTAB";
            this.dzialkiTAB.Padding = new System.Windows.Forms.Padding(3);
            this.dzialkiTAB.Size = new System.Drawing.Size(738, 434);
            this.dzialkiTAB.TabIndex = 1;
            this.dzialkiTAB.Text = "Lista właścicieli";
            // 
            // listaWlascicieliUC1
            // 
            this.listaWlascicieliUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.listaWlascicieliUC1.Location = new System.Drawing.Point(2, 2);
            this.listaWlascicieliUC1.Margin = new System.Windows.Forms.Padding(4);
            this.listaWlascicieliUC1.Name = "listaWlascicieliUC1";
            this.listaWlascicieliUC1.Size = new System.Drawing.Size(722, 431);
            this.listaWlascicieliUC1.TabIndex = 0;
            this.listaWlascicieliUC1.Tryb = "W";
            // 
            // wlER
            // 
            this.wlER.AutoSize = true;
            this.wlER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wlER.ForeColor = System.Drawing.Color.Red;
            this.wlER.Location = new System.Drawing.Point(722, 17);
            this.wlER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.wlER.Name = "wlER";
            this.wlER.Size = new System.Drawing.Size(20, 29);
            this.wlER.TabIndex = 177;
            this.wlER.Tag = "Błędnie wprowadzona wartość!";
            this.wlER.Text = "!";
            this.wlER.Visible = false;
            // 
            // budynkiTAB
            // 
            this.budynkiTAB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(200)))));
            this.budynkiTAB.Controls.Add(this.wiER);
            this.budynkiTAB.Controls.Add(this.listaWlascicieliUC2);
            this.budynkiTAB.Location = new System.Drawing.Point(4, 22);
            this.budynkiTAB.Name = "budynkiTAB";
            this.budynkiTAB.Size = new System.Drawing.Size(738, 434);
            this.budynkiTAB.TabIndex = 2;
            this.budynkiTAB.Text = "Lista użytkowników wieczystych";
            // 
            // wiER
            // 
            this.wiER.AutoSize = true;
            this.wiER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wiER.ForeColor = System.Drawing.Color.Red;
            this.wiER.Location = new System.Drawing.Point(722, 12);
            this.wiER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.wiER.Name = "wiER";
            this.wiER.Size = new System.Drawing.Size(20, 29);
            this.wiER.TabIndex = 177;
            this.wiER.Tag = "Błędnie wprowadzona wartość!";
            this.wiER.Text = "!";
            this.wiER.Visible = false;
            // 
            // listaWlascicieliUC2
            // 
            this.listaWlascicieliUC2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.listaWlascicieliUC2.Location = new System.Drawing.Point(2, 2);
            this.listaWlascicieliUC2.Margin = new System.Windows.Forms.Padding(4);
            this.listaWlascicieliUC2.Name = "listaWlascicieliUC2";
            this.listaWlascicieliUC2.Size = new System.Drawing.Size(724, 414);
            this.listaWlascicieliUC2.TabIndex = 1;
            this.listaWlascicieliUC2.Tryb = "W";
            // 
            // urzadeniaTAB
            // 
            this.urzadeniaTAB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(200)))));
            this.urzadeniaTAB.Controls.Add(this.upER);
            this.urzadeniaTAB.Controls.Add(this.listaWlascicieliUC3);
            this.urzadeniaTAB.Location = new System.Drawing.Point(4, 22);
            this.urzadeniaTAB.Name = "urzadeniaTAB";
            this.urzadeniaTAB.Size = new System.Drawing.Size(738, 434);
            this.urzadeniaTAB.TabIndex = 3;
            this.urzadeniaTAB.Text = "Lista uprawnionych";
            // 
            // upER
            // 
            this.upER.AutoSize = true;
            this.upER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upER.ForeColor = System.Drawing.Color.Red;
            this.upER.Location = new System.Drawing.Point(720, 16);
            this.upER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.upER.Name = "upER";
            this.upER.Size = new System.Drawing.Size(20, 29);
            this.upER.TabIndex = 177;
            this.upER.Tag = "Błędnie wprowadzona wartość!";
            this.upER.Text = "!";
            this.upER.Visible = false;
            // 
            // listaWlascicieliUC3
            // 
            this.listaWlascicieliUC3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.listaWlascicieliUC3.Location = new System.Drawing.Point(2, 2);
            this.listaWlascicieliUC3.Margin = new System.Windows.Forms.Padding(4);
            this.listaWlascicieliUC3.Name = "listaWlascicieliUC3";
            this.listaWlascicieliUC3.Size = new System.Drawing.Size(722, 419);
            this.listaWlascicieliUC3.TabIndex = 1;
            this.listaWlascicieliUC3.Tryb = "W";
            // 
            // lokalTAB
            // 
            this.lokalTAB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.lokalTAB.Controls.Add(this.listaWyodrebnionychLokaliUC1);
            this.lokalTAB.Controls.Add(this.wyER);
            this.lokalTAB.Location = new System.Drawing.Point(4, 22);
            this.lokalTAB.Name = "lokalTAB";
            this.lokalTAB.Size = new System.Drawing.Size(738, 434);
            this.lokalTAB.TabIndex = 4;
            this.lokalTAB.Text = "Lista właścicieli wyodrębnionego lokalu";
            // 
            // listaWyodrebnionychLokaliUC1
            // 
            this.listaWyodrebnionychLokaliUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.listaWyodrebnionychLokaliUC1.Location = new System.Drawing.Point(2, 3);
            this.listaWyodrebnionychLokaliUC1.Margin = new System.Windows.Forms.Padding(4);
            this.listaWyodrebnionychLokaliUC1.Name = "listaWyodrebnionychLokaliUC1";
            this.listaWyodrebnionychLokaliUC1.Size = new System.Drawing.Size(721, 421);
            this.listaWyodrebnionychLokaliUC1.TabIndex = 0;
            // 
            // wyER
            // 
            this.wyER.AutoSize = true;
            this.wyER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wyER.ForeColor = System.Drawing.Color.Red;
            this.wyER.Location = new System.Drawing.Point(722, 17);
            this.wyER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.wyER.Name = "wyER";
            this.wyER.Size = new System.Drawing.Size(20, 29);
            this.wyER.TabIndex = 176;
            this.wyER.Tag = "Błędnie wprowadzona wartość!";
            this.wyER.Text = "!";
            this.wyER.Visible = false;
            // 
            // WpisWDzialeIIUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.tabControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "WpisWDzialeIIUC";
            this.Size = new System.Drawing.Size(752, 480);
            this.tabControl1.ResumeLayout(false);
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
            this.lokalTAB.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
