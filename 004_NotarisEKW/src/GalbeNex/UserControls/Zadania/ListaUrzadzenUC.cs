/*
 * Fits the generic entry list to PolozenieUrzadzeniaTypDzialka0 entries. ustawDane loads them
 * through Ustaw, and Opis turns each one into a list line. Otworz opens NoweUrzadzenieFRM, whose
 * save and cancel events lead back into the base list's Zapisano and Anulowano.
 * dajZaktualizowaneDane hands the entries back renumbered.
 */
using NotarisEKW.Dialogs;
using NotarisEKW.UserControls.Universal;
using NordeZa;
using System.Linq;

namespace GalbeNex.UserControls.Zadania
{
    /// <summary>
    /// The devices of Dział I-O, each edited in NoweUrzadzenieFRM and numbered in list order.
    /// </summary>
    public class ListaUrzadzenUC : ListaWpisowUC
    {
        public ListaUrzadzenUC()
        {
            groupBox1.Text = "Lista urządzeń";
        }

        /// <summary>
        /// Null leaves the list empty.
        /// </summary>
        public void ustawDane(PolozenieUrzadzeniaTypDzialka0[] urzadzenia)
        {
            Ustaw(urzadzenia);
        }

        public PolozenieUrzadzeniaTypDzialka0[] dajZaktualizowaneDane()
        {
            // The base list is cast back to the device type and lp is set by position, so after
            // the first of three is removed the other two get 1 and 2.
            PolozenieUrzadzeniaTypDzialka0[] urzadzenia = lista.Cast<PolozenieUrzadzeniaTypDzialka0>().ToArray();
            for (int i = 0; i < urzadzenia.Length; i++)
                urzadzenia[i].lp = i + 1;
            return urzadzenia;
        }

        protected override string Opis(object wpis)
        {
            PolozenieUrzadzeniaTypDzialka0 u = (PolozenieUrzadzeniaTypDzialka0)wpis;
            return u.opisUrzadzenia + "; działki: " + Helpers.GetDzialkiString(u.daneDzialki) + "; " + Helpers.GetPolozenieString(u.polozenia);
        }

        protected override void Otworz(object wpis)
        {
            NoweUrzadzenieFRM f = new NoweUrzadzenieFRM();
            f.UstawDane((PolozenieUrzadzeniaTypDzialka0)wpis);
            f.anulujEdycjeEV += Anulowano;
            f.zapisziZamknijEV += u => Zapisano(u);
            // Kept in okno so that Zapisano and Anulowano can close it; ShowDialog returns only
            // after the window closes.
            okno = f;
            okno.ShowDialog();
        }
    }
}
