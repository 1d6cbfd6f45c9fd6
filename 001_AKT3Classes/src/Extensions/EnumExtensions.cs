using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace AKT3.Classes.Extensions
{
    /// <summary>
    /// Wartość elementu wyliczenia zapisywana w bazie.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DBAttribute : Attribute
    {
        public string Value { get; set; }
    }

    public static class EnumExtensions
    {
        /// <summary>
        /// Wartość z atrybutu DB elementu, a bez atrybutu jego nazwa.
        /// </summary>
        public static string ToDBVal(this Enum e)
        {
            return e.GetType().GetField(e.ToString())?.GetCustomAttribute<DBAttribute>()?.Value ?? e.ToString();
        }

        /// <summary>
        /// Wartości w bazie wszystkich elementów wyliczenia, do którego należy e.
        /// </summary>
        public static IEnumerable<string> GetDBValues(this Enum e)
        {
            return Enum.GetValues(e.GetType()).Cast<Enum>().Select(v => v.ToDBVal());
        }

        /// <summary>
        /// Nazwa elementu do pokazania: z atrybutu Description, a bez niego nazwa elementu.
        /// </summary>
        public static string ToStringName(this Enum e)
        {
            return e.GetType().GetField(e.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? e.ToString();
        }
    }
}
