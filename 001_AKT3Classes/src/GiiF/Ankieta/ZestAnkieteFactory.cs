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
            ZestAnkietaBase a = null;

            // Period start alone picks the questionnaire version; a range spanning the cut-off
            // date uses the newer one.
            if (dataOd >= new System.DateTime(2025, 10, 01))
            {
                a = new ZestAnkieta1();
            } else 
            {
                a = new ZestAnkieta();
            }

            // Returns null when the user declines the default template or it is missing too;
            // callers must handle null.
            if (!File.Exists(a.SzablonFull))
            {
                if (MessageBox.Show("Wczytać domyslny plik szablonu ?", "Uwaga !!! Brak zdefiniowanego szablonu dla ankiety.", MessageBoxButtons.YesNo)==DialogResult.No)
                {
                    return null;
                } else
                {
                    a.SzablonFull = Application.StartupPath + "\\szablony_wydruku\\" + a.Szablon;
                    if(!File.Exists(a.SzablonFull)) {
                        return null;
                    }
                }
            }

            a.Od = dataOd;
            a.Do = dataDo;

            return a;
        }
    }
}
