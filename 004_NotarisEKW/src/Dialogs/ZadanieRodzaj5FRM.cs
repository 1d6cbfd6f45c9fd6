/*
 * Generic form for a kind-5 conversion request, where T picks the subtype and the derived forms
 * only pass a number and a title. The constructor builds one panel holding the register choice and
 * the two entry texts and hands it to the base through UstawTresc. Ustaw fills the controls from a
 * NotZadanieRodzaj5Typ wrapper, or from a fresh T when given null. DajTresc builds a new wrapper
 * from the current controls, and Sprawdz validates them and marks empty texts.
 */
using NotarisEKW.UserControls.Zadania.Common;
using NordeZa;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// A conversion request of kind 5 laid out as its subtype 3 (ZadanieRodzaj53FRM): the register
    /// by its number or by its journal position, and the texts of the entries in Dział I-Sp and
    /// II, both required and both sections flagged as modified.
    /// </summary>
    public class ZadanieRodzaj5FRM<T> : ZadanieFRM where T : IZadanieRodzaj5, new()
    {
        /// <summary>
        /// Checked by default, so a new request names its register by number.
        /// </summary>
        private readonly RadioButton kwRB = new RadioButton() { Name = "kwRB", Text = "o numerze:", Location = new Point(20, 30), Width = 220, Checked = true };
        private readonly RadioButton DzKWRB = new RadioButton() { Name = "DzKWRB", Text = "zakładanej we wniosku o numerze:", Location = new Point(20, 62), Width = 220 };
        private readonly NumerKWTypPodstawowyUC numerKWTypPodstawowyUC1 = new NumerKWTypPodstawowyUC() { Name = "numerKWTypPodstawowyUC1", Location = new Point(250, 30) };
        /// <summary>
        /// Starts disabled to match kwRB starting checked, since the handler below runs only on a
        /// change.
        /// </summary>
        private readonly PozycjaDzKWTypPodstawowyUC pozycjaDzKWTypPodstawowyUC1 = new PozycjaDzKWTypPodstawowyUC() { Name = "pozycjaDzKWTypPodstawowyUC1", Location = new Point(250, 60), Enabled = false };
        private readonly TextBox trescSPTB = new TextBox() { Name = "trescSPTB", Location = new Point(10, 125), Size = new Size(760, 90), Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly TextBox trescIITB = new TextBox() { Name = "trescIITB", Location = new Point(10, 250), Size = new Size(760, 90), Multiline = true, ScrollBars = ScrollBars.Vertical };

        protected ZadanieRodzaj5FRM(int numer, string tytul) : base(numer, tytul)
        {
            Panel tresc = new Panel();
            tresc.Controls.Add(new Label() { Text = "W księdze wieczystej:", Location = new Point(5, 8), AutoSize = true });
            tresc.Controls.Add(new Label() { Text = "Wnoszę o wpis w dziale I-SP, treść żądania*:", Location = new Point(5, 105), AutoSize = true });
            tresc.Controls.Add(new Label() { Text = "Wnoszę o wpis w dziale II, treść żądania*:", Location = new Point(5, 230), AutoSize = true });
            tresc.Controls.AddRange(new Control[] { kwRB, DzKWRB, numerKWTypPodstawowyUC1, pozycjaDzKWTypPodstawowyUC1, trescSPTB, trescIITB });
            // Only kwRB needs a handler: the two radio buttons share the panel, so checking DzKWRB
            // unchecks kwRB and raises this event too.
            kwRB.CheckedChanged += (s, e) =>
            {
                numerKWTypPodstawowyUC1.Enabled = kwRB.Checked;
                pozycjaDzKWTypPodstawowyUC1.Enabled = !kwRB.Checked;
            };
            foreach (TextBox tb in new[] { trescSPTB, trescIITB })
                tb.KeyPress += (s, e) => Helpers.PassProperChars(e);
            UstawTresc(780, 390, ("", tresc));
        }

        protected override object DajTresc()
        {
            // Only the input chosen by the radio button goes into Item, and the other input's data
            // is dropped; both modified flags are written as true on every save.
            return new NotZadanieRodzaj5Typ()
            {
                Item = new T()
                {
                    Item = kwRB.Checked ? (object)numerKWTypPodstawowyUC1.dajZaktualizowaneDane() : pozycjaDzKWTypPodstawowyUC1.dajZaktualizowaneDane(),
                    trescZadania_ISP = trescSPTB.Text,
                    dzialISpModyfikowany = true,
                    trescZadania_II = trescIITB.Text,
                    dzialIIModyfikowany = true
                }
            };
        }

        protected override void Ustaw(object tresc)
        {
            // With a non-null wrapper the Item is cast to T, so a wrapper holding another subtype
            // throws InvalidCastException.
            T przeksztalcenie = tresc == null ? new T() : (T)((NotZadanieRodzaj5Typ)tresc).Item;
            // Each control receives the Item only when it has that control's type and null
            // otherwise, which clears the unused input.
            numerKWTypPodstawowyUC1.UstawDane(przeksztalcenie.Item as NumerKWTyp);
            pozycjaDzKWTypPodstawowyUC1.UstawDane(przeksztalcenie.Item as PozycjaDzKWTyp);
            (przeksztalcenie.Item is PozycjaDzKWTyp ? DzKWRB : kwRB).Checked = true;
            trescSPTB.Text = przeksztalcenie.trescZadania_ISP;
            trescIITB.Text = przeksztalcenie.trescZadania_II;
        }

        /// <summary>
        /// Only the chosen register is checked; an empty text is marked red.
        /// </summary>
        public override bool Sprawdz()
        {
            // The disabled input is not validated, so it may hold anything.
            bool ksiega = kwRB.Checked ? numerKWTypPodstawowyUC1.Sprawdz() : pozycjaDzKWTypPodstawowyUC1.Sprawdz();
            // Whitespace-only text counts as empty, so "  " is marked MistyRose.
            foreach (TextBox tb in new[] { trescSPTB, trescIITB })
                tb.BackColor = tb.Text.Trim().Length > 0 ? SystemColors.Window : Color.MistyRose;
            // Validity is read back from the colours just set, so both texts are always coloured
            // before the result is returned.
            return ksiega && trescSPTB.BackColor == SystemColors.Window && trescIITB.BackColor == SystemColors.Window;
        }
    }
}
