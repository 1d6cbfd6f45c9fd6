/*
 * Fluent NHibernate maps that bind the entity classes to tables. Table names the table, Id names
 * the key column, and Map binds a property to the column of the same name by default. The one-line
 * maps give only a key, so sessions can load or reference those rows but read no other column.
 */
using AKT3.Classes.FluNH.Entities;
using FluentNHibernate.Mapping;

namespace AKT3.Classes.FluNH.Mappings
{
    // Mapy tabel, które FluDB rejestruje obok CzynnoscRodzajMap i ZestJpkVatXmlMap; nazwy tabel i
    // kluczy jak w klasach XPO tych samych tabel (XPO.Database).

    public class TercMap : ClassMap<Terc>
    {
        public TercMap()
        {
            Table("terc");
            Id(x => x.Id).Column("OID");
            // Length sets the column size NHibernate uses for generated schema and string
            // parameters: Kod is at most 7 characters and NazwaIdx at most 255.
            Map(x => x.Kod).Length(7);
            Map(x => x.NazwaIdx).Length(255);
        }
    }

    public class UslugodawcaMap : ClassMap<Uslugodawca>
    {
        public UslugodawcaMap()
        {
            Table("uslugodawca");
            Id(x => x.Id).Column("id_uslugodawcy");
            Map(x => x.IdString).Length(20);
            Map(x => x.Nazwisko).Length(100);
        }
    }

    public class KodUSMap : ClassMap<KodUS> { public KodUSMap() { Table("kodus"); Id(x => x.Id).Column("OID"); } }

    public class PlikMap : ClassMap<Plik> { public PlikMap() { Table("plik"); Id(x => x.Id).Column("OID"); } }

    public class ZestPCC2Map : ClassMap<ZestPCC2> { public ZestPCC2Map() { Table("zestpcc2"); Id(x => x.Id).Column("OID"); } }

    public class eDKodyGminMap : ClassMap<eDKodyGmin> { public eDKodyGminMap() { Table("edkodygmin"); Id(x => x.Id).Column("OID"); } }

    public class eDStatusMap : ClassMap<eDStatus> { public eDStatusMap() { Table("edstatus_deklaracji"); Id(x => x.Id).Column("OID"); } }

    public class ZestSD2Map : ClassMap<ZestSD2> { public ZestSD2Map() { Table("zestsd2"); Id(x => x.Id).Column("OID"); } }

    public class RodzajMap : ClassMap<Rodzaj> { public RodzajMap() { Table("rodzaj"); Id(x => x.Id).Column("OID"); } }

    public class NumerWydzialuKWMap : ClassMap<NumerWydzialuKW> { public NumerWydzialuKWMap() { Table("numerwydzialukw"); Id(x => x.Id).Column("OID"); } }

    /// <summary>
    /// Unlike the OID-keyed maps above, ZestJpk and ZestJpkFa use their own ID_ key columns and
    /// long ids.
    /// </summary>
    public class ZestJpkMap : ClassMap<ZestJpk> { public ZestJpkMap() { Table("zestjpk"); Id(x => x.Id).Column("ID_ZestJpk"); } }

    public class ZestJpkFaMap : ClassMap<ZestJpkFa> { public ZestJpkFaMap() { Table("zestjpkfa"); Id(x => x.Id).Column("ID_ZestJpkFa"); } }
}
