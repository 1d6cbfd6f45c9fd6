/*
 * Edits one local-government unit in a mode held in tryb. Mode 0 returns the bare
 * JednostkaSamorzTerytTyp, mode 1 returns a type that carries udzial, and modes 2 and 4 return a
 * type that carries administratorHipoteki. UstawDane picks the mode from the runtime type of its
 * argument and sets Tryb, which enables only the controls that mode uses. On Zapisz, Sprawdz
 * validates, then the unit data from gminaUC1 is copied into the mode's type and sent through
 * zapisziZamknijEV. Both copy buttons fill gminaUC1, one from a modeless picker and the other from
 * a modal database lookup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NordeZa.WnioskiStorage;
using NordeZa;
using NotarisEKW.Dialogs.Common;

namespace NotarisEKW.Dialogs.Zadania
{
    public partial class GminaFRM : Form
    {
        /// <summary>
        /// Kept in a field so the selection and cancel callbacks can close the window that
        /// kopiujBT_Click opened. Each click replaces it.
        /// </summary>
        KopijuDaneFRM frmk;

        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeIZamknij zapisziZamknijEV;
        /// <summary>
        /// Setting Tryb re-applies the enabled states of the controls, whereas assigning the field
        /// tryb does not.
        /// </summary>
        public int Tryb
        {
            get { return tryb; }
            set
            {
                tryb = value;
                UstawFormularzDoTrybu();
            }
        }
        private int tryb = 1;

        public GminaFRM()
        {
            InitializeComponent();
            // Overrides the value of 1 that the designer gives the share control.
            this.udzialUC1.Tryb = 2;


        }

        public GminaFRM(int _tryb)
            : this()
        {
            // Assigns the field rather than the property, so UstawFormularzDoTrybu does not run
            // and both controls keep their designer enabled state until Tryb is set.
            this.tryb = _tryb;

        }

        internal void UstawDane(Object osoba)
        {
            if (osoba != null)
            {
                // The checks are independent ifs. The exact-type test below matches only
                // JednostkaSamorzTerytTyp itself, while the other two use is.
                if (osoba is JednostkaSamorzTerytDaneWlascicielaTyp)
                {
                    JednostkaSamorzTerytDaneWlascicielaTyp jst = (JednostkaSamorzTerytDaneWlascicielaTyp)osoba;
                    this.gminaUC1.UstawDane(jst);
                    this.udzialUC1.UstawDane(jst.udzial);
                    this.Tryb = 1;
                }
                if (osoba.GetType() == typeof(JednostkaSamorzTerytTyp))
                {
                    JednostkaSamorzTerytTyp jst = (JednostkaSamorzTerytTyp)osoba;
                    this.gminaUC1.UstawDane(jst);
                    this.Tryb = 0;
                }
                if (osoba is JednostkaSamorzTerytDaneWierzycielaTyp)
                {
                    JednostkaSamorzTerytDaneWierzycielaTyp jst = (JednostkaSamorzTerytDaneWierzycielaTyp)osoba;
                    this.gminaUC1.UstawDane(jst);
                    this.administratorCB.Checked = jst.administratorHipoteki;
                    this.Tryb = 2;
                }
            }

        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {
            if (Sprawdz())
            {
                // A tryb other than 0, 1, 2 or 4 passes validation but raises no event.
                if (this.tryb == 1)
                {
                    JednostkaSamorzTerytDaneWlascicielaTyp dane = new JednostkaSamorzTerytDaneWlascicielaTyp();
                    // Each unit field is copied by hand into a new object, so a field added to the
                    // unit type must also be copied here and in the mode 2/4 branch.
                    JednostkaSamorzTerytTyp j = this.gminaUC1.dajZaktualizowaneDane();
                    dane.nazwa = j.nazwa;
                    dane.siedziba = j.siedziba;
                    dane.regon = j.regon;
                    dane.uprawionyNazwa = j.uprawionyNazwa;
                    dane.uprawnionyRegon = j.uprawnionyRegon;
                    dane.uprawnionySiedziba = j.uprawnionySiedziba;
                    dane.udzial = this.udzialUC1.dajZaktualizowaneDane();
                    this.zapisziZamknijEV(dane);
                }
                if (this.tryb == 0)
                {
                    this.zapisziZamknijEV(gminaUC1.dajZaktualizowaneDane());

                }
                if (this.tryb == 2 || this.tryb == 4)
                {
                    JednostkaSamorzTerytDaneWierzycielaTyp dane = new JednostkaSamorzTerytDaneWierzycielaTyp();
                    JednostkaSamorzTerytTyp j = this.gminaUC1.dajZaktualizowaneDane();
                    dane.nazwa = j.nazwa;
                    dane.siedziba = j.siedziba;
                    dane.regon = j.regon;
                    dane.uprawionyNazwa = j.uprawionyNazwa;
                    dane.uprawnionyRegon = j.uprawnionyRegon;
                    dane.uprawnionySiedziba = j.uprawnionySiedziba;
                    dane.administratorHipoteki = this.administratorCB.Checked;
                    this.zapisziZamknijEV(dane);
                }
                return;
            }
            else
            {
                MessageBox.Show("Popraw dane.");
            }
            return;
        }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            this.anulujEdycjeEV();
        }

        private void UstawFormularzDoTrybu()
        {
            // A value other than 0, 1, 2 or 4 leaves the controls as they were.
            if (this.tryb == 0) { this.udzialUC1.Enabled = false; this.administratorCB.Enabled = false; }
            if (this.tryb == 1) { this.udzialUC1.Enabled = true; this.administratorCB.Enabled = false; }
            if (this.tryb == 2 || this.tryb == 4) { this.udzialUC1.Enabled = false; this.administratorCB.Enabled = true; }
        }

        public bool Sprawdz()
        {
            int bledy = 0;
            this.udzialER.Visible = false;

            // Starts from the number of items gminaUC1.Sprawdz returns. In mode 1 an empty share
            // list adds one more, so 0 + 1 = 1 gives false.
            bledy = this.gminaUC1.Sprawdz().Count();
            if (this.tryb == 1 && this.udzialUC1.dajZaktualizowaneDane().Count() < 1) { bledy++; udzialER.Visible = true; }


            return (bledy < 1);
        }

        private void kopiujBT_Click(object sender, EventArgs e)
        {
            frmk = new KopijuDaneFRM();
            frmk.wybranoEV += new WybranoOsobe(this.KopiujDaneOsoby);
            frmk.anulujEV += new Anuluj(this.AnulujKopiujDane);
            // Opened modelessly with UstawDane(1). The result arrives later through
            // KopiujDaneOsoby or AnulujKopiujDane.
            frmk.UstawDane(1);
            frmk.Show();
        }

        private void KopiujDaneOsoby(DaneOsobowe dos)
        {
            // A null selection copies nothing, but the picker is still closed.
            if (dos != null)
            {
                this.gminaUC1.KopiujDane(dos);
            }
            frmk.Close();
        }

        private void AnulujKopiujDane()
        {
            frmk.Close();
        }

        private void kopiujDbBT_Click(object sender, EventArgs e)
        {
            try
            {
                KlientForm26Ekw kfrm = new KlientForm26Ekw();
                // Data is copied only when the dialog returns OK. An exception from the lookup or
                // the copy shows the same message as a missing result.
                if (kfrm.ShowDialog() == DialogResult.OK)
                {
                    DaneOsobowe dos = kfrm.DaneOsobowe;
                    if (dos == null || dos == null)
                    {
                        MessageBox.Show("Nie udało się pobrać danych osoby.");
                        return;
                    }
                    this.gminaUC1.KopiujDane(dos);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Nie udało się pobrać danych osoby.");
            }
            return;
        }

    }
}
