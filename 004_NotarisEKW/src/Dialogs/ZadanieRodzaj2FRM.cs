using NordeZa;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// Kind 2: a new register founded for properties detached from one or more registers.
    /// </summary>
    public class ZadanieRodzaj2FRM : ZadanieOdlaczeniaFRM<NotZadanieRodzaj2Typ>
    {
        public ZadanieRodzaj2FRM() : base(2, "Żądanie założenia KW w wyniku odłączenia z jednej lub kilku KW",
            "Wnoszę o odłączenie nieruchomości z księgi wieczystej (ksiąg wieczystych) i założenie dla niej nowej księgi wieczystej.", true)
        {
        }
    }
}
