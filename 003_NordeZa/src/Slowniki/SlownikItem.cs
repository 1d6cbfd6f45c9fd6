using System;

namespace NordeZa.Slowniki
{
    /// <summary>
    /// One entry of a CSV dictionary: the value written into the application, its description
    /// shown to the user, and an optional parameter (e.g. the parent code of a district).
    /// </summary>
    public class SlownikItem : IComparable
    {
        public string Value { get; set; }
        public string Opis { get; set; }
        public string Param { get; set; }

        public SlownikItem(string value, string opis, string param)
        {
            Value = value;
            Opis = opis;
            Param = param;
        }

        /// <summary>
        /// Sorts by description, as the lists show it.
        /// </summary>
        public int CompareTo(object obj)
        {
            return string.Compare(Opis, ((SlownikItem)obj).Opis, StringComparison.CurrentCulture);
        }

        public override string ToString()
        {
            return Opis;
        }
    }
}
