/*
 * Edits a basis document of another kind. The indication of the basis is required and the
 * signature optional, and both map onto DokumentInnaPodstawaTyp.
 */
using System.Windows.Forms;

namespace NotarisEKW.Dialogs.Zadania
{
    public class DokumentInnaPostawaFRM : DokumentPodstawyFRM
    {
        private readonly TextBox wskazaniePodstawyTB, sygnaturaTB;

        public DokumentInnaPostawaFRM() : base("Dokument Inna Podstawa")
        {
            wskazaniePodstawyTB = Pole("wskazaniePodstawyTB", "Wskazanie podstawy*:", 800);
            // No asterisk, so the signature may be left empty.
            sygnaturaTB = Pole("sygnaturaTB", "Sygnatura:", 50);
        }

        protected override object DajDokument()
        {
            // An empty signature is saved as null through Tekst; the indication is saved as typed.
            return new DokumentInnaPodstawaTyp() { wskazaniePodstawy = wskazaniePodstawyTB.Text, sygnatura = Tekst(sygnaturaTB) };
        }

        protected override void Wczytaj(object dokument)
        {
            // The base calls this only for a non-null document; an Item of another kind makes the
            // cast throw.
            DokumentInnaPodstawaTyp podstawa = (DokumentInnaPodstawaTyp)dokument;
            wskazaniePodstawyTB.Text = podstawa.wskazaniePodstawy;
            sygnaturaTB.Text = podstawa.sygnatura;
        }
    }
}
