// Karty TrNotarialna.TrNotarialna (Rodzaj Notarialna2) i TrNotarialna2.TrNotarialna (Notarialna1)
// w tym, czego używa XPGiifTransakcja; pola i typy XML jak w GiiF/TrNotarialna/TrNotarialna.cs i
// GiiF/TrNotarialna2/TrNotarialna.cs, które zastępują ten plik, gdy wchodzą do kompilacji.
using System.Xml.Serialization;
using AKT3.Classes.GiiF.Transakcja;
using AKT3.Classes.Xml;

namespace AKT3.Classes.GiiF.TrNotarialna
{
    [XmlType(Namespace = "TrNotarialna2")]
    public class TrNotarialna : TransakcjaBase
    {
        public override RodzajKartyTransakcji Rodzaj { get => RodzajKartyTransakcji.Notarialna2; }

        public bool Korekta { get => this.korekta; set => this.korekta = value; }

        public string NrCrewan { get; set; } = "";

        private bool korekta = false;

        public override string Serialize()
        {
            return XmlUtils.Serialize<TrNotarialna>(this);
        }
    }
}

namespace AKT3.Classes.GiiF.TrNotarialna2
{
    [XmlType(Namespace = "TrNotarialna1")]
    public class TrNotarialna : TransakcjaBase
    {
        public override RodzajKartyTransakcji Rodzaj
        {
            get { return RodzajKartyTransakcji.Notarialna1; }
        }

        public bool Korekta { get; set; }

        public override string Serialize()
        {
            return XmlUtils.Serialize(this);
        }
    }
}
