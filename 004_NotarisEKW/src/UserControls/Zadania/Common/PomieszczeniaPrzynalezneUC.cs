/*
 * Edits a list of OpisPomieszczenTyp entries, each a pomPrzynalezne text (a dictionary item or
 * free text) plus a pomIlosc count, shown one per line in listaLV. ustawDane loads the dictionary
 * into the combo box and copies the caller's entries into lista. Dodaj either appends a new entry
 * or, in edit mode, overwrites the one being edited; Edytuj and double-click load the selected
 * entry into the inputs, and Usun removes it and renumbers. edytowanyElement carries the edit
 * state between these handlers, and each change to lista ends with wyswietl rebuilding the
 * ListView, so ListView indexes match lista indexes. dajZaktualizowaneDane hands back the current
 * entries.
 */
using System;
using System.Collections.Generic;
using NordeZa;
using System.Windows.Forms;
using System.Linq;

namespace NotarisEKW.UserControls.Zadania.Common
{
    public partial class PomieszczeniaPrzynalezneUC : UserControl
    {
        /// <summary>
        /// Index into lista of the entry being edited, or -1 when Dodaj should append; set by
        /// edytujBT_Click and reset to -1 after a successful Dodaj and on Anuluj.
        /// </summary>
        private int edytowanyElement = -1;
        /// <summary>
        /// Working list of entries; it holds the same object references passed to ustawDane, so
        /// edits change those objects in place.
        /// </summary>
        List<OpisPomieszczenTyp> lista;
        /// <summary>
        /// Combo box data source: an empty SlownikItem at index 0, followed by the
        /// PomieszczeniaPrzynalezne dictionary items.
        /// </summary>
        List<NordeZa.Slowniki.SlownikItem> ls = new List<NordeZa.Slowniki.SlownikItem>();
        public PomieszczeniaPrzynalezneUC()
        {
            InitializeComponent();
            // Anuluj is shown only while an entry is being edited.
            anulujBT.Visible = false;
            lista = new List<OpisPomieszczenTyp>();
        }

        public OpisPomieszczenTyp[] dajZaktualizowaneDane()
        {
            // The new array holds the same objects as lista, in display order.
            return lista.ToArray();
        }

        public void ustawDane(OpisPomieszczenTyp[] _obiekty)
        {
            InitializeSlowniki();
            lista.Clear();
            // A null array leaves the list empty.
            if (_obiekty != null)
                foreach (OpisPomieszczenTyp _obiekt in _obiekty)
                    lista.Add(_obiekt);
            wyswietl();
        }

        private void InitializeSlowniki()
        {
            ls.Clear();
            // Index 0 is an empty placeholder, which is why Dodaj treats only SelectedIndex > 0 as
            // a real choice when no text is typed.
            ls.Insert(0, new NordeZa.Slowniki.SlownikItem("", "", ""));
            ls.AddRange(NordeZa.SlowDict.PomieszczeniaPrzynalezne.Items);
            pomieszczenieCB.DataSource = ls;
            pomieszczenieCB.DisplayMember = "Value";

        }
        /// <summary>
        /// Validates the inputs, then appends a new entry or overwrites lista[edytowanyElement]. On
        /// success it resets the inputs to no selection and count 1 and leaves edit mode. Rejected
        /// input shows a message and the numER marker, and the edit state is kept.
        /// </summary>
        private void dodajBT_Click(object sender, EventArgs e)
        {
            numER.Visible = false;
            if (liczbaNUD.Value > 0)
            {
                // Accepted if a non-placeholder item is selected or any text is present; typed
                // text that matches no item gives SelectedIndex -1 and is stored as typed by the
                // else branches below.
                if (pomieszczenieCB.SelectedIndex > 0 || pomieszczenieCB.Text != "")
                {
                    // Brings back Usun, which edytujBT_Click hides during an edit.
                    usunBT.Visible = true;

                    if (edytowanyElement < 0)
                    {
                        OpisPomieszczenTyp pom = new OpisPomieszczenTyp();
                        // lp is 1-based and follows list position; for example, with 2 entries
                        // already present the new one gets lp 3.
                        pom.lp = lista.Count() + 1;
                        if (liczbaNUD.Value > 0)
                        {
                            pom.pomIlosc = (int)liczbaNUD.Value;
                            pom.pomIloscSpecified = true;
                        }
                        else
                            pom.pomIloscSpecified = false;
                        
                        if (pomieszczenieCB.SelectedIndex > -1)
                            pom.pomPrzynalezne = ((NordeZa.Slowniki.SlownikItem)pomieszczenieCB.SelectedItem).Value;
                        else
                            pom.pomPrzynalezne = pomieszczenieCB.Text;

                        lista.Add(pom);
                    }
                    else
                    {
                        if (liczbaNUD.Value > 0)
                        {
                            lista[edytowanyElement].pomIloscSpecified = true;
                            lista[edytowanyElement].pomIlosc = (int)liczbaNUD.Value;
                        }
                        else
                            lista[edytowanyElement].pomIloscSpecified = false;

                        if (pomieszczenieCB.SelectedIndex > -1)
                            lista[edytowanyElement].pomPrzynalezne = ((NordeZa.Slowniki.SlownikItem)pomieszczenieCB.SelectedItem).Value;
                        else
                            lista[edytowanyElement].pomPrzynalezne = pomieszczenieCB.Text;
                    }
                    anulujBT.Visible = false;
                    pomieszczenieCB.SelectedIndex = -1;
                    liczbaNUD.Value = 1;

                    edytowanyElement = -1;
                    dodajBT.Text = "Dodaj";
                }
                else
                {
                    MessageBox.Show("Niepoprawne dane");
                    numER.Visible = true;
                }
            }
            else
            {
                MessageBox.Show("Niepoprawne dane");
                numER.Visible = true;
            }
            // Runs after both success and rejection, so the ListView always reflects lista.
            wyswietl();
        }

