/*
 * Plain entity classes that NHibernate fills from rows of the Notaris database. Each mapped
 * property gets its column through a ClassMap, so a property added here without a matching Map
 * entry is never loaded or saved. Id keys are long on Uslugodawca, ZestJpk and ZestJpkFa and int
 * on the other single-key classes.
 */
using System;

namespace AKT3.Classes.FluNH.Entities
{
    // Wiersze tabel bazy Notaris, które FluDB mapuje (Mappings); właściwości virtual dla NHibernate.
    // Tabele bez opisanych tu kolumn mają tylko klucz.

    public class CzynnoscRodzaj
    {
        /// <summary>
        /// Related rows are held as bare long ids, not object references, so loading one of these
        /// rows loads nothing else.
        /// </summary>
        public virtual long IdPowiazania { get; set; }
        public virtual long IdCzynnosci { get; set; }
        public virtual long IdRodzaju { get; set; }
        public virtual bool CzyNadrzedny { get; set; }
        /// <summary>
        /// Nullable, so a row without this date holds null instead of a default DateTime.
        /// </summary>
        public virtual DateTime? DataPrzekazania { get; set; }
    }

    /// <summary>
    /// Zestawienie JPK_VAT zapisane jako XML: okres, kwoty i plik wyniku.
    /// </summary>
    public class ZestJpkVatXml
    {
        public virtual long IdZestJpkVatXml { get; set; }
        public virtual long IdUslugodawcy { get; set; }
        /// <summary>
        /// Uwagi, Tworca and InneUstawieniaXML start as empty strings, so a new object saved
        /// without them stores empty text. TypZakresu has no default and stays null until set.
        /// </summary>
        public virtual string Uwagi { get; set; } = "";
        public virtual string Tworca { get; set; } = "";
        public virtual string TypZakresu { get; set; }
        public virtual DateTime DataOd { get; set; }
        public virtual DateTime DataDo { get; set; }
        public virtual bool Korekta { get; set; }
        public virtual decimal Netto { get; set; }
        public virtual decimal Podatek { get; set; }
        public virtual string InneUstawieniaXML { get; set; } = "";
        public virtual long IdPlik { get; set; }
    }

    public class Terc
    {
        public virtual int Id { get; set; }
        public virtual string Kod { get; set; }
        public virtual string NazwaIdx { get; set; }
    }

    public class Uslugodawca
    {
        public virtual long Id { get; set; }
        public virtual string IdString { get; set; }
        public virtual string Nazwisko { get; set; }
    }

    public class KodUS { public virtual int Id { get; set; } }

    public class Plik { public virtual int Id { get; set; } }

    public class ZestPCC2 { public virtual int Id { get; set; } }

    public class eDKodyGmin { public virtual int Id { get; set; } }

    public class eDStatus { public virtual int Id { get; set; } }

    public class ZestSD2 { public virtual int Id { get; set; } }

    public class Rodzaj { public virtual int Id { get; set; } }

    public class NumerWydzialuKW { public virtual int Id { get; set; } }

    public class ZestJpk { public virtual long Id { get; set; } }

    public class ZestJpkFa { public virtual long Id { get; set; } }
}
