/*
 * Edits an administrative-decision basis document. The decision kind and number are required, the
 * authority is optional, and the fields map one to one onto DokumentDecyzjaAdministracyjnaTyp.
 */
using System.Windows.Forms;

namespace NotarisEKW.Dialogs.Zadania
{
    public class DokumentDecyzjaAdministracyjnaFRM : DokumentPodstawyFRM
    {
        private readonly TextBox rodzajDecyzjiTB, numerDecyzjiTB, oznaczenieOrganuTB;

        public DokumentDecyzjaAdministracyjnaFRM() : base("Dokument Decyzja Administracyjna")
        {
            rodzajDecyzjiTB = Pole("rodzajDecyzjiTB", "Rodzaj decyzji*:", 800);
            numerDecyzjiTB = Pole("numerDecyzjiTB", "Numer decyzji*:", 50);
            // No asterisk in the label, so the field may stay empty.
            oznaczenieOrganuTB = Pole("oznaczenieOrganuTB", "Oznaczenie organu:", 800);
        }

        protected override object DajDokument()
        {
            // The required texts are copied as typed, while an empty authority becomes null
            // through Tekst.
            return new DokumentDecyzjaAdministracyjnaTyp() { rodzajDecyzji = rodzajDecyzjiTB.Text, numerDecyzji = numerDecyzjiTB.Text, oznaczenieOrganu = Tekst(oznaczenieOrganuTB) };
        }

        protected override void Wczytaj(object dokument)
        {
            // The base calls this only for a non-null document; an Item of another document kind
            // makes the cast throw.
            DokumentDecyzjaAdministracyjnaTyp decyzja = (DokumentDecyzjaAdministracyjnaTyp)dokument;
            rodzajDecyzjiTB.Text = decyzja.rodzajDecyzji;
            numerDecyzjiTB.Text = decyzja.numerDecyzji;
            oznaczenieOrganuTB.Text = decyzja.oznaczenieOrganu;
        }
    }
}
