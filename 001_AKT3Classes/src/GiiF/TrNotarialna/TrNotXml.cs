/*
 * Builds the notarial transaction report document. It holds the reporting institution's NIP, the
 * tax office number and a TrNotList of cards, and it registers the main schema along with local
 * copies of the schemas that schema imports. Nothing reaches the inherited document until
 * Serialize runs: Serialize copies these values and the cards into document, then hands off to the
 * base serializer.
 */
namespace AKT3.Classes.GiiF.TrNotarialna
{
    using AKT3.Classes.Extensions;
    using AKT3.Classes.GiiF.Notarialna;
    using AKT3.Classes.Properties;
    using AKT3.Classes.TextTools;
    using AKT3.Classes.Xml;

    public class TrNotXml : XmlBase<TDokument>
    {
        /// <summary>
        /// The setter passes every assigned value through RemNonNIPChars, so NipIO holds only what
        /// that filter keeps.
        /// </summary>
        [Disp(Name = "Numer NIP raportującej instytucji obowiązanej", Description = "NIP raportującej instytucji obowiązanej. Pole obowiązkowe, 10 cyfr.", Typ = "TNIP")]
        public string NipIO { get => this.nipIo; set => this.nipIo = value.RemNonNIPChars(); }
        /// <summary>
        /// Stored as text and only turned into a number in Serialize. The default "0000" parses to
        /// 0.
        /// </summary>
        [Disp(Name = "Numer jednostki skarbowej właściwy dla notariusza", Description = "Numer jednostki skarbowej właściwy dla notariusza. Pole obowiązkowe, 4 cyfr.", Typ = "TDokument.nrSekwJs")]
        public string NrSekwJs { get; set; } = "0000";

        public TrNotList Transakcje { get; set; } = new TrNotList();
        private string nipIo = "";

        public TrNotXml()
        {
            // Each OfflineXsd added below pairs an imported schema location with an embedded
            // resource, so those imports resolve from resources.
            this.XsdSchema = Resources.transakcja_notarialna2;
            this.XsdRequired.Add(new OfflineXsd { Link = @"http://crd.gov.pl/xml/schematy/zewnetrzne/2008/05/09/", Xsd = Resources.CountryCode });
            this.XsdRequired.Add(new OfflineXsd { Link = @"http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", Xsd = Resources.instytucja });
            this.XsdRequired.Add(new OfflineXsd { Link = @"http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", Xsd = Resources.osoba });
            this.XsdRequired.Add(new OfflineXsd { Link = @"http://crd.gov.pl/xml/schematy/adres/2009/11/09/", Xsd = Resources.adres });
            this.XsdRequired.Add(new OfflineXsd { Link = @"http://crd.gov.pl/xml/schematy/meta/2009/11/16/", Xsd = Resources.meta });
            this.XsdRequired.Add(new OfflineXsd { Link = @"http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", Xsd = Resources.struktura });
            this.XsdRequired.Add(new OfflineXsd { Link = @"http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", Xsd = Resources.typy });
        }

        public override string Serialize()
        {
            this.document.nipIO = this.NipIO;
            // Text that still fails int.TryParse after RemNonNumberChars(false) leaves
            // document.nrSekwJs at whatever value it already had.
            if (int.TryParse(this.NrSekwJs.RemNonNumberChars(false), out int nrSeqJs))
            {
                this.document.nrSekwJs = nrSeqJs;
            }

            // DaneDokumentu and TrescDokumentu are rebuilt on every call, so the cards always
            // reflect the current Transakcje list.
            this.document.DaneDokumentu = new DaneDokumentuTyp();
            this.document.TrescDokumentu = new T2Dokument();
            this.document.TrescDokumentu.Karta = this.Transakcje.ToTrArray();
            this.document.TrescDokumentu.format = @"text/xml; charset = ""utf-8""";

            return base.Serialize();
        }

    }
}
