/*
 * Picks the survey-summary type from the period start and makes sure its template file exists.
 * When the configured template is missing, it asks the user whether to use the default template in
 * the application's startup folder. It returns null if the user declines or the default file is
 * also missing. Otherwise it sets the period and returns the summary.
 */
using System.IO;
using System.Windows.Forms;

namespace AKT3.Classes.GiiF.Ankieta
{
    public class ZestAnkieteFactory
    {
        public ZestAnkieteFactory()
        {
        }

        public static ZestAnkietaBase Create(System.DateTime dataOd, System.DateTime dataDo)
        {
            ZestAnkietaBase zestawienie = null;

            // Starts on or after the date that ZestAnkieta1 passes to its base use that type;
            // earlier starts use ZestAnkieta.
            if (dataOd >= new System.DateTime(2025, 10, 01))
            {
                zestawienie = new ZestAnkieta1();
            } else 
            {
                zestawienie = new ZestAnkieta();
            }

            if (!File.Exists(zestawienie.SzablonFull))
            {
                if (MessageBox.Show("Wczytać domyslny plik szablonu ?", "Uwaga !!! Brak zdefiniowanego szablonu dla ankiety.", MessageBoxButtons.YesNo)==DialogResult.No)
                {
                    return null;
                } else
                {
                    // The fallback path is built from the startup folder, the szablony_wydruku
                    // subfolder and the default template name held in Szablon.
                    zestawienie.SzablonFull = Application.StartupPath + "\\szablony_wydruku\\" + zestawienie.Szablon;
                    if(!File.Exists(zestawienie.SzablonFull)) {
                        return null;
                    }
                }
            }

            // The period is set only on success, after the template check.
            zestawienie.Od = dataOd;
            zestawienie.Do = dataDo;

            return zestawienie;
        }
    }
}
