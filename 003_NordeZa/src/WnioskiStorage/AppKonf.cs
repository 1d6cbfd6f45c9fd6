/*
 * Application settings that are read from and written to an XML file, App.cfg by default. Load
 * picks the file: the given name or the default name; if an assembly whose full name contains
 * "EDYTOR" is loaded, or the file is missing, it searches fixed folders. In that editor case the
 * found file is read where it is; otherwise it is copied to the requested path. The path read is
 * kept in AppCfgFileNameLoaded so that Save writes back to it. Failures show a message box and
 * return null or false instead of throwing.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using AKT3.Classes.Xml;
using System.Windows.Forms;
using System.Reflection;

namespace NordeZa.WnioskiStorage
{
    public class AppKonf
    {
        public const string AppCfgFileName = "App.cfg";

        public string OProgramie { get; set; }
        public string PomocZdalna { get; set; }
        public string Szkolenia { get; set; }
        public string WebServiceAdress { get; set; }
        public WebserviceAdress[] AdresyWebservices { get; set; }
        public string WSCallAssemblyDirAndFileName { get; set; }
        public string Wersja { get; set; } 
        public Konfiguracja Konfig { get; set; }
        public AppKonf()
        {
        }

        public static AppKonf Load( string fullFileNameSet="")
        {
            AppKonf akonf = null;

            string AppD = Directory.GetCurrentDirectory();
            string AppMainD = Path.GetDirectoryName(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));

            string cfgFileName = "";
            try
            {
                // A bare name like App.cfg is checked and read relative to the current working
                // directory.
                if (String.IsNullOrEmpty(fullFileNameSet))
                    cfgFileName = AppCfgFileName;
                else
                    cfgFileName = fullFileNameSet;

                bool tryLoadFromEditorFolder = AppDomain.CurrentDomain.GetAssemblies().Where(x => x.FullName.ToUpper().Contains("EDYTOR")).Count() > 0;

                if (tryLoadFromEditorFolder || !File.Exists(cfgFileName))
                {
                    string appFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    string appMainFolder = Path.GetDirectoryName(appFolder);

                    // Searched in this order and the first existing App.cfg wins, so an App.cfg in
                    // C:\dravolia outranks one beside the program.
                    string[] possibles = new string[]
                        { @"C:\dravolia", appMainFolder, appFolder + @"\eKW",
                        appFolder + @"\ekw", appMainFolder + @"\eKw", appMainFolder + @"\ekw", @"C:\dravolia\eKW", @"C:\dravolia\ekw"
                        };

                    // In the non-editor case the loop runs only because cfgFileName does not
                    // exist, so File.Copy without overwrite does not hit an existing target.
                    foreach (string folder in possibles)
                    {
                        string nf = folder + @"\App.cfg";

                        if (File.Exists(nf))
                        {
                            if (tryLoadFromEditorFolder)
                            {
                                cfgFileName = nf;
                                break;
                            }
                            else
                            {
                                File.Copy(nf, cfgFileName);
                                break;
                            }
                        }
                    }
                }


                // Reached when neither the given path nor any searched folder has a file; the
                // caller gets null.
                if (!File.Exists(cfgFileName))
                {
                    MessageBox.Show("Brak pliku konfiguracji - " + cfgFileName);
                    return null;
                }
                
                akonf = XmlUtils.Deserialize<AppKonf>(File.ReadAllText(cfgFileName));
                // Recorded only after deserialization succeeds, so a failed load leaves the
                // earlier path in place.
                AppCfgFileNameLoaded = cfgFileName;
               
            }
            catch (Exception e)
            {
                
                MessageBox.Show("Błąd wczytania konfiguracji proszę o kontakt pomocą techniczną.");
                return null;
            }
            return akonf;
        }

        /// <summary>
        /// Static and shared by all callers; it stays empty until a Load succeeds.
        /// </summary>
        public static string AppCfgFileNameLoaded = "";

        /// <summary>
        /// Target order: an explicit fileName, then the path last loaded, then App.cfg beside the
        /// executing assembly. Serializing to a string first means a serialization error throws
        /// before the file is opened, so the existing file is not touched.
        /// </summary>
        public static bool Save(AppKonf cfg,  string fileName="")
        {
            XmlSerializer xs = new XmlSerializer(typeof(AppKonf));
            if (String.IsNullOrEmpty(fileName))
            {
                if (AppCfgFileNameLoaded.Length == 0)
                {
                    string appFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    string appMainFolder = Path.GetDirectoryName(appFolder);
                    fileName = appFolder + Path.DirectorySeparatorChar + AppCfgFileName;
                }
                else
                {
                    fileName = AppCfgFileNameLoaded;
                }
            }

            try
            {
                using (StringWriter textWriter = new StringWriter())
                {
                    xs.Serialize(textWriter, cfg);
                    StreamWriter srw = new StreamWriter(fileName);
                    srw.Write(textWriter);
                    srw.Close();
                    srw.Dispose();
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystapił bład.");
            }
            return false;
        }




      

    }

    /// <summary>
    /// Named service address; ToString returns Nazwa, so list controls display the name.
    /// </summary>
    public class WebserviceAdress
    {
        public string Nazwa;
        public string Adres;
        public WebserviceAdress()
        {
        }

        public override string ToString()
        {
            return Nazwa;
        }
    }

}