        /// <summary>
        /// Leaves edit mode without changing lista. The count is reset to 0, so Dodaj rejects the
        /// input until the count is raised again.
        /// </summary>
        private void anulujBT_Click(object sender, EventArgs e)
        {
            anulujBT.Visible = false;
            pomieszczenieCB.SelectedIndex = -1;
            liczbaNUD.Value = 0;

            edytowanyElement = -1;
            dodajBT.Text = "Dodaj";
            usunBT.Visible = true;
            numER.Visible = false;
        }

        private void edytujBT_Click(object sender, EventArgs e)
        {
            if (listaLV.SelectedItems.Count > 0)
            {
                // Hidden so that nothing can be removed while edytowanyElement holds a list index;
                // a removal would shift indexes and the edit would land on another entry.
                usunBT.Visible = false;
                // The ListView item index equals the lista index because wyswietl adds one line
                // per entry in list order.
                OpisPomieszczenTyp element = lista[listaLV.SelectedItems[0].Index];
                if (element.pomIloscSpecified)
                    liczbaNUD.Value = element.pomIlosc;
                else
                    liczbaNUD.Value = 0;

                edytowanyElement = listaLV.SelectedItems[0].Index;
                // If the stored text matches a dictionary entry, the first match is selected;
                // otherwise the text goes into the combo box as free text.
                if (NordeZa.SlowDict.PomieszczeniaPrzynalezne.getAllItemsWithParameters(element.pomPrzynalezne, "").Count() > 0)
                    pomieszczenieCB.SelectedItem = NordeZa.SlowDict.PomieszczeniaPrzynalezne.getAllItemsWithParameters(element.pomPrzynalezne, "")[0];
                else
                    pomieszczenieCB.Text = element.pomPrzynalezne;

                anulujBT.Visible = true;
                dodajBT.Text = "Zmień";
                // Rebuilding the ListView clears its selection, while edytowanyElement keeps track
                // of the target entry.
                wyswietl();
                numER.Visible = false;
            }
        }

        private void usunBT_Click(object sender, EventArgs e)
        {
            if (listaLV.SelectedItems.Count > 0)
            {
                lista.RemoveAt(listaLV.SelectedItems[0].Index);
            }
            
            // Renumbers lp as 1..n; for example, removing lp 2 of 3 turns the former lp 3 into lp
            // 2.
            NadajNumery();
            wyswietl();
        }

        private void NadajNumery()
        {
            int i = 1;
            foreach (OpisPomieszczenTyp item in lista)
            {
                item.lp = i;
                ++i;
            }
        }

        private void wyswietl()
        {
            listaLV.Items.Clear();
            foreach (OpisPomieszczenTyp element in lista)
            {
                // Produces the line "lp  text count", e.g. lp 1, text X and count 2 give "1  X 2";
                // pomIlosc is printed even when pomIloscSpecified is false.
                string line = element.lp.ToString() + "  " + element.pomPrzynalezne + " " + element.pomIlosc.ToString();
                listaLV.Items.Add(line);
            }
        }

        public Boolean Sprawdz()
        {
            // Always reports the data as valid.
            return true;
        }

        #region Helpers
        private void liczbaTB_TextChanged(object sender, EventArgs e)
        {
        }

        private void listaLV_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click acts like Edytuj; that handler does not use its arguments, so nulls are
            // passed.
            edytujBT_Click(null, null);
        }
        
        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }

        /// <summary>
        /// Shared Leave handler for text boxes and combo boxes. The text goes through
        /// Helpers.RemoveBadChars with "#", and any '#' in the result, including one the user
        /// typed, triggers a warning and puts focus back on the field.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox tb = (TextBox)sender;
                tb.Text = Helpers.RemoveBadChars(tb.Text, "#");
                if (tb.Text.IndexOf("#") > -1)
                {
                    MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                    tb.Focus();
                }
            }
            if (sender is ComboBox)
            {
                ComboBox cb = (ComboBox)sender;
                cb.Text = Helpers.RemoveBadChars(cb.Text, "#");
                if (cb.Text.IndexOf("#") > -1)
                {
                    MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                    cb.Focus();
                }
            }
        }
        #endregion
    }
}
