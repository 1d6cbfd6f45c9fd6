/*
 * Contract for a task-editing form: it is loaded by UstawDane, read back through
 * dajZakutalizowaneZadanie, and signals cancel or save-and-close through its events.
 */
using NordeZa.Typy;
using NordeZa;

namespace NotarisEKW.Dialogs
{
    interface IZadanieForm
    {
        event AnulujEdycje anulujEdycjeEV;

        event ZakonczEdycjeZadaniaiZamknij zapisziZamknijEV;

        ZadanieDoWnioskuNotariuszaTyp dajZakutalizowaneZadanie();

        void UstawDane(ZadanieDoWnioskuNotariuszaTyp zadanie);
    }
}
