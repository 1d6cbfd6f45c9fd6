// Stand-in for DevExpress XPO (see DevExpress.csproj): collections and cursors over the rows of a
// persistent class, and their sorting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class SortProperty
    {
        public SortProperty(string propertyName, SortingDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }

        public string PropertyName { get; }
        public SortingDirection Direction { get; }
    }

    public class SortingCollection : List<SortProperty>
    {
        public SortingCollection() { }

        public SortingCollection(params SortProperty[] properties) : base(properties) { }
    }

    /// <summary>
    /// The objects of T that the criteria selects, in the given order; read on first use and
    /// again after Reload or a new Sorting. Add and Remove change the collection only, not the
    /// rows. A null session means XpoDefault.Session.
    /// </summary>
    public class XPCollection<T> : IEnumerable<T>
    {
        readonly Session session;
        readonly CriteriaOperator criteria;
        SortingCollection sorting;
        List<T> objects;

        public XPCollection(Session session) : this(session, null, null) { }

        public XPCollection(Session session, CriteriaOperator criteria, SortingCollection sorting)
        {
            this.session = session ?? XpoDefault.Session;
            this.criteria = criteria;
            this.sorting = sorting;
        }

        List<T> Objects => objects ?? (objects = session.Select(XPClassInfo.Get(typeof(T)), criteria, sorting, 0, 0).Cast<T>().ToList());

        public Session Session => session;

        public SortingCollection Sorting
        {
            get { return sorting; }
            set { sorting = value; objects = null; }
        }

        public void Reload()
        {
            objects = null;
        }

        public void Add(T theObject)
        {
            Objects.Add(theObject);
        }

        public bool Remove(T theObject)
        {
            return Objects.Remove(theObject);
        }

        public int Count => Objects.Count;

        public T this[int index] => Objects[index];

        public IEnumerator<T> GetEnumerator()
        {
            return Objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Reads the selected rows a page (PageSize rows) at a time while it is enumerated.
    /// </summary>
    public class XPCursor : IEnumerable
    {
        readonly Session session;
        readonly XPClassInfo classInfo;
        readonly CriteriaOperator criteria;
        readonly SortProperty[] sorting;

        public XPCursor(Session session, Type objType, CriteriaOperator criteria, params SortProperty[] sortProperties)
        {
            this.session = session;
            classInfo = XPClassInfo.Get(objType);
            this.criteria = criteria;
            sorting = sortProperties;
        }

        public int PageSize { get; set; } = 100;

        public IEnumerator GetEnumerator()
        {
            for (int skip = 0; ; skip += PageSize)
            {
                List<object> page = session.Select(classInfo, criteria, sorting, skip, PageSize);
                foreach (object o in page)
                    yield return o;
                if (page.Count < PageSize)
                    yield break;
            }
        }
    }
}
