/*
 * Keeps an editable list of UsytuowanieNieruchomosciTyp entries. Each entry holds either a KW
 * number from the nested NumerKWTypPodstawowyUC or a precinct and plot number pair typed into
 * obrebTB and dzialkaTB, and kwRB chooses which. dodajBT appends a new entry, or, while
 * edytowanyElement is set, saves changes to the entry loaded by edytujBT or a double-click;
 * anulujBT leaves that edit mode. Every change to lista is followed by wyswietl, which rebuilds
 * listaLV so its row indexes match lista indexes, and edit and delete rely on that match.
 * ustawDane loads entries in and dajZaktualizowaneDane returns them as an array.
 */
using NotarisEKW2_1.XSD_EKW.usytuowanieNierchomosci;
using NordeZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    public partial class UsytuowanieNieruchomosciUC : UserControl
    {
        /// <summary>
        /// Backing store for the entries; listaLV only mirrors it.
        /// </summary>
        List<UsytuowanieNieruchomosciTyp> lista;
        /// <summary>
        /// Maximum number of entries dodajBT will create; 0 means no limit.
        /// </summary>
        int limitPozycji;
        public int LimitPozycji { get { return limitPozycji; } set { limitPozycji = value; } }

        public UsytuowanieNieruchomosciUC()
        {
            InitializeComponent();
            lista = new List<UsytuowanieNieruchomosciTyp>();
            // kwRB starts unchecked, so this raises kwRB_CheckedChanged, which disables the plot
            // boxes and starts the control in KW mode.
            kwRB.Checked = true;
        }
        /// <summary>
        /// -1 when adding; otherwise the lista index of the entry being changed. usunBT is hidden
        /// while this is set because a removal would shift that index.
        /// </summary>
        private int edytowanyElement = -1;
        private void dodajBT_Click(object sender, EventArgs e)
        {
            if (Sprawdz())
            {
                usunBT.Visible = true;
                if (edytowanyElement < 0)
                {
                    // Example: with limitPozycji 2 and two entries the check fails and the message
                    // is shown; with 0 any count passes.
                    if (limitPozycji == 0 || lista.Count < limitPozycji)
                    {
                        UsytuowanieNieruchomosciTyp u = new UsytuowanieNieruchomosciTyp();
                        // A new entry gets the next number; after a removal NadajNumery restores
                        // the 1..n sequence.
                        u.lp = lista.Count + 1;
                        if (kwRB.Checked)
                        {                            
                            u.Item = numerKWTypPodstawowyUC1.dajZaktualizowaneDane();
                        }
                        else
                        {
                            NumerObrebuIDzialkiTyp no = new NumerObrebuIDzialkiTyp();
                            no.numerObrebu = obrebTB.Text;
                            no.numerDzialki = dzialkaTB.Text;

                            u.Item = no;
                        }
                        lista.Add(u);
                    }
                    else
                    {
                        MessageBox.Show("Nie można dodać więcej pozycji.");
                    }
                }
                else
                {
                    // The edited entry keeps its lp; only its Item is replaced, and its kind may
                    // switch between KW and plot.
                    if (kwRB.Checked)
                    {
                        lista[edytowanyElement].Item = numerKWTypPodstawowyUC1.dajZaktualizowaneDane();
                    }
                    else
                    {
                        NumerObrebuIDzialkiTyp no = new NumerObrebuIDzialkiTyp();
                        no.numerObrebu = obrebTB.Text;
                        no.numerDzialki = dzialkaTB.Text;

                        lista[edytowanyElement].Item = no;
                    }

                    edytowanyElement = -1;
                    anulujBT.Visible = false;
                    dodajBT.Text = "Dodaj";
                }
                // Setting kwRB raises kwRB_CheckedChanged only when plot mode was on, which
                // empties the plot boxes; in KW mode they are already empty and disabled.
                numerKWTypPodstawowyUC1.UstawDane(null);
                kwRB.Checked = true;
                wyswietl();
            }
            else
            {
                MessageBox.Show("Popraw wprowadzone dane.");
            }
        }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            anulujBT.Visible = false;
            numerKWTypPodstawowyUC1.UstawDane(null);
            obrebTB.Text = "";
            dzialkaTB.Text = "";
            kwRB.Checked = true;
            usunBT.Visible = true;
            edytowanyElement = -1;
            dodajBT.Text = "Dodaj";
            obrebER.Visible = false;
            numerER.Visible = false;
        }

        private void edytujBT_Click(object sender, EventArgs e)
        {
            obrebER.Visible = false;
            numerER.Visible = false;
            if (listaLV.SelectedItems.Count > 0)
            {
                usunBT.Visible = false;
                // Works because wyswietl adds one row per lista entry in order, so the selected
                // row's index is the entry's index.
                UsytuowanieNieruchomosciTyp u = lista[listaLV.SelectedItems[0].Index];
                if (u.Item is NumerKWTypPodstawowy)
                {
                    kwRB.Checked = true;
                    numerKWTypPodstawowyUC1.UstawDane((NumerKWTypPodstawowy)u.Item);
                    dzialkaTB.Text = "";
                }
                else
                {
                    // This must come before filling the boxes, because kwRB_CheckedChanged empties
                    // obrebTB and dzialkaTB when it fires.
                    kwRB.Checked = false;
                    numerKWTypPodstawowyUC1.UstawDane(null);
                    NumerObrebuIDzialkiTyp no = (NumerObrebuIDzialkiTyp)u.Item;
                    obrebTB.Text = no.numerObrebu;
                    dzialkaTB.Text = no.numerDzialki;
                }

                edytowanyElement = listaLV.SelectedItems[0].Index;
                anulujBT.Visible = true;
                dodajBT.Text = "Zmień";
                wyswietl();
            }
        }

        private void usunBT_Click(object sender, EventArgs e)
        {
            if (listaLV.SelectedItems.Count > 0)
            {
                // With no selection nothing is removed, but the list is still renumbered and
                // redrawn.
                lista.RemoveAt(listaLV.SelectedItems[0].Index);
            }
            NadajNumery();
            wyswietl();
        }

        private void NadajNumery()
        {
            // Example: removing entry 2 of 3 leaves lp 1 and 3, which this loop turns into 1 and
            // 2.
            int iter = 1;
            foreach (UsytuowanieNieruchomosciTyp u in lista)
            {
                u.lp = iter;
                iter++;
            }

        }

        private void wyswietl()
        {
            listaLV.Items.Clear();
            foreach (UsytuowanieNieruchomosciTyp u in lista)
            {
                string pozycja = "";

                if (u.Item is NumerObrebuIDzialkiTyp)
                {
                    NumerObrebuIDzialkiTyp no = ((NumerObrebuIDzialkiTyp)u.Item);
                    // Plot entries show the plot number before the precinct number; an Item of
                    // neither type produces a row with empty text.
                    pozycja = u.lp.ToString() + "  " + no.numerDzialki + " " + no.numerObrebu;
                }
                if (u.Item is NumerKWTypPodstawowy)
                {
                    pozycja = u.lp.ToString() + "  " + Helpers.GetKWNString((NumerKWTypPodstawowy)u.Item);
                }

                listaLV.Items.Add(pozycja);
            }
        }

        public UsytuowanieNieruchomosciTyp[] dajZaktualizowaneDane()
        {
            return lista.ToArray();
        }

        public void ustawDane(UsytuowanieNieruchomosciTyp[] _obiekty)
        {
            // Incoming entries are appended to those already held and keep their own lp values
            // without renumbering; null only clears the KW input and redraws.
            numerKWTypPodstawowyUC1.UstawDane(null);
            #region pobieranie danych z parametrów
            if (_obiekty != null)
            {
                foreach (UsytuowanieNieruchomosciTyp u in _obiekty)
                {
                    lista.Add(u);
                }
            }
            #endregion
            wyswietl();
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void UsytuowanieNieruchomosciUC_Load(object sender, EventArgs e)
        {

        }

        private void kwRB_CheckedChanged(object sender, EventArgs e)
        {
            // Both plot boxes are emptied on every switch. KW mode disables them and enables the
            // nested control; plot mode does the reverse and also calls Wyczysc on the nested
            // control.
            if (kwRB.Checked)
            {
                obrebTB.Text = "";
                dzialkaTB.Text = "";
                obrebTB.Enabled = false;
                dzialkaTB.Enabled = false;
                numerKWTypPodstawowyUC1.Enabled = true;
            }
            else
            {

                obrebTB.Text = "";
                dzialkaTB.Text = "";
                obrebTB.Enabled = true;
                dzialkaTB.Enabled = true;
                numerKWTypPodstawowyUC1.Enabled = false;
                numerKWTypPodstawowyUC1.Wyczysc();
            }
        }

        /// <summary>
        /// Checks only the fields of the current mode, after hiding the '!' markers. Example: in
        /// plot mode with obrebTB empty and dzialkaTB "12", bledy is 1, only obrebER shows and the
        /// result is false.
        /// </summary>
        public bool Sprawdz()
        {
            obrebER.Visible = false;
            numerER.Visible = false;
            int bledy = 0;
            if (kwRB.Checked)
            {
                if (!numerKWTypPodstawowyUC1.Sprawdz())
                {
                    bledy++;
                }
            }
            else
            {
                if (obrebTB.Text == "")
                {
                    bledy++;
                    obrebER.Visible = true;
                }
                if (dzialkaTB.Text == "")
                {
                    bledy++;
                    numerER.Visible = true;
                }
            }
            return bledy == 0;
        } 
        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }

        /// <summary>
        /// Wired to TextChanged, so it runs on every edit. A substitution shows the message and
        /// refocuses the box.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            TextBox senderObj = (TextBox)sender;
            // The original text is kept so a substitution by RemoveBadChars can be detected by
            // comparing the two. Assigning a different Text raises TextChanged again, so this
            // handler runs once more on the replaced text.
            string s = senderObj.Text;
            senderObj.Text = Helpers.RemoveBadChars(senderObj.Text, "#");
            if (senderObj.Text != s)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                senderObj.Focus();
            }
        }

        private void listaLV_DoubleClick(object sender, EventArgs e)
        {
            // edytujBT_Click reads neither argument, so nulls are enough.
            edytujBT_Click(null, null);
        }
    }
}
