using NordeZa;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// Kind 6.5: an easement with one burdened register (its entry in Dział III) and several
    /// dominant ones (Dział I-Sp).
    /// </summary>
    public class ZadanieRodzaj65FRM : ZadanieRodzaj6FRM<NotZadanieRodzaj6Podtyp5Typ>
    {
        public ZadanieRodzaj65FRM() : base(65, "Wpis/zmiana/wykreślenie służebności gruntowej (jedna KW obciążona - wiele władnących)",
            "Jedna księga obciążona z wpisem w dziale III i księgi władnące z wpisem w dziale I-Sp.", "III", "III", "I-Sp")
        {
        }
    }
}
