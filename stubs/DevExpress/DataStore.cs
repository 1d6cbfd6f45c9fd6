// Stand-in for DevExpress XPO (see DevExpress.csproj): the database behind a connection string.
// The string's XpoProvider picks the client: MySql (MariaDB/MySQL) through MySql.Data, Postgres
// through Npgsql; the other settings go to that client as they are.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Metadata;
using MySql.Data.MySqlClient;
using Npgsql;

namespace DevExpress.Xpo.DB
{
    /// <summary>
    /// DatabaseAndSchema creates a missing database, tables and columns; SchemaAlreadyExists
    /// creates nothing and refuses a class whose table or columns are missing.
    /// </summary>
    public enum AutoCreateOption
    {
        /// <summary>
        /// Only two of DevExpress's AutoCreateOption values exist in this stub; None and
        /// SchemaOnly, which XPO also has, are missing.
        /// </summary>
        DatabaseAndSchema,
        SchemaAlreadyExists
    }

    public enum SortingDirection
    {
        Ascending,
        Descending
    }

    /// <summary>
    /// A database reached through one connection string (XpoDefault.GetConnectionProvider).
    /// </summary>
    public interface IDataStore
    {
        /// <summary>
        /// This is the only member in this stub; DevExpress's IDataStore also declares SelectData,
        /// ModifyData and UpdateSchema, which this interface lacks.
        /// </summary>
        AutoCreateOption AutoCreateOption { get; }
    }

    internal sealed class SqlDataStore : IDataStore
    {
        readonly string connectionString;
        readonly HashSet<XPClassInfo> checkedClasses = new HashSet<XPClassInfo>();

