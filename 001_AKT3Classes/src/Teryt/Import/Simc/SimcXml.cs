using System.Xml.Serialization;

namespace AKT3.Classes.Teryt.Import.Simc
{
    /// <summary>
    /// Plik SIMC z GUS: &lt;SIMC&gt;&lt;catalog date="2024-01-01"&gt;&lt;row&gt;&lt;WOJ&gt;…&lt;/row&gt;…
    /// </summary>
    [XmlRoot("SIMC")]
    public class SimcXml
    {
        [XmlElement("catalog")]
        public SIMCCatalog[] Items { get; set; }
    }

    public class SIMCCatalog
    {
        [XmlAttribute]
        public string date { get; set; }

        [XmlElement]
        public SIMCCatalogRow[] row { get; set; }
    }

    /// <summary>
    /// Miejscowość: SYM symbol, SYMPOD symbol miejscowości podstawowej, WOJ+POW+GMI+RODZ_GMI
    /// gmina, RM rodzaj miejscowości, MZ nazwa zwyczajowa, STAN_NA data stanu.
    /// </summary>
    public class SIMCCatalogRow
    {
        public string WOJ { get; set; }
        public string POW { get; set; }
        public string GMI { get; set; }
        public string RODZ_GMI { get; set; }
        public string RM { get; set; }
        public string MZ { get; set; }
        public string NAZWA { get; set; }
        public string SYM { get; set; }
        public string SYMPOD { get; set; }
        public string STAN_NA { get; set; }
    }
}
