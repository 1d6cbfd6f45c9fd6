/*
 * Shows one WlascicielWyodrebnionegoLokaluTyp in its user control. When the control's own Sprawdz
 * passes, Zapisz returns the edited result through zapisziZamknijEV; cancel raises anulujEdycjeEV.
 * Tryb only stores a value, because its layout method does nothing.
 */
using System;
using System.Windows.Forms;
using NotarisEKW.Dialogs.Zadania.Common;
using NordeZa;
namespace NotarisEKW.Dialogs.Zadania
{
    public partial class WyodrebnionyLokalFRMcs : Form
    {
     

        public int Tryb
        {
            get { return tryb; }
            set
            {
                this.tryb = value;
                UstawFormularzDoTrybu();
            }
        }
        private int tryb = 1;
        
        public WyodrebnionyLokalFRMcs()
        {
            InitializeComponent();
           
        }
        internal void UstawDane(object wlasc)
        {
            // Clearing first means a null argument leaves the control empty. A non-null object of
            // another type fails the explicit cast with InvalidCastException.
            wlascicielWyodrebnionegoLokaluUC1.UstawDane(null);

            if (wlasc != null)
            {
                var w = (WlascicielWyodrebnionegoLokaluTyp)wlasc;
                wlascicielWyodrebnionegoLokaluUC1.UstawDane(w);
            }
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {  

            if (Sprawdz())
            {
                zapisziZamknijEV(wlascicielWyodrebnionegoLokaluUC1.dajZaktualizowaneDane());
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
        private void UstawFormularzDoTrybu()
        {

        }
        public bool Sprawdz()
        {
            return wlascicielWyodrebnionegoLokaluUC1.Sprawdz();
        }
    }
}
