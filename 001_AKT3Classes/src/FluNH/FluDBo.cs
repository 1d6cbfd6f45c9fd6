/*
 * Holds the Fluent configuration for one database, the NHibernate configuration built from it and
 * its session factory. All three are built at once in the constructors. The parameterless
 * constructor takes its connection settings from RepertoriumConfiguration, and the other
 * constructors take explicit values or a DBParameter. Every path goes through
 * FluDB.CreateFluentConfiguration, so its port and server defaults apply.
 */
using AKT3.Classes.Configuration;
using AKT3.DB;
using NHibernate;

namespace AKT3.Classes.FluNH
{
    public class FluDBo
    {
  
        public FluentNHibernate.Cfg.FluentConfiguration FluentConfiguration { get; set; }

        public NHibernate.Cfg.Configuration NHConfiguration
        {
            set;
            get;
        }

        public ISessionFactory SesionFactory
        {
            set;
            get;
        }

        public FluDBo() : this(RepertoriumConfiguration.IP, RepertoriumConfiguration.Baza, RepertoriumConfiguration.User, RepertoriumConfiguration.Haslo, RepertoriumConfiguration.Port)
        { }


        public FluDBo(string server, string dataBase, string user, string pass, int port)
        {
            // When the user name is empty, both the user and the password are replaced with the
            // built-in account, whatever password was passed in.
            if (user.Length == 0)
            {
                user = "akt3";
                pass = "<db-password>";
            }

            FluentConfiguration = FluDB.CreateFluentConfiguration(server, dataBase, user, pass, port);

            // Both are built from the same fluent builder. Exceptions here reach the caller, and
            // FluDB.NotarisFDB catches them.
            NHConfiguration = FluentConfiguration.BuildConfiguration();
            SesionFactory = FluentConfiguration.BuildSessionFactory();
        }

        public FluDBo(DBParameter dbPars)
        {
            // AutoLogin overwrites the credentials and the port on the DBParameter object itself,
            // so the caller sees the changed values afterwards.
            if (dbPars.AutoLogin)
            {
                dbPars.UserID = "akt3";
                dbPars.Password = "<db-password>";
                dbPars.Port = 3307;
            }

            FluentConfiguration = FluDB.CreateFluentConfiguration(dbPars.Server, dbPars.Database, dbPars.UserID, dbPars.Password, dbPars.Port);

            NHConfiguration = FluentConfiguration.BuildConfiguration();
            SesionFactory = FluentConfiguration.BuildSessionFactory();

        }

    }
}
