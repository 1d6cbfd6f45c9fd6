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

        /// <summary>
        /// Schematy dokumentu GIIF z kartami notarialnymi: transakcja_notarialna2 obecny (karty
        /// GiiF.TrNotarialna), transakcja_notarialna1 wcześniejszy (GiiF.TrNotarialna2), i schematy,
        /// które oba importują.
        /// </summary>
        public static string transakcja_notarialna1 => Czytaj("transakcja_notarialna1.xsd");
        public static string transakcja_notarialna2 => Czytaj("transakcja_notarialna2.xsd");
        public static string CountryCode => Czytaj("CountryCode.xsd");
        public static string instytucja => Czytaj("instytucja.xsd");
        public static string osoba => Czytaj("osoba.xsd");
        public static string adres => Czytaj("adres.xsd");
        public static string meta => Czytaj("meta.xsd");
        public static string struktura => Czytaj("struktura.xsd");
        public static string typy => Czytaj("typy.xsd");

        static string Czytaj(string plik)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("AKT3.Classes.Properties." + plik))
            using (var r = new StreamReader(s))
                return r.ReadToEnd();
        }
    }
}
