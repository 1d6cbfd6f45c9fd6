// Typy dokumentu GIIF z kartami transakcji notarialnych, wcześniejsza wersja schematu
// (Properties/transakcja_notarialna1.xsd): identyfikator bez numeru CREWAN, nrSekwJs jako tekst.
using System;
using System.Xml.Serialization;

namespace AKT3.Classes.GiiF.Notarialna2
{
    /// <summary>
    /// Root of an earlier-version document, read and written in the namespace ending in :1.
    /// nrSekwJs is kept as text here, where the current version uses an int.
    /// </summary>
    [XmlRoot("Dokument", Namespace = GiifXmlNs.Notarialna2)]
    [XmlType(Namespace = GiifXmlNs.Notarialna2)]
    public class TDokument
    {
        /// <summary>
        /// The same DaneDokumentuTyp as the current version, in the shared structure namespace.
        /// </summary>
        public DaneDokumentuTyp DaneDokumentu;
        public T2Dokument TrescDokumentu;
        [XmlAttribute]
        public string nipIO;
        /// <summary>
        /// A plain string attribute, so any text is accepted on reading.
        /// </summary>
        [XmlAttribute]
        public string nrSekwJs;
    }

    [XmlType(Namespace = GiifXmlNs.Notarialna2)]
    public class T2Dokument
    {
        /// <summary>
        /// As in the current version, cards repeat as Karta elements with no wrapper.
        /// </summary>
        [XmlElement("Karta")]
        public T2DokumentKarta[] Karta;
        [XmlAttribute]
        public string format;
    }

    [XmlType(Namespace = GiifXmlNs.Notarialna2)]
    public class TTransakcjaTr
    {
        /// <summary>
        /// A named TIdentyfikatorTr with just NumerRepertorium and NumerCzynnosci; the current
        /// version adds a nrCREWAN attribute.
        /// </summary>
        public TIdentyfikatorTr IdentyfikatorTr;
        /// <summary>
        /// Written date-only, unlike DataTr.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataDokumentu;
        public DateTime DataTr;
        public decimal KwotaTr;
        public string KodWalutyTr;
        public string KodRodzajuTr;
        public string TytulTr;
        public string SposobWydaniaDysp;
        public string Uwagi;
        [XmlElement("DanePrzedmiotu")]
        public TDanePrzedmiotu[] DanePrzedmiotu;
        [XmlAttribute]
        public bool korekta;
        /// <summary>
        /// Written only while dataKorektySpecified is true; on reading, the flag shows whether the
        /// attribute was present.
        /// </summary>
        [XmlAttribute(DataType = "date")]
        public DateTime dataKorekty;
        [XmlIgnore]
        public bool dataKorektySpecified;
        /// <summary>
        /// korekta and dlaGIIF have no Specified flag and are always written.
        /// </summary>
        [XmlAttribute]
        public bool dlaGIIF;
    }

    [XmlRoot("KartaTr", Namespace = GiifXmlNs.Notarialna2)]
    [XmlType(Namespace = GiifXmlNs.Notarialna2)]
    public class TKartaTr : TTransakcjaTr
    {
    }

    [XmlType(AnonymousType = true, Namespace = GiifXmlNs.Notarialna2)]
    public class T2DokumentKarta : TTransakcjaTr
    {
        /// <summary>
        /// Fields of a card inside a document; the standalone TKartaTr has none of them.
        /// </summary>
        public int RokRepertorium;
        public TTransakcjaTrTrescDokumentu TrescDokumentu;
        [XmlAttribute]
        public bool czyOdplatna;
    }

    /// <summary>
    /// A named type in this schema, whereas the current version's identifier is an anonymous nested
    /// type.
    /// </summary>
    [XmlType(Namespace = GiifXmlNs.Notarialna2)]
    public class TIdentyfikatorTr
    {
        public string NumerRepertorium;
        public string NumerCzynnosci;
    }

    [XmlType(AnonymousType = true, Namespace = GiifXmlNs.Notarialna2)]
    public class TTransakcjaTrTrescDokumentu
    {
        [XmlAttribute]
        public TTransakcjaTrTrescDokumentuPlikTyp plikTyp;
        /// <summary>
        /// The act file as base64 text, with its format given by plikTyp.
        /// </summary>
        [XmlText(DataType = "base64Binary")]
        public byte[] Value;
    }

    [XmlType(AnonymousType = true, Namespace = GiifXmlNs.Notarialna2)]
    public enum TTransakcjaTrTrescDokumentuPlikTyp
    {
        /// <summary>
        /// Member names are the written values, so they must stay as they are.
        /// </summary>
        rtf,
        odt,
        doc,
        docx
    }

    [XmlType(Namespace = GiifXmlNs.Notarialna2)]
    public class TDanePrzedmiotu
    {
        public decimal WartoscPrzedmiotu;
        public string ZbywanyUdzialLicznik;
        public string ZbywanyUdzialMianownik;
        public bool CzyVAT;
        public bool ZwolnienieVAT;
        /// <summary>
        /// Controls whether ZwolnienieVAT is written at all; it must be set to true for the element
        /// to appear.
        /// </summary>
        [XmlIgnore]
        public bool ZwolnienieVATSpecified;
        public int IdSlPrzedmiotTyp;
        public string OpisTypInne;
        public TDanePrzedmiotuAdres Adres;
        [XmlElement("DanePodmiotu")]
        public TDanePodmiotu[] DanePodmiotu;
    }

