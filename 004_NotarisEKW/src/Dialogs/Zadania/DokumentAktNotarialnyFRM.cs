/*
 * Edits a notarial-deed basis document. It has two required fields, title and repertory number A,
 * mapped one to one onto DokumentAktNotarialnyTyp.
 */
using System.Windows.Forms;

namespace NotarisEKW.Dialogs.Zadania
{
    public class DokumentAktNotarialnyFRM : DokumentPodstawyFRM
    {
        private readonly TextBox tytulAktuTB, numerRepATB;

        public DokumentAktNotarialnyFRM() : base("Dokument Akt Notarialny")
        {
            // The asterisk before the colon makes Pole mark the field as required.
            tytulAktuTB = Pole("tytulAktuTB", "Tytuł aktu*:", 800);
            numerRepATB = Pole("numerRepATB", "Numer repertorium A*:", 50);
        }

        protected override object DajDokument()
        {
            // Both texts are taken as typed; the base Zapisz has already refused to save if either
            // is blank.
            return new DokumentAktNotarialnyTyp() { tytulAktu = tytulAktuTB.Text, numerRepA = numerRepATB.Text };
        }

        protected override void Wczytaj(object dokument)
        {
            // The base calls this only for a non-null document; an Item of another document kind
            // makes the cast throw.
            DokumentAktNotarialnyTyp akt = (DokumentAktNotarialnyTyp)dokument;
            tytulAktuTB.Text = akt.tytulAktu;
            numerRepATB.Text = akt.numerRepA;
        }
    }
}
