/*
 * Dialog for entering a device's description, its parcels and its locations. UstawDane fills the
 * controls from an existing record. The save button validates through Sprawdz and, if that passes,
 * raises zapisziZamknijEV with a newly built record; cancel raises anulujEdycjeEV. Nothing here
 * closes the form, so the event subscribers decide what happens next.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NotarisEKW.UserControls.Zadania.Common;
using NordeZa;

namespace NotarisEKW.Dialogs
{
    public partial class NoweUrzadzenieFRM : Form
    {
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeUrzadzeniaiZamknij zapisziZamknijEV;
        PolozenieUrzadzeniaTypDzialka0 urzadzenie;

        public NoweUrzadzenieFRM()
        {
            InitializeComponent();
        }
        internal void UstawDane(PolozenieUrzadzeniaTypDzialka0 _urzadzenie)
        {
            polozenieUC1.ustawDane(null);
            if (_urzadzenie != null)
            {
                urzadzenie = _urzadzenie;
                opisTB.Text = urzadzenie.opisUrzadzenia;

                if (urzadzenie.polozenia != null)
                {
                    polozenieUC1.ustawDane(urzadzenie.polozenia.ToList());
                }
                if (urzadzenie.daneDzialki != null)
                {
                    daneDzialkiUC1.Values = urzadzenie.daneDzialki.ToList();
                }
            }
        }
        private void anulujBT_Click(object sender, EventArgs e)
        {
            // The event is raised without a null check, so a handler must be attached before
            // either button is clicked.
            anulujEdycjeEV();
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {

            if (Sprawdz())
            {
                // Builds a fresh record from the controls instead of updating the one passed to
                // UstawDane.
                PolozenieUrzadzeniaTypDzialka0 noweUrzadzenie = new PolozenieUrzadzeniaTypDzialka0();
                noweUrzadzenie.opisUrzadzenia = opisTB.Text;
                noweUrzadzenie.polozenia = polozenieUC1.dajZaktualizowaneDane();
                noweUrzadzenie.daneDzialki = daneDzialkiUC1.Values.ToArray();
                zapisziZamknijEV(noweUrzadzenie);
            }
            else
            {
                MessageBox.Show("Popraw wprowadzone dane");
            }
        }
        public bool Sprawdz()
        {
            // Each failed check adds one error and marks its control, and each passing check
            // clears the mark with an empty message. For example, an empty description with one
            // location gives 1 error, so the method returns false.
            int iErrors = 0;

            if (opisTB.Text == "")
            {
                NordeZa.Helpers.SetError(ref components, opisTB, "Pole wymagane", false);
                iErrors++;
            }
            else
                NordeZa.Helpers.SetError(ref components, opisTB, "", false);


            if (polozenieUC1.dajZaktualizowaneDane().Count() == 0)
            {
                NordeZa.Helpers.SetError(ref components, polozenieUC1, "Pole wymagane", false);
                iErrors++;
            }
            else
                NordeZa.Helpers.SetError(ref components, polozenieUC1, "", false);


            return (iErrors == 0);
        }

        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = NordeZa.Helpers.PassProperChars(e);
        }
        /// <summary>
        /// This handler is wired to TextChanged, so it runs on every edit. Assigning Text raises
        /// TextChanged again, and the message appears only when the text actually changed.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            string stary = tb.Text;
            tb.Text = NordeZa.Helpers.RemoveBadChars(tb.Text, "#");
            if (tb.Text != stary)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                tb.Focus();
            }
        }
    }
}
