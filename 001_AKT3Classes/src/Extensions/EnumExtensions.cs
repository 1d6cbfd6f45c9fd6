using System;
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
    }
}
