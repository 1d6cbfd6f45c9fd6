/*
 * Maps ZestJpkVatXml to the table zestjpkvatxml: its key, the service-provider id, the period type
 * and dates, the correction flag, the net and tax amounts, the XML settings text and the id of the
 * linked file. The not-null columns carry database defaults, empty text or 0, so schema generation
 * gives them a value when an insert leaves them out.
 */
using AKT3.Classes.FluNH.Entities;
using System;
using FluentNHibernate.Mapping;

namespace AKT3.Classes.FluNH.Mappings
{
    public class ZestJpkVatXmlMap : ClassMap<ZestJpkVatXml>
    {

        public ZestJpkVatXmlMap()
        {
            this.Table("zestjpkvatxml");

            // No generator is chosen for the key, only a column default of 0.
            this.Id(x => x.IdZestJpkVatXml)
                .Column("ID_ZestJpkVatXml")
                .Length(20)
                .Default("0") ;

            this.Map(x => x.IdUslugodawcy)
                .Column("id_uslugodawcy")
                .Length(20);

            // Uwagi and Tworca are not nullable, with an empty-string default and limits of 100
            // and 30 characters.
            this.Map(x => x.Uwagi)
               .Column("uwagi")
               .Length(100)
               .Default("")
               .Not.Nullable();

            this.Map(x => x.Tworca)
                .Column("tworca")
                .Length(30)
                .Default("")
                .Not.Nullable();

            this.Map(x => x.TypZakresu)
                .Column("typZakresu")
                .Length(4);

            // DataOd and DataDo are forced to the SQL type DateTime rather than a type inferred
            // from the property.
            this.Map(x => x.DataOd)
                .Column("dataOd")
                .CustomSqlType("DateTime");

            this.Map(x => x.DataDo)
                .Column("dataDo")
                .CustomSqlType("DateTime");

            this.Map(x => x.Korekta)
                .Column("korekta")
                .Length(1);

            // Netto and Podatek must not be null and default to 0.
            this.Map(x => x.Netto)
                .Column("netto")
                .Not.Nullable()
                .Default("0");
			this.Map(x => x.Podatek)
			    .Column("podatek")
			    .Not.Nullable()
			    .Default("0");

            this.Map(x => x.InneUstawieniaXML)
                .Column("inneUstawieniaXML")
                .Default("")
                .Not.Nullable();

            // The property IdPlik is stored in the column plikid.
            this.Map(x => x.IdPlik)
                .Column("plikid")
                .Length(20)
                .Not.Nullable()
                .Default("0");
        }
    }
}
