/*
 * Maps CzynnoscRodzaj to the table powiazanie_czynnosc_rodzaj, where each row links one
 * id_czynnosci to one id_rodzaju and has a boolean flag and an optional date.
 */
using AKT3.Classes.FluNH.Entities;
using System;
using FluentNHibernate.Mapping;

namespace AKT3.Classes.FluNH.Mappings
{
    public class CzynnoscRodzajMap : ClassMap<CzynnoscRodzaj>
    {
        public CzynnoscRodzajMap()
        {
            Table("powiazanie_czynnosc_rodzaj");

            // NHibernate's increment generator works out the next key from the highest existing id
            // in this process, not from the database.
            Id(x => x.IdPowiazania)
                .Column("id_powiazania")
                .Length(20).GeneratedBy.Increment();

            Map(x => x.IdCzynnosci)
                .Column("id_czynnosci")
                .Length(20)
                .Default("0");

            Map(x => x.IdRodzaju)
                .Column("id_rodzaju")
                .Length(20)
                .Default("0");

            // Stored through NHibernate's BooleanType, with a column default of 0, meaning false.
            Map(x => x.CzyNadrzedny)
                .Column("czy_nadrzedny")
                .CustomType<NHibernate.Type.BooleanType>()
                .Default("0");

            // The SQL type makes the date column nullable and gives it no default value.
            Map(x => x.DataPrzekazania)
                .Column("DataPrzekazania")
                .CustomSqlType("Date NULL")

                .Default(null);
        }
    }
}
