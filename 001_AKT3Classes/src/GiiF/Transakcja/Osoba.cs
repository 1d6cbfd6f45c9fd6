/*
 * Describes a natural person on a GIIF card in a form shared by all schema versions, along with
 * the person's business activity and the list of authorised persons. The two XmlInclude attributes
 * let XmlSerializer write the version-specific subclasses wherever this abstract base is declared.
 * Disp attributes give each field a display name, a description and a schema type. The address and
 * business properties are typed by abstract bases and marked XmlIgnore, so this base never writes
 * them itself. DanePodmiotu reuses the TrNotarialna class under the XML namespace "Transakcja".
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AKT3.Classes.GiiF.Transakcja
{
    /// <summary>
    /// Osoba fizyczna na karcie, wspólna dla wersji schematu; adresy i działalność są typów
    /// danej wersji (XmlInclude).
    /// </summary>
    [XmlInclude(typeof(TrNotarialna.OsobaFizycznaUpowazniona))]
    [XmlInclude(typeof(TrNotarialna2.OsobaFizycznaUpowazniona))]
    public abstract class OsobaFizycznaBase
    {
        [Disp(Name = "Imię pierwsze", Description = "Imię pierwsze.", Typ = "TImie")]
        public string ImiePierwsze { get; set; } = "";

        /// <summary>
        /// Required = false is set only here and on KrajUrodzeniaOsoby; the other Disp fields leave
        /// it at the attribute's default.
        /// </summary>
        [Disp(Name = "Imię drugie", Description = "Imię drugie.", Typ = "TImie", Required = false)]
        public string ImieDrugie { get; set; } = "";

        [Disp(Name = "Nazwisko", Description = "Nazwisko.", Typ = "TNazwisko")]
        public string Nazwisko { get; set; } = "";

        /// <summary>
        /// Z PESEL-em na karcie idzie PESEL, bez niego data i kraj urodzenia.
        /// </summary>
        [Disp(Name = "Posiada PESEL", Description = "Osoba ma numer PESEL.")]
        public bool HasPESEL { get; set; } = true;

        [Disp(Name = "PESEL", Description = "Numer PESEL.", Typ = "TPESEL")]
        public string PESEL { get; set; } = "";

        /// <summary>
        /// This field has no initializer, so a new person holds DateTime.MinValue until it is set.
        /// </summary>
        [Disp(Name = "Data urodzenia", Description = "Data urodzenia.")]
        public DateTime DataUrodzenia { get; set; }

        /// <summary>
        /// Each ValueDesc starts as its own new instance, so these three country fields and
        /// RodzajDokumentu are never null on a fresh object.
        /// </summary>
        [Disp(Name = "Kraj urodzenia", Description = "Kraj urodzenia (gdy brak PESEL).", Typ = "TKodKraju")]
        public ValueDesc<string> KrajUrodzenia { get; set; } = new ValueDesc<string>();

        [Disp(Name = "Kraj urodzenia osoby", Description = "Kraj urodzenia.", Typ = "TKodKraju", Required = false)]
        public ValueDesc<string> KrajUrodzeniaOsoby { get; set; } = new ValueDesc<string>();

        [Disp(Name = "Obywatelstwo", Description = "Obywatelstwo.", Typ = "TKodKraju")]
        public ValueDesc<string> Obywatelstwo { get; set; } = new ValueDesc<string>();

        [Disp(Name = "Rodzaj dokumentu", Description = "Rodzaj dokumentu tożsamości.", Typ = "TRodzajDokumentu")]
        public ValueDesc<string> RodzajDokumentu { get; set; } = new ValueDesc<string>();

        [Disp(Name = "Seria i numer dokumentu", Description = "Seria i numer dokumentu tożsamości.", Typ = "TSeriaINumerDokumentu")]
        public string SeriaINumerDokumentu { get; set; } = "";

        /// <summary>
        /// XmlSerializer skips this property at this level; the concrete AdresBase type depends on
        /// the schema version.
        /// </summary>
        [XmlIgnore]
        public AdresBase AdresZamieszkania { get; set; }

        [XmlIgnore]
        public DzialalnoscGospBase DzialalnoscGosp { get; set; }

        /// <summary>
        /// Trim drops the joining space when a part is empty. For example, an empty first name and
        /// the surname "X" give " X", which becomes "X". The property is get-only, so XmlSerializer
        /// does not write it.
        /// </summary>
        public string Name => (ImiePierwsze + " " + Nazwisko).Trim();
    }

    [Disp(Name = "Działalność gospodarcza", Description = "Działalność gospodarcza osoby fizycznej.")]
    public abstract class DzialalnoscGospBase
    {
        [XmlIgnore]
        public AdresBase Adres { get; set; }

        [Disp(Name = "Nazwa firmy", Description = "Nazwa firmy.")]
        public string NazwaFirmy { get; set; } = "";

        /// <summary>
        /// Nothing here checks the ten digits; the text is stored exactly as given.
        /// </summary>
        [Disp(Name = "NIP", Description = "NIP, 10 cyfr.", Typ = "TNIP")]
        public string NIP { get; set; } = "";
    }

    /// <summary>
    /// Osoby upoważnione zleceniodawcy; ElementType to klasa osoby danej wersji karty.
    /// </summary>
    public class OsobaFizycznaUpowaznionaListBase : List<OsobaFizycznaBase>
    {
        /// <summary>
        /// This base returns the abstract class; a list for a specific card version can override it
        /// to report its concrete person type.
        /// </summary>
        public virtual Type ElementType()
        {
            return typeof(OsobaFizycznaBase);
        }
    }

    /// <summary>
    /// Podmiot przedmiotu, jakiego Init karty dodaje dla klienta czynności.
    /// </summary>
    [XmlType(Namespace = "Transakcja")]
    public class DanePodmiotu : TrNotarialna.DanePodmiotu
    {
    }
}
