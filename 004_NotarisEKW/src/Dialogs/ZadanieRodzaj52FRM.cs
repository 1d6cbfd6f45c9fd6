using NordeZa;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// Kind 5.2: perpetual usufruct of a property with separated units turned into ownership, or
    /// such a property given into perpetual usufruct.
    /// </summary>
    public class ZadanieRodzaj52FRM : ZadanieRodzaj5FRM<NotZadanieRodzaj5Podtyp2Typ>
    {
        public ZadanieRodzaj52FRM() : base(52, "Przekształcenie prawa użytkowania wieczystego w prawo własności nieruchomości, z której wyodrębniono lokale lub oddanie jej w użytkowanie wieczyste")
        {
        }
    }
}
