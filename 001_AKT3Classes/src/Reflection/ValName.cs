using System.Linq;

namespace AKT3.Classes.Reflection
{
    /// <summary>
    /// Nazwa i wartość, np. pole klasy XPO i jego znacznik w tekście SQL (XpoUtils.SQL).
    /// </summary>
    public class ValName
    {
        public ValName(string name, string val)
        {
            Name = name;
            Val = val;
        }

        public string Name { get; }
        public string Val { get; }
    }

    public static class ReflectionExtensions
    {
        /// <summary>
        /// Właściwości obiektu do dziennika: "Nazwa=wartość; Nazwa=wartość".
        /// </summary>
        public static string PropertiesToString(this object o)
        {
            return string.Join("; ", o.GetType().GetProperties().Select(p => p.Name + "=" + p.GetValue(o)));
        }
    }
}
