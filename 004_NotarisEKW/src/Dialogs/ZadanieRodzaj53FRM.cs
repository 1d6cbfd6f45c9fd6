/*
 * Edits a task of kind 5, subtype 3. The user picks either a number (numerKWTypPodstawowyUC1) or a
 * position (pozycjaDzKWTypPodstawowyUC1) with two radio buttons, then types request text for two
 * sections. UstawDane fills the controls from an existing task, Sprawdz validates them, and
 * dajZakutalizowaneZadanie builds a new task object from the current control values. The save
 * button calls Sprawdz and raises zapisziZamknijEV only when it passes; the cancel button raises
 * anulujEdycjeEV.
 */
using NotarisEKW.UserControls.Zadania.Common;
using NordeZa;
using NordeZa.WnioskiStorage;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs
{
    public partial class ZadanieRodzaj53FRM : Form, IZadanieForm
    {
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeZadaniaiZamknij zapisziZamknijEV;

        List<DaneOsobowe> lsOs = new List<DaneOsobowe>();

        public ZadanieRodzaj53FRM()
        {
            InitializeComponent();
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {
            if (Sprawdz())
            {
                zapisziZamknijEV(53);
            }
            else
            {
                MessageBox.Show("Popraw wprowadzone dane.");
            }
        }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            anulujEdycjeEV();
        }

        #region Interface

        public ZadanieDoWnioskuNotariuszaTyp dajZakutalizowaneZadanie()
        {
            ZadanieDoWnioskuNotariuszaTyp zadanie = new ZadanieDoWnioskuNotariuszaTyp();
            NotZadanieRodzaj5Typ N5Typ = new NotZadanieRodzaj5Typ();
            NotZadanieRodzaj5Podtyp3Typ podtyp = new NotZadanieRodzaj5Podtyp3Typ();

            //Uzupełnienie danych dotyczących wprowadzenia informacji co do numeru / pozycji KW
            if (kwRB.Checked == true)
            {                        
                    // Only the control matching the checked radio button supplies podtyp.Item.
                    // kwRB_CheckedChanged has already cleared the other control.
                    podtyp.Item = numerKWTypPodstawowyUC1.dajZaktualizowaneDane();                
            }
            else
            {                
                    podtyp.Item = pozycjaDzKWTypPodstawowyUC1.dajZaktualizowaneDane();                
            }
           
            podtyp.trescZadania_ISP = trescSPTB.Text;
            // Both sections are always flagged as modified. Sprawdz refuses empty text in either
            // section, so both are filled whenever saving goes through.
            podtyp.dzialISpModyfikowany = true;


            podtyp.trescZadania_II = trescIITB.Text;
            podtyp.dzialIIModyfikowany = true;

            N5Typ.Item = podtyp;
            zadanie.Item = N5Typ;

            return zadanie;
        }

        public void UstawDaneOsobowe(DaneOsobowe[] listaDanychExt)
        {
            // Each call replaces the list rather than adding to it. A null array leaves it empty.
            lsOs = new List<DaneOsobowe>();
            if (listaDanychExt != null)
                foreach (var dane in listaDanychExt)
                {
                    lsOs.Add(dane);
                }
        }

        public void UstawDane(ZadanieDoWnioskuNotariuszaTyp zadanie)
        {
            // Both controls are cleared first, so a null task, or one with no Item, leaves the
            // form blank instead of keeping earlier values.
            pozycjaDzKWTypPodstawowyUC1.UstawDane(null);
            numerKWTypPodstawowyUC1.UstawDane(null);
            if (zadanie != null && zadanie.Item != null)
            {
                // The task must hold NotZadanieRodzaj5Typ wrapping NotZadanieRodzaj5Podtyp3Typ.
                // Any other type throws InvalidCastException here.
                NotZadanieRodzaj5Podtyp3Typ podtyp = (NotZadanieRodzaj5Podtyp3Typ)((NotZadanieRodzaj5Typ)zadanie.Item).Item;
            
                if ((podtyp.Item is NumerKWTyp) == true)
                {
                    numerKWTypPodstawowyUC1.UstawDane((NumerKWTyp)podtyp.Item);
                    // Changing Checked raises kwRB_CheckedChanged, which clears only the opposite
                    // control, so the data just loaded is kept.
                    kwRB.Checked = true;
                }
                else
                {
                    pozycjaDzKWTypPodstawowyUC1.UstawDane((PozycjaDzKWTyp)podtyp.Item);
                    DzKWRB.Checked = true;
                }

                trescSPTB.Text = podtyp.trescZadania_ISP;
                trescIITB.Text = podtyp.trescZadania_II;                
            }
        }

        #endregion

        /// <summary>
        /// Only kwRB subscribes to this handler. The two radio buttons share one container, though,
        /// so checking either one flips kwRB.Checked and the handler runs either way.
        /// </summary>
        private void kwRB_CheckedChanged(object sender, EventArgs e)
        {
            if (kwRB.Checked == true)
            {
                numerKWTypPodstawowyUC1.Enabled = true;
                pozycjaDzKWTypPodstawowyUC1.Enabled = false;
                pozycjaDzKWTypPodstawowyUC1.UstawDane(null);
            }

            if (DzKWRB.Checked == true)
            {
                numerKWTypPodstawowyUC1.Enabled = false;
                pozycjaDzKWTypPodstawowyUC1.Enabled = true;
                numerKWTypPodstawowyUC1.UstawDane(null);
            }
        }

        #region Interface
        public bool Sprawdz()
        {
            // For example, empty section I-SP text plus an invalid number gives 2 errors, and the
            // method returns false.
            int licznikBledow = 0;

            // Both markers are hidden first, so a marker shown by an earlier failed check
            // disappears once its field is filled.
            IIER.Visible = false;
            SPER.Visible = false;

            if (trescSPTB.Text == "")
            {
                licznikBledow++;
                SPER.Visible = true;
            }

            if (trescIITB.Text == "")
            {
                licznikBledow++;
                IIER.Visible = true;
            }

            if (kwRB.Checked == true)
            {
                if (numerKWTypPodstawowyUC1.Sprawdz() == false)
                    licznikBledow++;
            }
            else
            {
                if (pozycjaDzKWTypPodstawowyUC1.Sprawdz() == false)
                    licznikBledow++;
            }

            return licznikBledow == 0;
        }

        #endregion

        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);
        }

        private void TB_Leave(object sender, EventArgs e)
        {
            // This handler is wired to TextChanged. Assigning tb.Text a different value raises
            // TextChanged again, so the handler then runs once more on the replaced text.
            TextBox tb = (TextBox)sender;
            string tekstUzytkownika = tb.Text;
            tb.Text = Helpers.RemoveBadChars(tb.Text, "#");

            // RemoveBadChars put '#' in place of each disallowed character, so a different text
            // shows the text was changed.
            if (tb.Text != tekstUzytkownika)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                tb.Focus();
            }
        }
    }
}