    [XmlType(AnonymousType = true, Namespace = GiifXmlNs.Notarialna2)]
    public class TDanePrzedmiotuAdres
    {
        /// <summary>
        /// The runtime type decides between AdresTERYT and Kraj.
        /// </summary>
        [XmlElement("AdresTERYT", typeof(TAdresTERYT))]
        [XmlElement("Kraj", typeof(string))]
        public object Item;
    }

    [XmlType(Namespace = GiifXmlNs.Notarialna2)]
    public class TAdresTERYT
    {
        /// <summary>
        /// Element names for these string items come from ItemsElementName by index, so both arrays
        /// need the same order and length.
        /// </summary>
        [XmlElement("Miejscowosc", typeof(string))]
        [XmlElement("Ulica", typeof(string))]
        [XmlElement("NrDomu", typeof(string))]
        [XmlElement("NrLokalu", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items;
        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName;
        public string KodPocztowy;
        public string Kraj;
    }

    /// <summary>
    /// Used only by the serializer to name chosen elements, and kept out of exported schemas.
    /// </summary>
    [XmlType(IncludeInSchema = false, Namespace = GiifXmlNs.Notarialna2)]
    public enum ItemsChoiceType
    {
        Miejscowosc,
        Ulica,
        NrDomu,
        NrLokalu
    }

    [XmlType(Namespace = GiifXmlNs.Notarialna2)]
    public class TAdres
    {
        /// <summary>
        /// Postal code as a Kod or KodPL choice, where TAdresTERYT keeps it as plain text.
        /// </summary>
        public TAdresKodPocztowy KodPocztowy;
        public string Kraj;
        public string Miejscowosc;
        public string Ulica;
    }

    [XmlType(AnonymousType = true, Namespace = GiifXmlNs.Notarialna2)]
    public class TAdresKodPocztowy
    {
        /// <summary>
        /// ItemElementName decides between Kod and KodPL; its default is Kod.
        /// </summary>
        [XmlElement("Kod", typeof(string))]
        [XmlElement("KodPL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;
        [XmlIgnore]
        public ItemChoiceType1 ItemElementName;
    }

    [XmlType(IncludeInSchema = false, Namespace = GiifXmlNs.Notarialna2)]
    public enum ItemChoiceType1
    {
        Kod,
        KodPL
    }

    [XmlType(Namespace = GiifXmlNs.Notarialna2)]
    public class TDanePodmiotu
    {
        public string Charakter;
        /// <summary>
        /// Holds a TOsobaFizyczna or a TOsobaPrawna, and its runtime type names the element.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TOsobaFizyczna))]
        [XmlElement("OsobaPrawna", typeof(TOsobaPrawna))]
        public object Item;
        /// <summary>
        /// Repeated elements with no wrapper, one for each entry in the array.
        /// </summary>
        [XmlElement("OsobaFizycznaUpowazniona")]
        public TOsobaFizyczna[] OsobaFizycznaUpowazniona;
    }

    [XmlType(Namespace = GiifXmlNs.Notarialna2)]
    public class TOsobaPrawna
    {
        public string NazwaPodmiotu;
        public TAdres AdresSiedziby;
    }

    [XmlType(Namespace = GiifXmlNs.Notarialna2)]
    public class TOsobaFizyczna
    {
        public string ImiePierwsze;
        public string ImieDrugie;
        public string Nazwisko;
        /// <summary>
        /// Matched by index to ItemsElementName. DataUrodzenia items are DateTime values written
        /// date-only.
        /// </summary>
        [XmlElement("PESEL", typeof(string))]
        [XmlElement("DataUrodzenia", typeof(DateTime), DataType = "date")]
        [XmlElement("KrajUrodzenia", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items;
        [XmlIgnore]
        public ItemsChoiceType3[] ItemsElementName;
        public string KrajUrodzeniaOsoby;
        public string Obywatelstwo;
        public TAdres AdresZamieszkania;
        public TOsobaFizycznaDokumentTozsamosci DokumentTozsamosci;
        public TOsobaFizycznaDzialalnoscGosp DzialalnoscGosp;
    }

    [XmlType(IncludeInSchema = false, Namespace = GiifXmlNs.Notarialna2)]
    public enum ItemsChoiceType3
    {
        PESEL,
        DataUrodzenia,
        KrajUrodzenia
    }

    [XmlType(AnonymousType = true, Namespace = GiifXmlNs.Notarialna2)]
    public class TOsobaFizycznaDokumentTozsamosci
    {
        public string RodzajDokumentu;
        public string SeriaINumerDokumentu;
    }

    [XmlType(AnonymousType = true, Namespace = GiifXmlNs.Notarialna2)]
    public class TOsobaFizycznaDzialalnoscGosp
    {
        public TAdres Adres;
        public string NazwaFirmy;
        public string NIP;
    }
}
