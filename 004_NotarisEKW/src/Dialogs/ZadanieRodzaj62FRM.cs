using NordeZa;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// Kind 6.2: an easement with one dominant register (its entry in Dział I-Sp) and several
    /// burdened ones (Dział III).
    /// </summary>
    public class ZadanieRodzaj62FRM : ZadanieRodzaj6FRM<NotZadanieRodzaj6Podtyp2Typ>
    {
        public ZadanieRodzaj62FRM() : base(62, "Wpis/zmiana/wykreślenie służebności gruntowej (jedna KW władnąca - wiele obciążonych)",
            "Jedna księga władnąca z wpisem w dziale I-Sp i księgi obciążone z wpisem w dziale III.", "I-Sp", "I-Sp", "III")
        {
        }
    }
}
