/*
 * Only delegate types are declared here, with no logic; each fixes a handler signature, most
 * passing the edited or chosen object as its own schema type, while ZakonczEdycjeIZamknij takes
 * any object.
 */
using NordeZa.WnioskiStorage;

namespace NordeZa
{
    // Events of the editing dialogs and steps: cancel, save-and-close with what was edited, and
    // moving on to the next step.
    public delegate void AnulujEdycje();
    public delegate void Anuluj();
    /// <summary>
    /// The kind of the edited task is passed as a plain int.
    /// </summary>
    public delegate void ZakonczEdycjeZadaniaiZamknij(int rodzajZadania);
    public delegate void ZakonczEdycjeIZamknij(object obiekt);
    public delegate void ZakonczEdycjeUrzadzeniaiZamknij(PolozenieUrzadzeniaTypDzialka0 urzadzenie);
    public delegate void ZakonczEdycjeDzialkiiZamknij(PolozenieDzialkiTyp dzialka);
    public delegate void ZakonczEdycjeBudynekiZamknij(PolozenieBudynkuDoWpisuTypDzialka0 budynek);
    /// <summary>
    /// Cancelling the edit of an applicant or participant still hands that object to the handler.
    /// </summary>
    public delegate void AnulujEdycjeWnioskodawcy(WnioskodawcaPostepowaniaPozwoleniaTyp wnioskodawca);
    public delegate void AnulujEdycjeUczestnika(UczestnikPostepowaniaNotariuszTyp uczestnik);
    public delegate void ZakonczEdycjeWnioskodawcyIZamknij(WnioskodawcaPostepowaniaPozwoleniaTyp wnioskodawca);
    public delegate void ZakonczEdycjeUczestnikaIZamknij(UczestnikPostepowaniaNotariuszTyp uczestnik);
    public delegate void WybranoOsobe(DaneOsobowe osoba);
    public delegate void WybranoLokal(DaneLokalu lokal);
    /// <summary>
    /// The step is identified by a plain int.
    /// </summary>
    public delegate void NextTab(int tabID);
}
