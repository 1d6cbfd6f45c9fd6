/*
 * Edits a SkarbPanstwa entry in one of three forms, chosen by the numeric mode: the base
 * SkarbPanstwaTyp (0), SkarbPanstwaDaneWlascicielaTyp with a share (1), or
 * SkarbPanstwaDaneWierzycielaTyp with the administratorHipoteki flag (2 or 4). UstawDane loads an
 * object into the embedded controls and sets the mode. Setting the mode enables only the controls
 * that form uses. zapiszBT_Click validates, builds a new object of the matching type from the
 * controls and hands it to zapisziZamknijEV. Two buttons copy person data into skarbPanstwaUC1,
 * one from a non-modal picker and one from a modal database client dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NotarisEKW.Dialogs.Zadania.Common;
using NordeZa;
using NordeZa.WnioskiStorage;
namespace NotarisEKW.Dialogs.Zadania
{
    public partial class SkarbPanstwaFRM : Form
    {
    

        /// <summary>
        /// Setting Tryb reapplies control enabling through UstawFormularzDoTrybu; writing the tryb
        /// field directly does not.
        /// </summary>
        public int Tryb
        {
            get { return tryb; }
            set
            {
                this.tryb = value;
                UstawFormularzDoTrybu();
            }
        }
        /// <summary>
        /// The initial 1 does not pass through the setter, so until Tryb is assigned both udzialUC1
        /// and administratorCB keep their designer state, which is enabled.
        /// </summary>
        private int tryb = 1;

        List<DaneOsobowe> lsOs = new List<DaneOsobowe>();
        public SkarbPanstwaFRM()
        {
            InitializeComponent();
            // Overrides the Tryb of 1 that the designer gave udzialUC1.
            udzialUC1.Tryb = 2;
        }

        /// <summary>
        /// Holds the latest picker opened by kopiujBT_Click, so that its callbacks can close it.
        /// </summary>
        private Common.KopijuDaneFRM frmk;

        /// <summary>
        /// Each matching type check loads the institution fields and then sets the mode. A null
        /// argument leaves the form and the mode unchanged, and an object of none of the three
        /// types falls through every branch.
        /// </summary>
        internal void UstawDane(object osoba)
        {
            if (osoba != null)
            {
                if (osoba is SkarbPanstwaTyp)
                {
                    var os = (SkarbPanstwaTyp)osoba;
                    skarbPanstwaUC1.UstawDane(os);
                    Tryb = 0;
                }
                if (osoba is SkarbPanstwaDaneWlascicielaTyp)
                {
                    var os = (SkarbPanstwaDaneWlascicielaTyp)osoba;
                    skarbPanstwaUC1.UstawDane(os);
                    udzialUC1.UstawDane(os.udzial);

                    Tryb = 1;
                }
                if (osoba is SkarbPanstwaDaneWierzycielaTyp)
                {
                    var os = (SkarbPanstwaDaneWierzycielaTyp)osoba;
                    skarbPanstwaUC1.UstawDane(os);

                    administratorCB.Checked = os.administratorHipoteki;
                    Tryb = 2;

                }
            }
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {
            // A mode other than 0, 1, 2 or 4 passes validation but raises no event and shows no
            // message.
            if (Sprawdz())
            {
                if(this.tryb==1)
                {
                    // A new object is built rather than changing the loaded one: the four
                    // institution fields are copied from skarbPanstwaUC1, and the share list comes
                    // from udzialUC1.
                    SkarbPanstwaDaneWlascicielaTyp sk= new SkarbPanstwaDaneWlascicielaTyp();

                    var o = skarbPanstwaUC1.dajZaktualizowaneDane();
                    sk.nazwa = o.nazwa;
                    sk.siedziba = o.siedziba;
                    sk.regon = o.regon;
                    sk.rolaInstytucji = o.rolaInstytucji;
                    sk.udzial = udzialUC1.dajZaktualizowaneDane();

                    this.zapisziZamknijEV(sk);

                }
                if (this.tryb == 0)
                {

                    // Mode 0 passes the control's own result straight through.
                    this.zapisziZamknijEV(skarbPanstwaUC1.dajZaktualizowaneDane());

                }
                if (tryb == 2 || tryb == 4)
                {
                    

                    SkarbPanstwaDaneWierzycielaTyp sk = new SkarbPanstwaDaneWierzycielaTyp();

                    var o = skarbPanstwaUC1.dajZaktualizowaneDane();
                    sk.nazwa = o.nazwa;
                    sk.siedziba = o.siedziba;
                    sk.regon = o.regon;
                    sk.rolaInstytucji = o.rolaInstytucji;

                    sk.administratorHipoteki = this.administratorCB.Checked;

                    this.zapisziZamknijEV(sk);
                }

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
        private void UstawFormularzDoTrybu()
        {
            if (this.tryb == 0)
            {
                udzialUC1.Enabled = false;
                administratorCB.Enabled = false;
            }
            if (this.tryb == 1)
            {
                udzialUC1.Enabled = true;
                administratorCB.Enabled = false;
            }
            if (this.tryb == 2 || this.tryb==4)
            {
                udzialUC1.Enabled = false;
                administratorCB.Enabled = true;
            }

        }
        public bool Sprawdz()
        {
            int bledy = 0;
            this.udzialER.Visible = false;
            bledy = skarbPanstwaUC1.Sprawdz().Count();
            // The share is checked only in mode 1. Example: with no institution errors in mode 1
            // and an empty share list, bledy becomes 1, the marker shows and the method returns
            // false.
            if (tryb == 1 && udzialUC1.dajZaktualizowaneDane().Count() < 1)
            {
                bledy++;
                udzialER.Visible = true;

            }
            return (bledy < 1);
        }

        private void kopiujBT_Click(object sender, EventArgs e)
        {
            frmk = new Common.KopijuDaneFRM();
            // The picker reports back through these two handlers, and both of them close frmk.
            frmk.wybranoEV += new WybranoOsobe(KopiujDaneOsoby);
            frmk.anulujEV += new Anuluj(AnulujKopiujDane);
            frmk.UstawDane(1);
            frmk.Show();
        }
        private void KopiujDaneOsoby(DaneOsobowe dos)
        {
            // A null selection copies nothing but still closes the picker.
            if (dos != null)
            {
                this.skarbPanstwaUC1.KopiujDane(dos);
            }

            frmk.Close();
        }
        private void AnulujKopiujDane()
        {
            frmk.Close();
        }

        private void udzialUC1_Load(object sender, EventArgs e)
        {

        }

        private void kopiujDbBT_Click(object sender, EventArgs e)
        {
            try
            {
                var dbKlienciFrm = new KlientForm26Ekw();

                // The dialog is modal and only OK copies data. A null result and any exception
                // thrown while opening or reading the dialog both end in the same message.
                if (dbKlienciFrm.ShowDialog() == DialogResult.OK)
                {
                    var daneOsobowe = dbKlienciFrm.DaneOsobowe;
                    if (daneOsobowe == null)
                    {
                        MessageBox.Show("Nie udało się pobrać danych osoby.");
                        return;
                    }
                    skarbPanstwaUC1.KopiujDane(daneOsobowe);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Nie udało się pobrać danych osoby.");
            }
        }
    }
}
