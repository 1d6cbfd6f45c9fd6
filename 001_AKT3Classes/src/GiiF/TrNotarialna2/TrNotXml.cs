/*
 * Builds the XML report that carries notarial transaction cards. The constructor loads the main
 * schema and registers embedded copies of every schema it imports. Serialize copies the reporting
 * institution's NIP, the tax office sequence number and the cards into the inherited document,
 * then lets the base class write it. Values set on the properties reach the output only through
 * Serialize.
 */
using AKT3.Classes.BasicData;
using AKT3.Classes.Extensions;
using AKT3.Classes.GiiF.Notarialna2;
using AKT3.Classes.Properties;
using AKT3.Classes.TextTools;
using AKT3.Classes.Xml;

namespace AKT3.Classes.GiiF.TrNotarialna2
{
    public class TrNotXml : XmlBase<TDokument>
    {
        private string nipIo = "";

        [Disp(Name = "Numer NIP raportującej instytucji obowiązanej",
            Description = "NIP raportującej instytucji obowiązanej. Pole obowiązkowe, 10 cyfr.", Typ = "TNIP")]
        public string NipIO
        {
            get { return nipIo; }
            // Input goes through RemNonNIPChars before it is stored, so the getter returns the
            // filtered text rather than what was assigned.
            set { nipIo = value.RemNonNIPChars(); }
        }


        [Disp(Name = "Numer jednostki skarbowej właściwy dla notariusza",
            Description = "Numer jednostki skarbowej właściwy dla notariusza. Pole obowiązkowe, 4 cyfr.",
            Typ = "TDokument.nrSekwJs")]
        public string NrSekwJs { get; set; } = "0000";

        public TrNotList Transakcje { get; set; } = new TrNotList();

        public TrNotXml()
        {
            XsdSchema = Resources.transakcja_notarialna1;
            // Each entry pairs an imported schema's location with the schema text kept in the
            // resources.
            XsdRequired.Add(new OfflineXsd
                {Link = "http://crd.gov.pl/xml/schematy/zewnetrzne/2008/05/09/", Xsd = Resources.CountryCode});
            XsdRequired.Add(new OfflineXsd
                {Link = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", Xsd = Resources.instytucja});
            XsdRequired.Add(new OfflineXsd {Link = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", Xsd = Resources.osoba});
            XsdRequired.Add(new OfflineXsd {Link = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/", Xsd = Resources.adres});
            XsdRequired.Add(new OfflineXsd {Link = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", Xsd = Resources.meta});
            XsdRequired.Add(new OfflineXsd
                {Link = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", Xsd = Resources.struktura});
            XsdRequired.Add(new OfflineXsd
                {Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", Xsd = Resources.typy});
        }

        public override string Serialize()
        {
            document.nipIO = this.NipIO;
            document.nrSekwJs = this.NrSekwJs;
            // DaneDokumentu and TrescDokumentu are recreated on every call, so repeated
            // serialization reflects the current Transakcje rather than accumulating cards.
            document.DaneDokumentu = new DaneDokumentuTyp();
            document.TrescDokumentu = new T2Dokument();
            document.TrescDokumentu.Karta = Transakcje.ToTrArray();
            document.TrescDokumentu.format = "text/xml; charset = \"utf-8\"";

            return base.Serialize();
        }
    }
}
