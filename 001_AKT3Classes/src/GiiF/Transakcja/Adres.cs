/*
 * Declares abstract bases for a bank account number and an address. All their virtual properties
 * start empty, except HasIBAN, which starts true. The XmlInclude attributes list the derived types
 * XmlSerializer must know when a value typed as one of these bases is written or read. The ToXml
 * methods return null here unless a derived type overrides them.
 */
using System.Xml.Serialization;
using AKT3.Classes.BasicData;
using AKT3.Classes.Extensions;

namespace AKT3.Classes.GiiF.Transakcja
{
    [Disp(Name = "Rachunek bankowy",
        Description = "Rachunek bankowy",
        Typ = "TNumerRachunku")]
    [XmlInclude(typeof(TrTransfer.NumerRachunku))]
    public abstract class NumerRachunkuBase
    {
        [Disp(Name = "", Description = "", Typ = "", Editable = true)]
        public virtual bool HasIBAN { get; set; } = true;

        [Disp(Name = "IBAN", Description = "IBAN", Typ = "IBAN")]
        public virtual string IBAN { get; set; } = "";

        [Disp(Name = "Kraj", Description = "Kraj.", Typ = "TAdresKraj")]
        public virtual ValueDesc<string> Kraj { get; set; } = new ValueDesc<string>();

        [Disp(Name = "Numer rachunku", Description = "Numer rachunku.", Typ = "TNumerRachunku.NumerRachunku")]
        public virtual string Numer { get; set; } = "";

        /// <summary>
        /// Returns no XML object here, so callers get null for any derived type that does not
        /// override it.
        /// </summary>
        internal virtual object ToXmlNumerRachunku()
        {
            return null;
        }
    }

    [Disp(Name = "Adres", Description = "Adres.", Typ = "TAdres")]
    [XmlInclude(typeof(TrNotarialna.Adres))]
    [XmlInclude(typeof(TrNotarialna1.Adres))]
    [XmlInclude(typeof(TrNotarialna2.Adres))]
    public abstract class AdresBase
    {
        [Disp(Name = "Kraj", Description = "Kraj.", Typ = "TAdresKraj")]
        public virtual ValueDesc<string> Kraj { get; set; } = new ValueDesc<string>();

        [Disp(Name = "Miejscowość", Description = "Miejscowość.", Typ = "TAdresMiejscowosc")]
        public virtual string Miejscowosc { get; set; } = "";

        [Disp(Name = "Kod pocztowy Polski.", Description = "Kod pocztowy Polski.", Typ = "TAdresKodPL")]
        public virtual string KodPL { get; set; } = "";

        [Disp(Name = "Kod pocztowy nie Polski.", Description = "Kod pocztowy nie Polski.", Typ = "TAdresKod")]
        public virtual string Kod { get; set; } = "";

        [Disp(Name = "Ulica", Description = "Nazwa ulicy wraz z numerem domu/lokalu.", Typ = "TAdresUlica")]
        public virtual string Ulica { get; set; } = "";

        /// <summary>
        /// Has the same null default as ToXmlNumerRachunku. The return type is object, so using the
        /// result needs a cast to the expected XML address type.
        /// </summary>
        internal virtual object ToXmlAdres()
        {
            return null;
        }
    }
}
