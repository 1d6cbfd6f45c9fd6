using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace NordeZa.Slowniki
{
    /// <summary>
    /// A dictionary read from a CSV file (UTF-8, fields separated by ';', one entry a line).
    /// The constructor names the columns of the value, the description and the parameter; a
    /// parameter column of -1 means the file has none.
    /// </summary>
    public class Slownik
    {
        public const char Separator = ';';

        public List<SlownikItem> Items { get; set; } = new List<SlownikItem>();

        public Slownik(string file, int colValue, int colOpis, int colParam)
        {
            foreach (string[] pola in CzytajWiersze(file))
            {
                Items.Add(new SlownikItem(pola[colValue], pola[colOpis], colParam < 0 ? "" : pola[colParam]));
            }
        }

        /// <summary>
        /// The entries with this value; an empty param matches every parameter.
        /// </summary>
        public List<SlownikItem> getAllItemsWithParameters(string value, string param)
        {
            return Items.Where(x => x.Value == value && (string.IsNullOrEmpty(param) || x.Param == param)).ToList();
        }

        /// <summary>
        /// The non-empty lines of a dictionary file, split into fields.
        /// </summary>
        internal static IEnumerable<string[]> CzytajWiersze(string file)
        {
            return File.ReadAllLines(file, Encoding.UTF8)
                .Where(x => x.Trim().Length > 0)
                .Select(x => x.Split(Separator).Select(p => p.Trim()).ToArray());
        }
    }
}
