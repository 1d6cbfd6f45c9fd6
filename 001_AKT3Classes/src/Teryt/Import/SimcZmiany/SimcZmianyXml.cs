using System.Xml.Serialization;

namespace AKT3.Classes.Teryt.Import.SimcZmiany
{
    /// <summary>
    /// Plik zmian SIMC z GUS: &lt;zmiany&gt;&lt;zmiana&gt;&lt;TypKorekty&gt;…&lt;/zmiana&gt;…, pola pod nazwami
    /// właściwości.
    /// </summary>
    [XmlRoot("zmiany")]
    public class SimcZmianyXml
    {
        [XmlElement("zmiana")]
        public SimcZmiana[] Items { get; set; }
    }

    /// <summary>
    /// Jedna korekta: TypKorekty D dopisanie, U usunięcie, Z i P zmiana; pola Przed opisują
    /// wpis przed korektą (stan StanPrzed), pola Po wpis po niej (od StanPo).
    /// </summary>
    public class SimcZmiana
    {
        public string TypKorekty { get; set; }
        public string WojPrzed { get; set; }
        public string PowPrzed { get; set; }
        public string GmiPrzed { get; set; }
        public string RodzPrzed { get; set; }
        public string Identyfikator { get; set; }
        public string IdentyfikatorMiejscowosciPodstawowejPrzed { get; set; }
        public string NazwaPrzed { get; set; }
        public string RodzajMiejscowosciPrzed { get; set; }
        public string CzyNazwaZwyczajowaPrzed { get; set; }
        public string StanPrzed { get; set; }
        public string WojPo { get; set; }
        public string PowPo { get; set; }
        public string GmiPo { get; set; }
        public string RodzPo { get; set; }
        public string IdentyfikatorMiejscowosciPodstawowejPo { get; set; }
        public string NazwaPo { get; set; }
        public string RodzajMiejscowosciPo { get; set; }
        public string CzyNazwaZwyczajowaPo { get; set; }
        public string StanPo { get; set; }
    }
}
