using System;
using System.Collections.Generic;

namespace NordeZa.Slowniki
{
    /// <summary>
    /// A land-register department: Id;Kod;Nazwa;Numer;IdSSD in the file, IdSSD being the Id of
    /// its court in the courts' dictionary.
    /// </summary>
    public class WKWSlownikItem : IComparable
    {
        public string Id { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public string Numer { get; set; }
        public string IdSSD { get; set; }

        /// <summary>
        /// The department as the lists show it, e.g. "KR1P Sąd Rejonowy … IV Wydział".
        /// </summary>
        public string Opis
        {
            get { return Kod + " " + Nazwa + " " + Numer; }
        }

        public int CompareTo(object obj)
        {
            return string.Compare(Kod, ((WKWSlownikItem)obj).Kod, StringComparison.Ordinal);
        }

        public override string ToString()
        {
            return Opis;
        }
    }

    public class SlownikWKW
    {
        public List<WKWSlownikItem> Items { get; set; } = new List<WKWSlownikItem>();

        public void LoadFromFile(string file)
        {
            Items.Clear();
            foreach (string[] pola in Slownik.CzytajWiersze(file))
            {
                Items.Add(new WKWSlownikItem() { Id = pola[0], Kod = pola[1], Nazwa = pola[2], Numer = pola[3], IdSSD = pola[4] });
            }
        }
    }
}
