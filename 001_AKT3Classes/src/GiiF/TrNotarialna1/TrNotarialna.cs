using AKT3.Classes.GiiF.Transakcja;
using AKT3.Classes.Xml;

namespace AKT3.Classes.GiiF.TrNotarialna1
{
    /// <summary>
    /// Najstarsza karta transakcji notarialnej (Rodzaj Notarialna).
    /// </summary>
    public class TrNotarialna : TransakcjaBase
    {
        public override RodzajKartyTransakcji Rodzaj => RodzajKartyTransakcji.Notarialna;

        public bool Korekta { get; set; }

        public override string Serialize()
        {
            return XmlUtils.Serialize(this);
        }
    }

    /// <summary>
    /// Adres najstarszej karty (pola z AdresBase).
    /// </summary>
    public class Adres : AdresBase
    {
    }
}
