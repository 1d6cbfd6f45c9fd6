/*
 * Edits one marking-basis document. UstawDane fills the text boxes, date picker and location
 * control from a DokumentPodstawyNotariuszTyp. On Zapisz, Sprawdz validates the fields, then a new
 * document is built and passed to zapisziZamknijEV. Anuluj only raises anulujEdycjeEV, so closing
 * the form is left to the event's subscribers. Every text box runs TB_Leave on each change, which
 * replaces disallowed characters with '#'.
 */
using System;
using System.Windows.Forms;
using NordeZa;
using System.Xml.XPath;

namespace NotarisEKW.Dialogs.Zadania
{
    public partial class DokumentPodstawaOznaczeniaFRM : Form
    {
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeIZamknij zapisziZamknijEV;

        public DokumentPodstawaOznaczeniaFRM()
        {
            InitializeComponent();
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {
            if (Sprawdz())
            {
                DokumentPodstawyNotariuszTyp dokument = new DokumentPodstawyNotariuszTyp();
                DokumentPodstawaOznaczeniaTyp dans = new DokumentPodstawaOznaczeniaTyp();

                dans.podstawaOznaczeniaNazwa = this.podstawaTB.Text;
                dans.nazwaOrganu = this.nazwaTB.Text;
                // An empty seat field leaves siedzibaOrganu unset instead of storing an empty
                // string.
                if (this.siedzibaTB.Text != "")
                {
                    dans.siedzibaOrganu = this.siedzibaTB.Text;
                }
                dans.dataSporzadzenia = this.dataDTP.Value;
                dokument.Item = dans;

                // Item holds the marking-basis details, while Items carries the location data read
                // from the location control.
                dokument.Items = this.polozenieDokumentuUC1.DajZaktualizowaneDane();
                this.zapisziZamknijEV(dokument);
            }
            else
            {
                MessageBox.Show("Popraw dane.");
            }


        }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            this.anulujEdycjeEV();
        }

        public void UstawDane(DokumentPodstawyNotariuszTyp _dokument)
        {
            // Clears the location control first, so a null document leaves it empty rather than
            // showing earlier data.
            polozenieDokumentuUC1.UstawDane(null);
            if(_dokument!=null)
            {
                polozenieDokumentuUC1.UstawDane(_dokument.Items);
      

                // The cast throws if Item holds any other type.
                DokumentPodstawaOznaczeniaTyp dans = (DokumentPodstawaOznaczeniaTyp)_dokument.Item;
                this.podstawaTB.Text = dans.podstawaOznaczeniaNazwa;
                // DateTimePicker throws when the stored date is below the picker's MinDate.
                this.dataDTP.Value = dans.dataSporzadzenia;
                this.nazwaTB.Text = dans.nazwaOrganu;
                this.siedzibaTB.Text = dans.siedzibaOrganu;
            }


        }

        private void slownikCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Overwrites whatever was typed. Picking the blank first entry empties the field,
            // which Sprawdz then reports.
            podstawaTB.Text = slownikCB.SelectedItem.ToString();
        }

        public bool Sprawdz()
        {
            // Both markers are hidden first, so '!' shows only on fields that are still empty. For
            // example, an empty name with a filled basis gives one error and returns false.
            int bledy = 0;
            this.podstawaER.Visible = false;
            this.nazwaER.Visible = false;
            if (this.podstawaTB.Text == "")
            { bledy++; this.podstawaER.Visible = true; }
            if (this.nazwaTB.Text == "")
            { bledy++; this.nazwaER.Visible = true; }

            return (bledy == 0);
        }

        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }

        /// <summary>
        /// Runs on every text change. Only a replacement of disallowed characters triggers the
        /// warning and refocuses the box.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            string stary = tb.Text;
            tb.Text = Helpers.RemoveBadChars(tb.Text, "#");
            if (tb.Text != stary)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                tb.Focus();
            }
        }

    }
}
