using System;
using System.Linq.Expressions;
using System.Reflection;

namespace AKT3.Classes.Attributes
{
    public static class AttributeUtils
    {
        /// <summary>
        /// Atrybut T pola lub właściwości wskazanej wyrażeniem, np. From&lt;DispAttribute&gt;(() =&gt; Osoba.PESEL);
        /// null, gdy go nie ma.
        /// </summary>
        public static T From<T>(Expression<Func<object>> member) where T : Attribute
        {
            return Member(member.Body)?.GetCustomAttribute<T>(true);
        }

        internal static MemberInfo Member(Expression e)
        {
            if (e is UnaryExpression u)
                e = u.Operand;
            return (e as MemberExpression)?.Member;
        }
    }
}
