/*
 * Edits a DzialIIITyp, DzialIVTyp or DzialIVRozszerzonyNotariuszaTyp, each made of the
 * trescZadania text plus a list of subjects or creditors. The matching UstawDane overload loads
 * the object and then sets Tryb to 0, 4 or 2. That mode appends a section suffix to the title and
 * is passed to the list control. zapiszBT_Click checks that text is present, builds a new object
 * of the type for the current mode and raises zapisziZamknijEV. Edits in the text box are scrubbed
 * of disallowed characters as they happen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NordeZa;

namespace NotarisEKW.Dialogs.Zadania
{
    public partial class TrescZadaniaFRM : Form
    {
        public TrescZadaniaFRM()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the field directly, so the title and the list mode stay as they are until Tryb is
        /// assigned.
        /// </summary>
        public TrescZadaniaFRM(int _tryb)
            : this()
        {
            this.tryb = _tryb;
        }

     

        public int Tryb
        {
            get
            {
                return tryb;
            }
            set
            {
                tryb = value;
                UstawFormularzDoTrybu();
            }
        }
        private int tryb;
        private object dzial;

        private void anulujBT_Click(object sender, EventArgs e)
        {
            anulujEdycjeEV();
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {
            if (Sprawdz())
            {  

                // Each branch builds a fresh object. foreach casts every list element to the
                // branch's element type, so the list must hold only that type or the cast throws
                // InvalidCastException. Modes other than 0, 2 and 4 raise nothing.
                if (tryb == 0)
                {
                    var odp = new DzialIIITyp();
                    odp.trescZadania = trescZadaniaTB.Text;
                    var podmioty = new List<DaneOsobowePodmiotuUprawnionegoTyp>();
                    foreach (DaneOsobowePodmiotuUprawnionegoTyp p in this.listaPodmiotowUC1.dajZaktualizowaneDane()) { podmioty.Add(p); } 

                    odp.daneOsobPodmiotuUprawnionego = podmioty.ToArray();
                    zapisziZamknijEV(odp);

                }

                if (Tryb == 2)
                {


                    var odp = new DzialIVRozszerzonyNotariuszaTyp();
                    odp.trescZadania = trescZadaniaTB.Text;
                    var wierzyciele = new List<DaneWierzycielaTyp>();
                    foreach (DaneWierzycielaTyp p in this.listaPodmiotowUC1.dajZaktualizowaneDane()) { wierzyciele.Add(p); }

                    odp.daneWierzycieli = wierzyciele.ToArray();

                    zapisziZamknijEV(odp);
                }

                if(tryb==4)
                {

                    var odp = new DzialIVTyp();
                    odp.trescZadania = trescZadaniaTB.Text;
                    var wierzyciele = new List<DaneWierzycielaTyp>();
                    foreach (DaneWierzycielaTyp p in this.listaPodmiotowUC1.dajZaktualizowaneDane()) { wierzyciele.Add(p); }

                    odp.daneWierzycieli = wierzyciele.ToArray();

                    zapisziZamknijEV(odp);


                }
            }
            else
            {
                MessageBox.Show("Popraw wprowadzone dane.");
            }

        }
        /// <summary>
        /// Clears both error markers even when the argument is null. With null, the text, the list
        /// and the mode stay as they were.
        /// </summary>
        public void UstawDane(DzialIIITyp _dzial)
        {
            this.listaER.Visible = false;
            this.zadanieER.Visible = false;
            if (_dzial != null)
            {
                dzial = _dzial;
                trescZadaniaTB.Text = _dzial.trescZadania;
                listaPodmiotowUC1.UstawDane(_dzial.daneOsobPodmiotuUprawnionego);



                Tryb = 0;
            }

        }
        public void UstawDane(DzialIVTyp _dzial)
        {
            this.listaER.Visible = false;
            this.zadanieER.Visible = false;
            if (_dzial != null)
            {
                dzial = _dzial;
                trescZadaniaTB.Text = _dzial.trescZadania;
                listaPodmiotowUC1.UstawDane(_dzial.daneWierzycieli);



                Tryb = 4;
            }

        }

        public void UstawDane(DzialIVRozszerzonyNotariuszaTyp _dzial)
        {
            this.listaER.Visible = false;
            this.zadanieER.Visible = false;
            if (_dzial != null)
            {
                dzial = _dzial;
                trescZadaniaTB.Text = _dzial.trescZadania;
                listaPodmiotowUC1.UstawDane(_dzial.daneWierzycieli);
                Tryb = 2;
            }
        }
        private void UstawFormularzDoTrybu()
        {
            // The designer title "Wpis w dziale " has 14 characters, so the first call appends
            // "III" (mode 0) or "IV" (any other mode) and reaches 17 or 16. Later calls fail this
            // guard, so neither the title nor listaPodmiotowUC1.Tryb changes after the first mode
            // is applied.
            if(this.Text.Length<15)
            {
                if (tryb == 0)
                {
                    this.Text = this.Text + "III";
                    
                }
                else
                {
                     this.Text = this.Text + "IV";
                }

                this.listaPodmiotowUC1.Tryb = tryb;
            }
        }

        /// <summary>
        /// Only the text is checked: an empty list passes, and listaER is only hidden here.
        /// </summary>
        public bool Sprawdz()
        {
            this.listaER.Visible = false;
            this.zadanieER.Visible = false;
            var bledy = 0;
            if (trescZadaniaTB.Text == "")
            {
                bledy++;
                zadanieER.Visible = true;
            }
            
            return bledy == 0;
        }
        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.PassProperChars(e);          
        }
        /// <summary>
        /// This is wired to TextChanged, so it runs on every edit. The message appears only when
        /// disallowed characters were replaced.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            string stary = tb.Text;
            // Assigning Text raises TextChanged again, so this handler runs once more, nested, on
            // the replaced text before the comparison below.
            tb.Text = Helpers.RemoveBadChars(tb.Text,"#"); 
            if (tb.Text != stary)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                // Focus returns to the box after the message box closes.
                tb.Focus();
            }
               

        }

   
    }
}