        internal SqlDataStore(string xpoConnectionString, AutoCreateOption autoCreateOption)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = xpoConnectionString };
            string provider = b.TryGetValue("XpoProvider", out object p) ? (string)p : "";
            // Only the MySql and Postgres providers are accepted; any other XpoProvider value that
            // DevExpress supports, such as MSSqlServer, throws ArgumentException here.
            if (provider != "MySql" && provider != "Postgres")
                throw new ArgumentException("Unknown XpoProvider: " + provider);
            Postgres = provider == "Postgres";
            b.Remove("XpoProvider");
            connectionString = b.ConnectionString;
            AutoCreateOption = autoCreateOption;
            if (autoCreateOption == AutoCreateOption.DatabaseAndSchema)
                CreateDatabaseIfMissing();
        }

        public AutoCreateOption AutoCreateOption { get; }
        internal bool Postgres { get; }

        internal DbConnection Open(string cs = null)
        {
            DbConnection c = Postgres ? (DbConnection)new NpgsqlConnection(cs ?? connectionString) : new MySqlConnection(cs ?? connectionString);
            try
            {
                c.Open();
                return c;
            }
            catch (Exception e)
            {
                c.Dispose();
                var b = new DbConnectionStringBuilder { ConnectionString = cs ?? connectionString };
                b.Remove("Password");
                throw new UnableToOpenDatabaseException(b.ConnectionString, e);
            }
        }

        void CreateDatabaseIfMissing()
        {
            try
            {
                Open().Dispose();
            }
            catch (UnableToOpenDatabaseException e) when ((e.InnerException as MySqlException)?.Number == 1049
                || (e.InnerException as PostgresException)?.SqlState == "3D000")
            {
                var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
                string database = (string)b["Database"];
                if (Postgres) b["Database"] = "postgres"; else b.Remove("Database");
                using (DbConnection c = Open(b.ConnectionString))
                    Execute(c, "CREATE DATABASE " + Quote(database));
            }
        }

        internal string Quote(string name)
        {
            return Postgres ? "\"" + name + "\"" : "`" + name + "`";
        }

        /// <summary>
        /// Once per class: makes its table or its missing columns, as AutoCreateOption allows.
        /// Runs on a connection of its own, outside the sessions' transactions.
        /// </summary>
        internal void UpdateSchema(XPClassInfo ci)
        {
            lock (checkedClasses)
            {
                if (checkedClasses.Contains(ci))
                    return;
                using (DbConnection c = Open())
                {
                    var existing = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    using (DbCommand cmd = Command(c, "SELECT column_name FROM information_schema.columns WHERE table_schema = "
                        + (Postgres ? "current_schema()" : "DATABASE()") + " AND table_name = @p0", ci.TableName))
                    using (DbDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                            existing.Add(r.GetString(0));
                    List<XPMemberInfo> missing = ci.Members.Where(m => !existing.Contains(m.MappingField)).ToList();
                    if (missing.Count > 0 && AutoCreateOption == AutoCreateOption.SchemaAlreadyExists)
                        throw new SchemaCorrectionNeededException(ci.TableName + ": " + string.Join(", ", missing.Select(m => m.MappingField)));
                    if (existing.Count == 0)
                    {
                        Execute(c, "CREATE TABLE " + Quote(ci.TableName) + " (" + string.Join(", ", ci.Members.Select(Column)) + ")");
                        foreach (XPMemberInfo m in ci.Members.Where(m => m.IndexName != null))
                            Execute(c, "CREATE INDEX " + Quote(m.IndexName) + " ON " + Quote(ci.TableName) + " (" + Quote(m.MappingField) + ")");
                    }
                    else
                        foreach (XPMemberInfo m in missing)
                            Execute(c, "ALTER TABLE " + Quote(ci.TableName) + " ADD " + Column(m));
                }
                checkedClasses.Add(ci);
            }
        }

        string Column(XPMemberInfo m)
        {
            string name = Quote(m.MappingField) + " ";
            if (m.IsKey && m.IsAutoGenerated)
                return name + (Postgres ? (m.ValueType == typeof(long) ? "BIGSERIAL" : "SERIAL") + " PRIMARY KEY"
                    : (m.ValueType == typeof(long) ? "BIGINT" : "INT") + " NOT NULL AUTO_INCREMENT PRIMARY KEY");
            return name + ColumnType(m) + (m.IsKey ? " NOT NULL PRIMARY KEY" : " NULL");
        }

        string ColumnType(XPMemberInfo m)
        {
            if (m.DbType != null)
                return m.DbType;
            Type t = m.IsReference ? XPClassInfo.Get(m.ValueType).Key.ValueType : m.ValueType;
            if (t.IsEnum || t == typeof(int)) return Postgres ? "INTEGER" : "INT";
            if (t == typeof(long)) return "BIGINT";
            if (t == typeof(short)) return "SMALLINT";
            if (t == typeof(bool)) return Postgres ? "BOOLEAN" : "BIT(1)";
            if (t == typeof(decimal)) return Postgres ? "NUMERIC(28,8)" : "DECIMAL(28,8)";
            if (t == typeof(double)) return Postgres ? "DOUBLE PRECISION" : "DOUBLE";
            if (t == typeof(DateTime)) return Postgres ? "TIMESTAMP" : "DATETIME";
            if (t == typeof(byte[])) return Postgres ? "BYTEA" : "LONGBLOB";
            if (t == typeof(string)) return m.Size > 0 ? "VARCHAR(" + m.Size + ")" : Postgres ? "TEXT" : "LONGTEXT";
            throw new NotSupportedException("No column type for " + t.FullName);
        }

        /// <summary>
        /// A command with its values as parameters @p0, @p1 …
        /// </summary>
        internal DbCommand Command(DbConnection c, string sql, params object[] args)
        {
            DbCommand cmd = c.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = ToDb(args[i]);
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        object ToDb(object value)
        {
            switch (value)
            {
                case null: return DBNull.Value;
                case Enum e: return Convert.ToInt32(e);
                case bool b when !Postgres: return b ? 1 : 0;
                case DateTime d when d == DateTime.MinValue: return DBNull.Value;
                default: return value;
            }
        }

        void Execute(DbConnection c, string sql)
        {
            using (DbCommand cmd = Command(c, sql))
                cmd.ExecuteNonQuery();
        }
    }
}

namespace DevExpress.Xpo.DB.Exceptions
{
    /// <summary>
    /// The connection could not be opened; the message names the connection without password.
    /// </summary>
    public class UnableToOpenDatabaseException : Exception
    {
        public UnableToOpenDatabaseException(string connection, Exception innerException)
            : base("Unable to open database (" + connection + "): " + innerException.Message, innerException) { }
    }

    /// <summary>
    /// A table or columns are missing and AutoCreateOption.SchemaAlreadyExists forbids making them.
    /// </summary>
    public class SchemaCorrectionNeededException : Exception
    {
        public SchemaCorrectionNeededException(string missing) : base("Missing in the database: " + missing) { }
    }
}
