// Stand-in for DevExpress XPO (see DevExpress.csproj): the session that loads, saves, deletes and
// reloads rows as objects, and the base classes of the persistent objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>
    /// Works on one connection of its data layer (the given one, else XpoDefault.DataLayer),
    /// opened on first use. Each Save writes its row at once, inside the open transaction if any.
    /// Every query makes new objects from the rows it reads.
    /// </summary>
    public class Session : IDisposable
    {
        DbConnection connection;
        DbTransaction transaction;

        public Session() { }

        public Session(IDataLayer layer)
        {
            DataLayer = layer;
        }

        public string ConnectionString { get; set; }
        public IDataLayer DataLayer { get; private set; }
        public bool IsConnected => connection?.State == ConnectionState.Open;
        public bool InTransaction => transaction != null;
        internal bool IsObjectLoading { get; private set; }

        SqlDataStore Store => ((IStoreLayer)(DataLayer ?? (DataLayer = XpoDefault.DataLayer)
            ?? throw new InvalidOperationException("No data layer: set XpoDefault.DataLayer or call Connect"))).Store;

        public void Connect(IDataLayer layer)
        {
            DataLayer = layer;
            Connection();
        }

        DbConnection Connection()
        {
            return connection ?? (connection = Store.Open());
        }

        public void BeginTransaction()
        {
            if (transaction != null)
                throw new InvalidOperationException("A transaction is already open");
            transaction = Connection().BeginTransaction();
        }

        public void CommitTransaction()
        {
            using (DbTransaction t = transaction)
            {
                transaction = null;
                t.Commit();
            }
        }

        public void RollbackTransaction()
        {
            using (DbTransaction t = transaction)
            {
                transaction = null;
                t.Rollback();
            }
        }

        DbCommand Command(string sql, IList<object> args)
        {
            DbCommand cmd = Store.Command(Connection(), sql, args.ToArray());
            cmd.Transaction = transaction;
            return cmd;
        }

        public int ExecuteNonQuery(string sql)
        {
            using (DbCommand cmd = Command(sql, new object[0]))
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar(string sql)
        {
            using (DbCommand cmd = Command(sql, new object[0]))
                return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Makes the tables of the given classes or their missing columns, as AutoCreateOption allows.
        /// </summary>
        public void UpdateSchema(params Type[] types)
        {
            foreach (Type t in types)
                Store.UpdateSchema(XPClassInfo.Get(t));
        }

        public T FindObject<T>(CriteriaOperator criteria)
        {
            return (T)Select(XPClassInfo.Get(typeof(T)), criteria, null, 0, 1).FirstOrDefault();
        }

        public T GetObjectByKey<T>(object key)
        {
            return (T)GetObjectByKey(typeof(T), key);
        }

        /// <summary>
        /// Each call reads the row again and makes another object, so two calls with one key give
        /// two distinct instances; XPO's Session instead keeps an identity map and returns the
        /// instance it already holds for that key.
        /// </summary>
        public object GetObjectByKey(Type classType, object key)
        {
            XPClassInfo ci = XPClassInfo.Get(classType);
            return Select(ci, new BinaryOperator(ci.Key.Name, key), null, 0, 1).FirstOrDefault();
        }

        public object GetKeyValue(object theObject)
        {
            return XPClassInfo.Get(theObject.GetType()).Key.Property.GetValue(theObject);
        }

        /// <summary>
        /// The value of expression (e.g. "Count()") over the rows of T that criteria selects.
        /// </summary>
        public object Evaluate<T>(CriteriaOperator expression, CriteriaOperator criteria)
        {
            XPClassInfo ci = XPClassInfo.Get(typeof(T));
            Store.UpdateSchema(ci);
            var args = new List<object>();
            var sql = new StringBuilder("SELECT ").Append(expression.ToSql(Context(ci, args)))
                .Append(" FROM ").Append(Store.Quote(ci.TableName));
            Where(sql, ci, criteria, args);
            using (DbCommand cmd = Command(sql.ToString(), args))
                return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Saves all objects in one transaction (the caller's, if one is open).
        /// </summary>
        public void Save(ICollection objects)
        {
            bool own = !InTransaction;
            if (own)
                BeginTransaction();
            try
            {
                foreach (XPBaseObject o in objects)
                    SaveObject(o);
                if (own)
                    CommitTransaction();
            }
            catch
            {
                if (own)
                    RollbackTransaction();
                throw;
            }
        }

        SqlContext Context(XPClassInfo ci, List<object> args)
        {
            return new SqlContext(ci, Store.Postgres, Store.Quote, args, v => v is XPBaseObject o ? GetKeyValue(o) : v);
        }

        void Where(StringBuilder sql, XPClassInfo ci, CriteriaOperator criteria, List<object> args)
        {
            if (!ReferenceEquals(criteria, null))
                sql.Append(" WHERE ").Append(criteria.ToSql(Context(ci, args)));
        }

        internal List<object> Select(XPClassInfo ci, CriteriaOperator criteria, IList<SortProperty> sorting, int skip, int top)
        {
            Store.UpdateSchema(ci);
            var args = new List<object>();
            var sql = new StringBuilder("SELECT ").Append(string.Join(", ", ci.Members.Select(m => Store.Quote(m.MappingField))))
                .Append(" FROM ").Append(Store.Quote(ci.TableName));
            Where(sql, ci, criteria, args);
            if (sorting?.Count > 0)
                sql.Append(" ORDER BY ").Append(string.Join(", ", sorting.Select(s => Store.Quote(ci.GetMember(s.PropertyName).MappingField)
                    + (s.Direction == SortingDirection.Descending ? " DESC" : ""))));
            if (top > 0)
                sql.Append(" LIMIT ").Append(top).Append(" OFFSET ").Append(skip);
            // All rows are read before any object is made, since making one may read its references.
            var rows = new List<object[]>();
            using (DbCommand cmd = Command(sql.ToString(), args))
            using (DbDataReader r = cmd.ExecuteReader())
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    r.GetValues(row);
                    rows.Add(row);
                }
            return rows.Select(row => Materialize(ci, row)).ToList();
        }

        object Materialize(XPClassInfo ci, object[] row)
        {
            XPBaseObject o;
            IsObjectLoading = true;
            try
            {
                o = (XPBaseObject)Activator.CreateInstance(ci.ClassType, this);
            }
            finally
            {
                IsObjectLoading = false;
            }
            Fill(ci, o, row);
            return o;
        }

        void Fill(XPClassInfo ci, XPBaseObject o, object[] row)
        {
            for (int i = 0; i < row.Length; i++)
                ci.Members[i].Load(o, row[i]);
            o.IsNewObject = false;
        }

        /// <summary>
        /// Inserts a new object (taking the key the database gave it) or updates a stored one.
        /// Referenced objects not yet stored are saved first.
        /// </summary>
        internal void SaveObject(XPBaseObject o)
        {
            XPClassInfo ci = XPClassInfo.Get(o.GetType());
            Store.UpdateSchema(ci);
            foreach (XPMemberInfo m in ci.Members.Where(m => m.IsReference))
                if (m.GetValue(o) is XPBaseObject r && r.IsNewObject && r != o)
                    SaveObject(r);
            var args = new List<object>();
            string Value(XPMemberInfo m)
            {
                args.Add(m.GetValue(o) is XPBaseObject r ? GetKeyValue(r) : m.GetValue(o));
                return "@p" + (args.Count - 1);
            }
            string table = Store.Quote(ci.TableName);
            string key = Store.Quote(ci.Key.MappingField);
            if (o.IsNewObject)
            {
                List<XPMemberInfo> ms = ci.Members.Where(m => !(m.IsKey && m.IsAutoGenerated)).ToList();
                string sql = "INSERT INTO " + table + (ms.Count == 0 ? (Store.Postgres ? " DEFAULT VALUES" : " () VALUES ()")
                    : " (" + string.Join(", ", ms.Select(m => Store.Quote(m.MappingField))) + ") VALUES (" + string.Join(", ", ms.Select(Value)) + ")");
                if (ci.Key.IsAutoGenerated && Store.Postgres)
                    sql += " RETURNING " + key;
                object newKey;
                using (DbCommand cmd = Command(sql, args))
                    newKey = ci.Key.IsAutoGenerated && Store.Postgres ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
                if (ci.Key.IsAutoGenerated)
                {
                    if (!Store.Postgres)
                        newKey = ExecuteScalar("SELECT LAST_INSERT_ID()");
                    ci.Key.Property.SetValue(o, Convert.ChangeType(newKey, ci.Key.ValueType));
                }
                o.IsNewObject = false;
            }
            else if (ci.Members.Count > 1)
            {
                // No concurrency check is made here; XPO's XPObject also compares
                // OptimisticLockField in the update and throws a LockingException when the stored
                // row has changed.
                string sql = "UPDATE " + table + " SET " + string.Join(", ", ci.Members.Skip(1).Select(m => Store.Quote(m.MappingField) + " = " + Value(m)))
                    + " WHERE " + key + " = " + Value(ci.Key);
                using (DbCommand cmd = Command(sql, args))
                    cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The row is always removed here; XPO's XPObject uses deferred deletion by default,
        /// marking the row through its GCRecord column instead of removing it.
        /// </summary>
        internal void DeleteObject(XPBaseObject o)
        {
            XPClassInfo ci = XPClassInfo.Get(o.GetType());
            if (o.IsNewObject)
                return;
            using (DbCommand cmd = Command("DELETE FROM " + Store.Quote(ci.TableName) + " WHERE " + Store.Quote(ci.Key.MappingField) + " = @p0",
                new[] { GetKeyValue(o) }))
                cmd.ExecuteNonQuery();
            o.IsNewObject = true;
        }

        /// <summary>
        /// Reads the object's row again; the members take the stored values.
        /// </summary>
        internal void ReloadObject(XPBaseObject o)
        {
            XPClassInfo ci = XPClassInfo.Get(o.GetType());
            if (o.IsNewObject)
                return;
            var args = new List<object> { GetKeyValue(o) };
            var row = new List<object>();
            using (DbCommand cmd = Command("SELECT " + string.Join(", ", ci.Members.Select(m => Store.Quote(m.MappingField))) + " FROM "
                + Store.Quote(ci.TableName) + " WHERE " + Store.Quote(ci.Key.MappingField) + " = @p0", args))
            using (DbDataReader r = cmd.ExecuteReader())
                if (r.Read())
                    for (int i = 0; i < r.FieldCount; i++)
                        row.Add(r.GetValue(i));
            if (row.Count == 0)
                return;
            o.ClearLoaded();
            Fill(ci, o, row.ToArray());
        }

        public void Dispose()
        {
            transaction?.Dispose();
            transaction = null;
            connection?.Dispose();
            connection = null;
        }
    }

    /// <summary>
    /// Base of the persistent objects. A new object runs AfterConstruction; one read from the
    /// database does not.
    /// </summary>
    public abstract class XPBaseObject
    {
        readonly Dictionary<string, object> delayed = new Dictionary<string, object>();
        readonly Dictionary<string, object> delayedKeys = new Dictionary<string, object>();
        readonly Dictionary<string, object> collections = new Dictionary<string, object>();

        protected XPBaseObject(Session session)
        {
            Session = session ?? XpoDefault.Session;
            if (!Session.IsObjectLoading)
                AfterConstruction();
        }

        public Session Session { get; }
        internal bool IsNewObject { get; set; } = true;

        public virtual void AfterConstruction() { }

        /// <summary>
        /// This stub only compares and assigns; in XPO the method also calls OnChanged, which
        /// raises the change notifications.
        /// </summary>
        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue))
                return false;
            propertyValueHolder = newValue;
            return true;
        }

        /// <summary>
        /// The delayed member's value; a referenced object is read when first asked for.
        /// </summary>
        protected T GetDelayedPropertyValue<T>(string propertyName)
        {
            if (!delayed.TryGetValue(propertyName, out object value) && delayedKeys.TryGetValue(propertyName, out object key))
            {
                value = key == null ? null : typeof(XPBaseObject).IsAssignableFrom(typeof(T)) ? Session.GetObjectByKey(typeof(T), key)
                    : XPMemberInfo.FromDb(key, typeof(T));
                delayed[propertyName] = value;
            }
            return value == null ? default(T) : (T)value;
        }

        protected void SetDelayedPropertyValue<T>(string propertyName, T value)
        {
            delayed[propertyName] = value;
        }

        internal object GetDelayedRaw(string propertyName)
        {
            return delayed.TryGetValue(propertyName, out object value) ? value : delayedKeys.TryGetValue(propertyName, out object key) ? key : null;
        }

        internal void SetDelayedKey(string propertyName, object key)
        {
            delayed.Remove(propertyName);
            delayedKeys[propertyName] = key;
        }

        internal void ClearLoaded()
        {
            delayed.Clear();
            collections.Clear();
        }

        /// <summary>
        /// The objects of T whose [Association] reference points at this object.
        /// </summary>
        protected XPCollection<T> GetCollection<T>(string propertyName)
        {
            if (!collections.TryGetValue(propertyName, out object collection))
            {
                // The back reference is the first [Association] member of T whose type accepts
                // this object, whatever the association's name; XPO pairs the two ends by that
                // name.
                XPMemberInfo back = XPClassInfo.Get(typeof(T)).Members.First(m => m.IsAssociation && m.ValueType.IsInstanceOfType(this));
                collections[propertyName] = collection = new XPCollection<T>(Session, new BinaryOperator(back.Name, this), null);
            }
            return (XPCollection<T>)collection;
        }

        public void Save()
        {
            Session.SaveObject(this);
        }

        public void Delete()
        {
            Session.DeleteObject(this);
        }

        public void Reload()
        {
            Session.ReloadObject(this);
        }
    }

    /// <summary>
    /// A persistent object whose class names its own [Key] member.
    /// </summary>
    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject(Session session) : base(session) { }
    }

    /// <summary>
    /// A persistent object with the key Oid (column OID), numbered by the database; -1 until saved.
    /// </summary>
    public abstract class XPObject : XPBaseObject
    {
        /// <summary>
        /// Only the OID column is mapped here; XPO's XPObject also has OptimisticLockField and
        /// GCRecord columns.
        /// </summary>
        int oid = -1;

        protected XPObject(Session session) : base(session) { }

        [Key(true), Persistent("OID")]
        public int Oid
        {
            get { return oid; }
            set { oid = value; }
        }
    }
}
