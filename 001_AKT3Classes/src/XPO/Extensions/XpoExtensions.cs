using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AKT3.Classes.XPO.Extensions
{
    public static class XpoExtensions
    {
        /// <summary>
        /// Obiekt wskazany przez zapisany id, czytany przy pierwszym użyciu i ponownie po zmianie
        /// id; id &lt;= 0 to brak obiektu.
        /// </summary>
        public static T GetOnUseValue<T>(this XPBaseObject owner, ref T value, long id) where T : XPBaseObject
        {
            if (id <= 0)
                value = null;
            else if (value == null || Convert.ToInt64(owner.Session.GetKeyValue(value)) != id)
                value = owner.Session.GetObjectByKey<T>(id);
            return value;
        }

        /// <summary>
        /// Zapisuje w id klucz obiektu (0 dla null) i zwraca obiekt.
        /// </summary>
        public static T SetOnUseValue<T>(this XPBaseObject owner, T value, ref long id) where T : XPBaseObject
        {
            id = value == null ? 0 : Convert.ToInt64(owner.Session.GetKeyValue(value));
            return value;
        }

        public static int ExecuteCount<T>(this Session session, CriteriaOperator criteria)
        {
            return Convert.ToInt32(session.Evaluate<T>(CriteriaOperator.Parse("Count()"), criteria));
        }

        public static int ExecuteScalarInt(this Session session, string sql)
        {
            return Convert.ToInt32(session.ExecuteScalar(sql));
        }
    }
}
