/*
 * Edits an applicant or participant across two tabs: a subclass supplies the data editor, its
 * check and the finished entry, and a shared list control holds the representatives. Either
 * UstawDane overload loads the entry into both tabs and has to come before Zapisz or Anuluj.
 * Zapisz asks the editor for the entry, attaches the updated representatives and raises the save
 * event that matches the entry's type. Anuluj raises the cancel event of the mode set last and
 * passes back the entry first handed over, which may be null.
 */
using NordeZa;
using NotarisEKW.UserControls.Naglowek;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// Adds or edits an applicant (after UstawDane with an applicant) or a participant (after
    /// UstawDane with a participant, or none) in its editor, with the attorneys and statutory
    /// representatives; Zapisz hands the checked entry to the save event of its kind.
    /// </summary>
    public abstract class DaneWnioskodawcyFRM : OknoEdycjiFRM
    {
        public event AnulujEdycjeWnioskodawcy anulujEdycjeWnioskodawcyEV;
        public event ZakonczEdycjeWnioskodawcyIZamknij zapisziZamknijWnioskodawceEV;
        public event AnulujEdycjeUczestnika anulujEdycjeUczestnikaEV;
        public event ZakonczEdycjeUczestnikaIZamknij zapisziZamknijUczestnikaEV;

        private readonly ListaPelnonocnikowUC pelnomocnicyUC = new ListaPelnonocnikowUC() { Name = "pelnomocnicyUC" };
        private WnioskodawcaPostepowaniaPozwoleniaTyp wnioskodawca;
        private UczestnikPostepowaniaNotariuszTyp uczestnik;
        /// <summary>
        /// Set by the last UstawDane call; only Anuluj reads it, while Zapisz goes by the type that
        /// the editor returns.
        /// </summary>
        private bool trybWnioskodawcy;

        protected DaneWnioskodawcyFRM(string tytul, int rodzajKopii, UserControl edytor) : base(tytul, rodzajKopii)
        {
            // The window is sized from the editor's own size plus margins, so a 600×400 editor
            // gives a 630×470 content area.
            UstawTresc(edytor.Width + 30, edytor.Height + 70, ("Dane", edytor), ("Pełnomocnicy i przedstawiciele ustawowi", pelnomocnicyUC));
        }

        protected abstract void UstawEdytor(WnioskodawcaPostepowaniaPozwoleniaTyp wnioskodawca);
        protected abstract void UstawEdytor(UczestnikPostepowaniaNotariuszTyp uczestnik);
        protected abstract bool SprawdzEdytor();
        protected abstract object DajZEdytora();

        public void UstawDane(WnioskodawcaPostepowaniaPozwoleniaTyp _wnioskodawca)
        {
            wnioskodawca = _wnioskodawca;
            trybWnioskodawcy = true;
            UstawEdytor(_wnioskodawca);
            // For a new entry, passed as null, the list is handed null instead of any
            // representatives.
            pelnomocnicyUC.UstawDane(_wnioskodawca?.danePelnomocnikow);
        }

        public void UstawDane(UczestnikPostepowaniaNotariuszTyp _uczestnik)
        {
            uczestnik = _uczestnik;
            trybWnioskodawcy = false;
            UstawEdytor(_uczestnik);
            pelnomocnicyUC.UstawDane(_uczestnik?.danePelnomocnikow);
        }

        /// <summary>
        /// The editor builds the entry of its own kind; the representatives are put into it.
        /// </summary>
        protected override void Zapisz()
        {
            if (!SprawdzEdytor() || !pelnomocnicyUC.Sprawdz())
            {
                MessageBox.Show("Popraw dane.");
                return;
            }
            object dane = DajZEdytora();
            if (dane is WnioskodawcaPostepowaniaPozwoleniaTyp w)
            {
                w.danePelnomocnikow = pelnomocnicyUC.DajZaktualizowaneDane();
                zapisziZamknijWnioskodawceEV(w);
            }
            else
            {
                // Anything that is not an applicant is taken as a participant, and any other type
                // would fail this cast.
                UczestnikPostepowaniaNotariuszTyp u = (UczestnikPostepowaniaNotariuszTyp)dane;
                u.danePelnomocnikow = pelnomocnicyUC.DajZaktualizowaneDane();
                zapisziZamknijUczestnikaEV(u);
            }
        }

        protected override void Anuluj()
        {
            if (trybWnioskodawcy)
                anulujEdycjeWnioskodawcyEV(wnioskodawca);
            else
                anulujEdycjeUczestnikaEV(uczestnik);
        }
    }
}
