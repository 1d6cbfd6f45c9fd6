using System.IO;

namespace AKT3.Classes.Properties
{
    /// <summary>
    /// Pliki wbudowane w bibliotekę (katalog Properties, EmbeddedResource w AKT3.Classes.csproj).
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Wbudowany wykaz SIMC dla XPSimc.LoadData: CSV z polami XPSimc.
        /// </summary>
        public static string XPSimcUrzedowy => Czytaj("XPSimcUrzedowy.csv");

        static string Czytaj(string plik)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("AKT3.Classes.Properties." + plik))
            using (var r = new StreamReader(s))
                return r.ReadToEnd();
        }
    }
}
