/*
 * Holds a static cache of lookup dictionaries, each loaded from a CSV file in one shared
 * directory. A property builds its dictionary from path plus its file name on first access and
 * returns that same instance afterwards. InitPath chooses the directory. When the directory
 * changes, it drops every cached dictionary so the next access reloads from the new place. Call
 * InitPath before the first access, or the dictionaries load from the default relative path.
 */
using NordeZa.Slowniki;
using System.IO;
using System.Reflection;

namespace NordeZa
{
    public static class SlowDict
    {
        public const string PathDebug = @"P:\Dravolia\Library\ekw\Slowniki";
        public const string PathInstall = @"eKW\Slowniki";
        public const string PathEkw = "eKW";

        /// <summary>
        /// File names are appended directly to this value, so it must end with a backslash.
        /// InitPath keeps that form.
        /// </summary>
        private static string path = PathInstall + @"\";
        /// <summary>
        /// InitPath overwrites this with the parent of the Slowniki folder it finds by searching.
        /// It is not changed when the caller's own path is used.
        /// </summary>
        private static string ekwDir = PathEkw;

        // Słowniki
        private static Slownik rodzajIzb = null;
        private static SlownikWKW wkw = null;
        private static Slownik pomieszczeniaPrzynalezne = null;
        private static Slownik korzystania = null;
        private static Slownik przeznaczenia = null;
        private static Slownik wojewodztw = null;
        private static Slownik powiatow = null;
        private static Slownik gmin = null;
        private static Slownik stanyWCzasieZalozenia = null;
        private static Slownik przeznaczenieLokalu = null;
        private static Slownik rodzajWspolnosci = null;
        private static Slownik stanPrzejsciowy = null;
        private static Slownik rodzajHipoteki = null;
        private static SlownikWALUT walut = null;
        private static SlownikSAD sadow = null;

        public static string test;

        public static Slownik RodzajIzb
        {
            get
            {
                if (rodzajIzb == null)
                {
                    // The dictionaries are loaded lazily, so a missing or unreadable file shows up
                    // only when its property is first read, not at startup.
                    rodzajIzb = new Slownik(path+"SLOWRIZBY.csv", 0, 1, -1);
                }
                return rodzajIzb;
            }
        }

        public static SlownikWKW WKW
        {
            get
            {
                if (wkw == null)
                {
                    // This dictionary alone is built empty and filled by a separate LoadFromFile
                    // call, not through its constructor.
                    wkw = new SlownikWKW();
                    wkw.LoadFromFile(path+"SLOWWKW.csv");
                }
                return wkw;
            }
        }

        public static Slownik PomieszczeniaPrzynalezne
        {
            get
            {
                if (pomieszczeniaPrzynalezne == null)
                {
                    pomieszczeniaPrzynalezne = new Slownik(path+"SLOWPOMPRZYN.csv", 0, 1, -1);
                }
                return pomieszczeniaPrzynalezne;
            }
        }

        public static Slownik Korzystania
        {
            get
            {
                if (korzystania == null)
                {
                    // This one passes 2 as its third argument where most others pass 1. Powiatow
                    // and Gmin also pass 1 as the last argument. Keep each set of arguments
                    // matched to its own file.
                    korzystania = new Slownik(path+"SLOWSKORZYSTANIA.csv", 0, 2, -1);
                }
                return korzystania;
            }
        }

        public static Slownik Przeznaczenia
        {
            get
            {
                if (przeznaczenia == null)
                {
                    przeznaczenia = new Slownik(path+"SLOWPRZEZNBUDYNKU.csv", 0, 1, -1);
                }
                return przeznaczenia;
            }
        }

        public static Slownik Wojewodztw
        {
            get
            {
                if (wojewodztw == null)
                {
                    wojewodztw = new Slownik(path+"SLOWWOJEWODZTW.csv", 0, 1, -1);
                }
                return wojewodztw;
            }
        }

        public static Slownik Powiatow
        {
            get
            {
                if (powiatow == null)
                {
                    powiatow = new Slownik(path+"SLOWPOWIATOW.csv", 0, 2, 1);
                }
                return powiatow;
            }
        }

        public static Slownik Gmin
        {
            get
            {
                if (gmin == null)
                {
                    gmin = new Slownik(path+"SLOWGMIN.csv", 0, 2, 1);
                }
                return gmin;
            }
        }

