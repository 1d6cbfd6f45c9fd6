/*
 * Builds Fluent NHibernate setups for one MySQL database and keeps a single shared FluDBo that is
 * created only when first needed. CreateFluentConfiguration and CreateNHConfiguration build the
 * same connection string and the same list of class maps. They differ only in what they return:
 * the fluent builder itself, or the NHibernate configuration already built from it.
 * CreateSessionFactory chains on the fluent builder. NotarisFDB holds the static instance and
 * rebuilds it from the default FluDBo constructor whenever any part of it is missing.
 */
using FluentNHibernate;
using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using FluentNHibernate.Utils;
using NHibernate;
using NHibernate.Tool.hbm2ddl;
using AKT3.Classes.FluNH.Mappings;
using System;

namespace AKT3.Classes.FluNH
{
    public static class FluDB
    {
        static FluDBo notarisFDB;

        public static FluDBo NotarisFDB
        {
            get
            {
                // The check covers the instance and each of its three parts, so assigning null
                // through the setter makes the next read build a fresh default instance.
                if(notarisFDB == null || notarisFDB.FluentConfiguration == null || notarisFDB.NHConfiguration== null || notarisFDB.SesionFactory== null)
                {
                    try
                    {
                        // Any exception thrown while building the configuration or session factory
                        // is swallowed. The getter then returns null, and the next read tries
                        // again.
                        notarisFDB = new FluDBo();
                    }
                    catch (Exception) { notarisFDB = null; }
                }
                return notarisFDB;
            }
            set
            {
                notarisFDB = value;
            }
        }

        public static FluentConfiguration CreateFluentConfiguration(string server, string dataBase, string user, string pass, int port = 0)
        {
            // A port of zero or less falls back to 3307, so port 0 gives "Port=3307". An empty
            // server name becomes localhost.
            if (port <= 0) port = 3307;

            if (server.Length == 0) server = "localhost";

            // The two zero-datetime options tell the MySQL connector to turn all-zero dates into
            // DateTime.MinValue rather than fail when reading them.
            return Fluently.Configure()
 
                .Database(
                    MySQLConfiguration.Standard
                        .ConnectionString("Initial Catalog=" + dataBase + ";Password=" + pass + ";User ID=" + user + ";Server=" + server + ";Port="+ port.ToString() + ";Allow Zero Datetime=true;Convert Zero Datetime=true;")
                )
                .Mappings
                (m => m.FluentMappings
                    .Add<TercMap>()
                    .Add<KodUSMap>()
 
                    .Add<PlikMap>()
					.Add<ZestPCC2Map>()
					.Add<eDKodyGminMap>()
				    .Add<eDStatusMap>()
				    .Add<ZestSD2Map>()
				    .Add<RodzajMap>()		
                    .Add<CzynnoscRodzajMap>()
                    .Add<NumerWydzialuKWMap>()
                    .Add<UslugodawcaMap>()
                    .Add<ZestJpkMap>()
                    .Add<ZestJpkFaMap>()
                    .Add<ZestJpkVatXmlMap>()
                );
        }

        /// <summary>
        /// Uses the same defaults and mappings as CreateFluentConfiguration, but the port has no
        /// default value. Keep both mapping lists in step.
        /// </summary>
        public static NHibernate.Cfg.Configuration CreateNHConfiguration(string server, string dataBase, string user, string pass, int port)
        {

            if (port <= 0) port = 3307;

            if (server.Length == 0) server = "localhost";

            return Fluently.Configure()

               .Database(
                   MySQLConfiguration.Standard
                       .ConnectionString("Initial Catalog=" + dataBase + ";Password=" + pass + ";User ID=" + user + ";Server=" + server + ";Port=" + port.ToString() + ";Allow Zero Datetime=true;Convert Zero Datetime=true;")
               )
               .Mappings
               (m => m.FluentMappings
                   .Add<TercMap>()
                   .Add<KodUSMap>()

                    .Add<PlikMap>()
					.Add<ZestPCC2Map>()
					.Add<eDKodyGminMap>()
				    .Add<eDStatusMap>()
				    .Add<ZestSD2Map>()
				    .Add<RodzajMap>()		
                    .Add<CzynnoscRodzajMap>()
                    .Add<NumerWydzialuKWMap>()
                    .Add<UslugodawcaMap>()
                    .Add<ZestJpkMap>()
                    .Add<ZestJpkFaMap>()
                    .Add<ZestJpkVatXmlMap>()
               )
               .BuildConfiguration();
        }

        /// <summary>
        /// Each call builds a new factory; nothing is cached here, unlike NotarisFDB.
        /// </summary>
        public static ISessionFactory CreateSessionFactory(string server, string dataBase, string user, string pass, int port)
        {
            return CreateFluentConfiguration(server, dataBase, user, pass, port).BuildSessionFactory();
        }

        public static void GenerateTableSchema()
        {
        }
    }
}
