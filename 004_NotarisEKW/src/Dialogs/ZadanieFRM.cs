using NordeZa;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// The frame of the request dialogs of kinds 2, 3, 5.1, 5.2, 5.4 and 6.2 to 6.5, as
    /// ZadaniaWniosekUC opens them: UstawDane hands over the request (without content for a new
    /// one) and the application's requests, Zapisz checks what is entered and raises
    /// zapisziZamknijEV with the form's number, and dajZakutalizowaneZadanie builds a new request
    /// from it, leaving the one handed over as it was.
    /// </summary>
    public abstract class ZadanieFRM : OknoEdycjiFRM, IZadanieForm
    {
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeZadaniaiZamknij zapisziZamknijEV;

        private readonly int numer;
        /// <summary>
        /// The requests of the application, offered where a register is the one a request
        /// founds.
        /// </summary>
        protected List<ZadanieRozszerzony> zadania = new List<ZadanieRozszerzony>();

        protected ZadanieFRM(int numer, string tytul) : base(tytul)
        {
            this.numer = numer;
        }

        public ZadanieDoWnioskuNotariuszaTyp dajZakutalizowaneZadanie()
        {
            return new ZadanieDoWnioskuNotariuszaTyp() { Item = DajTresc() };
        }

        public void UstawDane(ZadanieDoWnioskuNotariuszaTyp zadanie)
        {
            UstawDane(zadanie, null);
        }

        /// <summary>
        /// A null list keeps the requests given before.
        /// </summary>
        public void UstawDane(ZadanieDoWnioskuNotariuszaTyp zadanie, List<ZadanieRozszerzony> ls)
        {
            if (ls != null)
                zadania = ls;
            Ustaw(zadanie == null ? null : zadanie.Item);
        }

        /// <summary>
        /// The request's content (its Item) from the fields.
        /// </summary>
        protected abstract object DajTresc();

        /// <summary>
        /// Fills the fields from the request's content; null empties them.
        /// </summary>
        protected abstract void Ustaw(object tresc);

        /// <summary>
        /// Marks what is missing or wrong; true when the request can be saved.
        /// </summary>
        public abstract bool Sprawdz();

        protected override void Zapisz()
        {
            if (Sprawdz())
                zapisziZamknijEV(numer);
            else
                MessageBox.Show("Popraw wprowadzone dane.");
        }

        protected override void Anuluj()
        {
            anulujEdycjeEV();
        }
    }
}