        public static Slownik StanyWCzasieZalozenia
        {
            get
            {
                if (stanyWCzasieZalozenia == null)
                {
                    stanyWCzasieZalozenia = new Slownik(path+"SLOWSTANWCZALO.csv", 0, 1, -1);
                }
                return stanyWCzasieZalozenia;
            }
        }

        public static Slownik PrzeznaczenieLokalu
        {
            get
            {
                if (przeznaczenieLokalu == null)
                {
                    przeznaczenieLokalu = new Slownik(path+"SLOWPRZEZNLOK.csv", 0, 1, -1);
                }
                return przeznaczenieLokalu;
            }
        }

        public static Slownik RodzajWspolnosci
        {
            get
            {
                if (rodzajWspolnosci == null)
                {
                    rodzajWspolnosci = new Slownik(path+"SLOWRWSPOLNOSCI.csv", 0, 1, -1);
                }
                return rodzajWspolnosci;
            }
        }

        public static Slownik StanPrzejsciowy
        {
            get
            {
                if (stanPrzejsciowy == null)
                {
                    stanPrzejsciowy = new Slownik(path+"SLOWSTANPRZEJSC.csv", 0, 1, -1);
                }
                return stanPrzejsciowy;
            }
        }

        public static Slownik RodzajHipoteki
        {
            get
            {
                if (rodzajHipoteki == null)
                {
                    rodzajHipoteki = new Slownik(path+"SLOWRODZAJHIPOTEKI.csv", 0, 1, -1);
                }
                return rodzajHipoteki;
            }
        }

        public static SlownikWALUT Walut
        {
            get
            {
                if (walut == null)
                {
                    walut = new SlownikWALUT(path+"SLOWWALUT.csv");
                }
                return walut;
            }
        }

        public static SlownikSAD Sadow
        {
            get
            {
                if (sadow == null)
                {
                    sadow = new SlownikSAD(path + "SLOWSADOW.csv");
                }
                return sadow;
            }
        }

        public static bool InitPath(string _path = "")
        {
            // The search runs only when no usable directory was passed in. An existing caller path
            // skips it completely.
            if (string.IsNullOrEmpty(_path) || !Directory.Exists(_path))
            {
                string assemblyPath = (System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                string assemblyDirParent = System.IO.Path.GetDirectoryName(assemblyPath);

                // Candidates are checked in order, and the first one with a Slowniki subfolder
                // wins. For an assembly in A\bin, the first check is A\Slowniki, then
                // A\bin\eKW\Slowniki, and so on, ending with the fixed fallbacks.
                foreach (string p in new string[] { assemblyDirParent, assemblyPath + @"\eKW", assemblyPath + @"\ekw", assemblyDirParent + @"\eKw", assemblyDirParent + @"\ekw", @"C:\dravolia\eKW", @"C:\dravolia\ekw", @"C:\dravolia" })
                {
                    string p1 = p + @"\Slowniki";

                    if (Directory.Exists(p1))
                    {
                        _path = p1;
                        ekwDir = p;
                        break;
                    }
                }
            }
            // On failure it returns false and leaves path and every cached dictionary as they
            // were.
            if (string.IsNullOrEmpty(_path) || !Directory.Exists(_path))
            {
                return false;
            }

            // A backslash is added without checking for one. A caller path that already ends in a
            // backslash therefore differs from the stored form, and that triggers a cache reset
            // even for the same directory.
            _path += @"\";
            // The reset covers every cached field, so no dictionary from the old directory can be
            // served after the switch. The same path keeps the loaded instances.
            if(path != _path)
            {
                rodzajIzb = null;
                pomieszczeniaPrzynalezne = null;
                korzystania = null;
                przeznaczenia = null;
                wojewodztw = null;
                powiatow = null;
                gmin = null;
                stanyWCzasieZalozenia = null;
                przeznaczenieLokalu = null;
                rodzajWspolnosci = null;
                stanPrzejsciowy = null;
                rodzajHipoteki = null;
                walut = null;
                wkw = null;
                sadow = null;

            }
            // The path changes only after the caches are cleared, so the next property read
            // rebuilds from the new directory.
            path = _path;

            return true;
        }
    }
}
