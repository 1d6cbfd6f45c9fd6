using NordeZa;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// Kind 5.4: a building property turned into a land property.
    /// </summary>
    public class ZadanieRodzaj54FRM : ZadanieRodzaj5FRM<NotZadanieRodzaj5Podtyp4Typ>
    {
        public ZadanieRodzaj54FRM() : base(54, "Przekształcenie nieruchomości budynkowej w nieruchomość gruntową")
        {
        }
    }
}
