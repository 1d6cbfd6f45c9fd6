// Stand-in for DevExpress XPO (see DevExpress.csproj): the process-wide defaults and the data
// layers that sessions work on.
using System;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public interface IDataLayer { }

    internal interface IStoreLayer
    {
        SqlDataStore Store { get; }
    }

    /// <summary>
    /// Makes tables when a class is first used.
    /// </summary>
    internal sealed class SimpleDataLayer : IDataLayer, IStoreLayer
    {
        internal SimpleDataLayer(IDataStore provider)
        {
            Store = (SqlDataStore)provider;
        }

        public SqlDataStore Store { get; }
    }

    /// <summary>
    /// Every session has a connection of its own. The tables of the dictionary's classes are made
    /// at once (as AutoCreateOption allows), those of other classes when they are first used.
    /// </summary>
    public sealed class ThreadSafeDataLayer : IDataLayer, IStoreLayer
    {
        public ThreadSafeDataLayer(ReflectionDictionary dictionary, IDataStore provider)
        {
            Store = (SqlDataStore)provider;
            if (provider.AutoCreateOption == AutoCreateOption.DatabaseAndSchema)
                foreach (XPClassInfo ci in dictionary.Classes)
                    Store.UpdateSchema(ci);
        }

        SqlDataStore IStoreLayer.Store => Store;
        internal SqlDataStore Store { get; }
    }

    public static class XpoDefault
    {
        static Session session;

        public static IDataLayer DataLayer { get; set; }

        /// <summary>
        /// A session on DataLayer, made when first asked for after being cleared.
        /// </summary>
        public static Session Session
        {
            get { return session ?? (session = new Session()); }
            set { session = value; }
        }

        public static ReflectionDictionary Dictionary { get; } = new ReflectionDictionary();

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(GetConnectionProvider(connectionString, autoCreateOption));
        }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new SqlDataStore(connectionString, autoCreateOption);
        }

        /// <summary>
        /// The provider holds no connection (each session opens and closes its own), so there is
        /// nothing to dispose.
        /// </summary>
        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            objectsToDisposeOnDisconnect = new IDisposable[0];
            return GetConnectionProvider(connectionString, autoCreateOption);
        }
    }
}
