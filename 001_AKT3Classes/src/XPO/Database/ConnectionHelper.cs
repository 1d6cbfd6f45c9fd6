using AKT3.Classes.XPO.Database;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Metadata;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Security.Policy;

namespace AKT3.Classes.XPO.Database
{
    /// <summary>
    /// Sets up the process-wide XPO data layer against MySQL.
    /// </summary>
    public static class ConnectionHelper
    {
        /// <summary>
        /// Shared by every connect and provider method below.
        /// </summary>
        public const string ConnectionString = "XpoProvider=MySql;server=\"127.0.0.1\";user id=akt3; password=YOUR_PASSWORD; database=akt31;persist security info=true;CharSet=utf8;port=\"3307\";";

        // initialize this array using the project wizard or manually
        static readonly Type[] persistentTypes = {
            typeof(XPCzynnosc),
            typeof(XPFaktura),
            typeof(XPAutotext),
            typeof(XPBaza_wspolnych_dokumentow),
            typeof(XPDane_karty_notariusza),
            typeof(XPEdkodygmin),
            typeof(XPEdstatus_deklaracji),
            typeof(XPInformacja),
            typeof(XPKarta_transakcji),
            typeof(XPKlient),
            typeof(XPKlient_archiwum),
            typeof(XPKodus),
            typeof(XPKpkw),
            typeof(XPKpkw_wiersz),
            typeof(XPKurs_euro),
            typeof(XPEdytorListaOplat),
            typeof(XPEdytorListaOplatWiersz),
            typeof(XPNaglowek),
            typeof(XPNumerwydzialukw),
            typeof(XPOplata),
            typeof(XPOsoba_giif),
            typeof(XPOstatnie_id),
            typeof(XPP_xtb_klient),
            typeof(XPPlatnosc),
            typeof(XPPlik),
            typeof(XPPodatekStawki),
            typeof(XPPowiazanie_czynnosc_dokument),
            typeof(XPFakturaWiersz),
            typeof(XPCzynnoscKlientArchiwum),
            typeof(XPPowiazanie_czynnosc_poprawka),
            typeof(XPPowiazanie_czynnosc_rodzaj),
            typeof(XPCzynnoscWypis),
            typeof(XPPrzelew),
            typeof(XPRodzaj),
            typeof(XPRodzaj_klienta),
            typeof(XPStopka),
            typeof(XPSzablon),
            typeof(XPTekst),
            typeof(XPTerc),
            typeof(XPUlic),
            typeof(XPSimc),
            typeof(XPSimcRodz),
            typeof(XPUslugodawca),
            typeof(XPUstawienia_ini),
            typeof(XPZalacznik),
            typeof(XPZestpcc2),
            typeof(XPZestsd2),
            typeof(XPZestJpkVatXml),
        };


        /// <summary>
        /// do watków dobrze użyć opcji: threadSafe = true, 
        /// bo MySql robi jakieś porąbane rzeczy i nie działa normalna sesja w wątkach  NotarisXDB.Sesion()
        /// </summary>
        /// <param name="autoCreateOption"></param>
        /// <param name="threadSafe"></param>
        public static void Connect(AutoCreateOption autoCreateOption, bool threadSafe = false)
        {

            // The thread-safe layer needs the schema dictionary built up front from
            // persistentTypes. Types missing from that array are unknown to it.
            if (threadSafe)
            {// Create a new provider using an existing connection string
                IDataStore provider = XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption);

                // Create the dictionary
                ReflectionDictionary dict = new ReflectionDictionary();

                // Builds the class metadata now so that threads do not build it concurrently.
                dict.GetDataStoreSchema(persistentTypes);
                // Assign a new ThreadSafeDataLayer to XpoDefault.DataLayer
                XpoDefault.DataLayer = new ThreadSafeDataLayer(dict, provider);
            }
            else
            {
                // The default layer is not thread-safe; see the summary above.
                XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
            }

            // Clears the default session so that later sessions bind to the new data layer.
            XpoDefault.Session = null;
        }

        /// <summary>
        /// Nie używane w AKT3 ale w pochodnych programach.
        /// Wykorzystywane do uzyskania innej konfiguracji programu dla nowej DB
        /// Źródło pochodzanie z kodu ObjectStore, który tworzy nowe DB.
        /// poszukaj GetConnectionProvider(ConnectionString, AutoCreateOption.SchemaAlreadyExists. Tam się pojawia ObjectStore
        /// </summary>
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption) {
            // Returns a raw provider without replacing XpoDefault.DataLayer.
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption);
        }
        /// <summary>
        /// Nie używane w AKT3 ale w pochodnych programach.
        /// Wykorzystywane do uzyskania innej konfiguracji programu dla nowej DB
        /// Źródło pochodzanie z kodu ObjectStore, który tworzy nowe DB.
        /// poszukaj GetConnectionProvider(ConnectionString, AutoCreateOption.SchemaAlreadyExists. Tam się pojawia ObjectStore
        /// </summary>
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption,
            out IDisposable[] objectsToDisposeOnDisconnect) {
            // The caller must dispose the returned objects when disconnecting.
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
        }        /// <summary>
        /// Nie używane w AKT3 ale w pochodnych programach.
        /// Wykorzystywane do uzyskania innej konfiguracji programu dla nowej DB
        /// Źródło pochodzanie z kodu ObjectStore, który tworzy nowe DB.
        /// poszukaj GetConnectionProvider(ConnectionString, AutoCreateOption.SchemaAlreadyExists. Tam się pojawia ObjectStore
        /// </summary>
        public static IDataLayer GetDataLayer(AutoCreateOption autoCreateOption) {
            // Returns a separate layer; XpoDefault is left unchanged.
            return XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
        }
    }
}
