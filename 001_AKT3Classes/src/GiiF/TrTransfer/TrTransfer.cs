using AKT3.Classes.GiiF.Transakcja;
using AKT3.Classes.Xml;

namespace AKT3.Classes.GiiF.TrTransfer
{
    /// <summary>
    /// Karta transakcji przelewu (Rodzaj Transfer).
    /// </summary>
    public class TrTransfer : TransakcjaBase
    {
        public override RodzajKartyTransakcji Rodzaj => RodzajKartyTransakcji.Transfer;

        public bool Korekta { get; set; }

        public override string Serialize()
        {
            return XmlUtils.Serialize(this);
        }
    }

    /// <summary>
    /// Rachunek bankowy karty przelewu (pola z NumerRachunkuBase).
    /// </summary>
    public class NumerRachunku : NumerRachunkuBase
    {
    }
}
