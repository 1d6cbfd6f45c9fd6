using NordeZa;
using NordeZa.WnioskiStorage;
using System;
using System.Windows.Forms;

namespace NotarisEKW
{
    static class Program
    {
        /// <summary>
        /// Loads App.cfg (without it the user has already been told, and the program ends), points
        /// the dictionaries at their folder and opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppKonf konfiguracja = AppKonf.Load();
            if (konfiguracja == null)
                return;
            SlowDict.InitPath();
            Application.Run(new DodajWniosekFRM(konfiguracja));
        }
    }
}
