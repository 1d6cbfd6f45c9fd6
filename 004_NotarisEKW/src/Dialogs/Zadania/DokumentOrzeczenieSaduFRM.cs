/*
 * Edits a court-ruling basis document. It has two required fields, the ruling kind and the case
 * signature, mapped one to one onto DokumentOrzeczenieSaduTyp.
 */
using System.Windows.Forms;

namespace NotarisEKW.Dialogs.Zadania
{
    public class DokumentOrzeczenieSaduFRM : DokumentPodstawyFRM
    {
        private readonly TextBox rodzajOrzeczeniaTB, sygnaturaAktTB;

        public DokumentOrzeczenieSaduFRM() : base("Dokument Orzeczenie Sądu")
        {
            // Both labels end with an asterisk before the colon, so Pole marks both fields as
            // required.
            rodzajOrzeczeniaTB = Pole("rodzajOrzeczeniaTB", "Rodzaj orzeczenia*:", 800);
            sygnaturaAktTB = Pole("sygnaturaAktTB", "Sygnatura akt*:", 50);
        }

        protected override object DajDokument()
        {
            // Both texts are taken as typed; the base Zapisz has already refused to save if either
            // is blank.
            return new DokumentOrzeczenieSaduTyp() { rodzajOrzeczenia = rodzajOrzeczeniaTB.Text, sygnaturaAkt = sygnaturaAktTB.Text };
        }

        protected override void Wczytaj(object dokument)
        {
            // The base calls this only for a non-null document; an Item of another document kind
            // makes the cast throw.
            DokumentOrzeczenieSaduTyp orzeczenie = (DokumentOrzeczenieSaduTyp)dokument;
            rodzajOrzeczeniaTB.Text = orzeczenie.rodzajOrzeczenia;
            sygnaturaAktTB.Text = orzeczenie.sygnaturaAkt;
        }
    }
}
