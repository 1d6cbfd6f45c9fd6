using NordeZa;
using NotarisEKW.Controls.Extensions;
using NotarisEKW.UserControls.Zadania.Common;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs.Zadania
{
    /// <summary>
    /// Adds or edits one basis document of a kind: its fields (those marked * must be filled) and
    /// where it is kept. Zapisz hands the document to zapisziZamknijEV; the subscriber closes.
    /// </summary>
    public abstract class DokumentPodstawyFRM : OknoEdycjiFRM
    {
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeIZamknij zapisziZamknijEV;

        private readonly TableLayoutPanel tabela = ControlExtension.NowaTabela(1);
        private readonly PolozenieDokumentuUC polozenieDokumentuUC1 = new PolozenieDokumentuUC() { Name = "polozenieDokumentuUC1", Dock = DockStyle.Top };

        protected DokumentPodstawyFRM(string tytul) : base(tytul)
        {
            Panel tresc = new Panel();
            tresc.Controls.Add(polozenieDokumentuUC1);
            tresc.Controls.Add(tabela);
            UstawTresc(700, 300, ("", tresc));
        }

        /// <summary>
        /// A field of the document; one whose label ends with "*:" must be filled.
        /// </summary>
        protected TextBox Pole(string nazwa, string etykieta, int maxDlugosc)
        {
            TextBox pole = tabela.DodajPole(nazwa, etykieta, maxDlugosc, false, maxDlugosc > 200);
            pole.Tag = etykieta.EndsWith("*:");
            return pole;
        }

        protected abstract object DajDokument();
        protected abstract void Wczytaj(object dokument);

        /// <summary>
        /// Null starts a new document.
        /// </summary>
        public void UstawDane(DokumentPodstawyNotariuszTyp _dokument)
        {
            polozenieDokumentuUC1.UstawDane(_dokument?.Items);
            if (_dokument != null)
                Wczytaj(_dokument.Item);
        }

        private bool Sprawdz()
        {
            int bledy = 0;
            foreach (TextBox pole in tabela.Controls.OfType<TextBox>())
            {
                if (pole.Oznacz((bool)pole.Tag && pole.Text.Trim() == ""))
                    bledy++;
            }
            return bledy == 0;
        }

        protected override void Zapisz()
        {
            if (!Sprawdz())
            {
                MessageBox.Show("Popraw dane.");
                return;
            }
            zapisziZamknijEV(new DokumentPodstawyNotariuszTyp() { Item = DajDokument(), Items = polozenieDokumentuUC1.DajZaktualizowaneDane() });
        }

        protected override void Anuluj()
        {
            anulujEdycjeEV();
        }

        /// <summary>
        /// An optional field left empty stays out of the document.
        /// </summary>
        protected static string Tekst(TextBox pole)
        {
            return pole.Text == "" ? null : pole.Text;
        }
    }
}
