using System.Xml.Serialization;

namespace NordeZa.WnioskiStorage
{
    /// <summary>
    /// A premises handed over for copying into a request: its position, address, purpose, rooms
    /// and adjoining rooms.
    /// </summary>
    public class DaneLokalu
    {
        public string Id { get; set; }
        public string Opis { get; set; }
        public string Ulica { get; set; }
        public string NrBudynku { get; set; }
        public string NrLokalu { get; set; }
        public string PolozenieWojewodztwo { get; set; }
        public string PolozeniePowiat { get; set; }
        public string PolozenieGmina { get; set; }
        public string PolozenieMiejscowosc { get; set; }
        public string PolozenieDzielnica { get; set; }
        public string Przeznaczenie { get; set; }
        public ElementIlosc[] RodzajIzby { get; set; }
        public ElementIlosc[] PomieszczeniePrzynalezne { get; set; }

        /// <summary>
        /// One line for the list, e.g. "Kraków, Długa 5/2".
        /// </summary>
        [XmlIgnore]
        public string Adres
        {
            get
            {
                string adres = PolozenieMiejscowosc + ", " + Ulica + " " + NrBudynku;
                if (!string.IsNullOrEmpty(NrLokalu))
                {
                    adres += "/" + NrLokalu;
                }
                return adres;
            }
        }

        public DaneLokalu()
        {
        }
    }
}
