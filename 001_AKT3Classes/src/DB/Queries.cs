using System.Collections.Generic;

namespace AKT3.DataBase
{
    /// <summary>
    /// Polecenie SQL; wartości idą jako parametry @p0, @p1… w kolejności Parametry.
    /// </summary>
    public class Query
    {
        public string Sql { get; }
        public object[] Parametry { get; }

        public Query(string sql, params object[] parametry)
        {
            Sql = sql;
            Parametry = parametry;
        }
    }

    /// <summary>
    /// Polecenia wykonywane razem, po kolei i w jednej transakcji (BD.SExNonQuery).
    /// </summary>
    public class Queries : List<Query>
    {
        public Queries()
        {
        }

        public Queries(IEnumerable<Query> queries) : base(queries)
        {
        }

        public void Add(string sql)
        {
            Add(new Query(sql));
        }
    }
}
