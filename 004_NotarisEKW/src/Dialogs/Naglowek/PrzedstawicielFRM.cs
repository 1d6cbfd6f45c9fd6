using NordeZa;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs.Naglowek
{
    /// <summary>
    /// Adds or edits one attorney or statutory representative. The role of a new one comes from
    /// the list's choice (0, 1: attorney; 2, 3: statutory representative), an edited one keeps
    /// its own. Zapisz hands the checked entry to zapisziZamknijEV.
    /// </summary>
    public abstract class PrzedstawicielFRM : OknoEdycjiFRM
    {
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeIZamknij zapisziZamknijEV;

        private bool przedstawicielUstawowy;

        protected PrzedstawicielFRM(string tytul, int rodzajKopii) : base(tytul, rodzajKopii)
        {
        }

        protected abstract void Wczytaj(PelnomocnikPostepowaniaTyp pelnomocnik);
        protected abstract List<string> Sprawdz();
        protected abstract PelnomocnikPostepowaniaTyp DajDane();

        public void UstawDane(PelnomocnikPostepowaniaTyp pelnomocnik, int rola = 0)
        {
            przedstawicielUstawowy = pelnomocnik != null ? pelnomocnik.przedstawicielUstawowy : rola >= 2;
            Text = (przedstawicielUstawowy ? "Przedstawiciel ustawowy - " : "Pełnomocnik - ") + Text;
            Wczytaj(pelnomocnik);
        }

        protected override void Zapisz()
        {
            if (Sprawdz().Count > 0)
            {
                MessageBox.Show("Popraw dane.");
                return;
            }
            PelnomocnikPostepowaniaTyp pelnomocnik = DajDane();
            pelnomocnik.przedstawicielUstawowy = przedstawicielUstawowy;
            zapisziZamknijEV(pelnomocnik);
        }

        protected override void Anuluj()
        {
            anulujEdycjeEV();
        }
    }
}
