/*
 * Loads the courts' dictionary as Id;Nazwa pairs through Slownik.CzytajWiersze, which skips blank
 * lines and trims fields; lists show each court by its name.
 */
using System.Collections.Generic;

namespace NordeZa.Slowniki
{
    /// <summary>
    /// A court: Id;Nazwa in the file.
    /// </summary>
    public class SADSlownikItem
    {
        public string Id { get; set; }
        public string Nazwa { get; set; }

        public override string ToString()
        {
            return Nazwa;
        }
    }

    public class SlownikSAD
    {
        public List<SADSlownikItem> Items { get; set; } = new List<SADSlownikItem>();

        public SlownikSAD(string file)
        {
            foreach (string[] pola in Slownik.CzytajWiersze(file))
            {
                // Only the first two fields are read; a shorter line throws.
                Items.Add(new SADSlownikItem() { Id = pola[0], Nazwa = pola[1] });
            }
        }
    }
}
