/*
 * An edit panel for one owner of a separated unit, with its controls built in code. UstawDane
 * copies a record into the fields, Sprawdz checks them and marks faults, and dajZaktualizowaneDane
 * builds a record from them. The record's lp is never shown; it is held in a field between loading
 * and returning, so its number survives the edit. The two radio buttons choose the element name
 * the share is stored under, and the share itself is a fraction typed into two boxes.
 */
using NotarisEKW.UserControls.Zadania.Common;
using NordeZa;
using System.Drawing;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania
{
    /// <summary>
    /// The owner of a separated unit: the unit's land register, its number and the share in 50
    /// millionths that falls on it, counted as A or as B.
    /// </summary>
    public class WlascicielWyodrebnionegoLokaluUC : UserControl
    {
        private readonly NumerKWTypUC numerKWTypUC1 = new NumerKWTypUC() { Name = "numerKWTypUC1", Location = new Point(120, 8) };
        private readonly TextBox numerLokaluTB = new TextBox() { Name = "numerLokaluTB", Location = new Point(120, 42), Width = 120 };
        private readonly RadioButton naARB = new RadioButton() { Name = "naARB", Text = "A", Location = new Point(120, 74), Width = 40, Checked = true };
        private readonly RadioButton naBRB = new RadioButton() { Name = "naBRB", Text = "B", Location = new Point(165, 74), Width = 40 };
        private readonly TextBox dzielnaTB = new TextBox() { Name = "dzielnaTB", Location = new Point(210, 74), Width = 100 };
        private readonly TextBox dzielnikTB = new TextBox() { Name = "dzielnikTB", Location = new Point(330, 74), Width = 100 };
        /// <summary>
        /// The number of the loaded record, handed back unchanged by dajZaktualizowaneDane; it is 0
        /// if UstawDane was never called.
        /// </summary>
        private int lp;

        public WlascicielWyodrebnionegoLokaluUC()
        {
            Controls.Add(new Label() { Text = "Księga wieczysta:", Location = new Point(5, 12), AutoSize = true });
            Controls.Add(new Label() { Text = "Numer lokalu*:", Location = new Point(5, 45), AutoSize = true });
            Controls.Add(new Label() { Text = "Udział*:", Location = new Point(5, 77), AutoSize = true });
            Controls.Add(new Label() { Text = "/", Location = new Point(315, 77), AutoSize = true });
            Controls.AddRange(new Control[] { numerKWTypUC1, numerLokaluTB, naARB, naBRB, dzielnaTB, dzielnikTB });
            // Sprawdz parses both numbers again, because key filtering does not cover text set by
            // UstawDane or pasted in.
            foreach (TextBox tb in new[] { dzielnaTB, dzielnikTB })
                tb.KeyPress += (s, e) => Helpers.CheckNumber(e);
            numerLokaluTB.KeyPress += (s, e) => Helpers.PassProperChars(e);
            BackColor = Color.FromArgb(236, 242, 203);
            Size = new Size(560, 110);
        }

        /// <summary>
        /// Null clears the fields.
        /// </summary>
        public void UstawDane(WlascicielWyodrebnionegoLokaluTyp wlasciciel)
        {
            // With null, an empty record with an empty fraction stands in, so every field below is
            // cleared.
            wlasciciel = wlasciciel ?? new WlascicielWyodrebnionegoLokaluTyp() { Item = new UlamekTyp() };
            lp = wlasciciel.lp;
            numerKWTypUC1.Value = wlasciciel.numerKW;
            numerLokaluTB.Text = wlasciciel.numerLokalu;
            (wlasciciel.ItemElementName == ItemChoiceType104.udzialW50MilionowychPrzypadajacyNaB ? naBRB : naARB).Checked = true;
            // A record given in may have no fraction; the boxes then go empty instead of throwing.
            dzielnaTB.Text = wlasciciel.Item == null ? "" : wlasciciel.Item.Dzielna;
            dzielnikTB.Text = wlasciciel.Item == null ? "" : wlasciciel.Item.Dzielnik;
        }

        public WlascicielWyodrebnionegoLokaluTyp dajZaktualizowaneDane()
        {
            // A new record is made on each call, so later edits in the panel do not change one
            // already returned. The fraction is always stored, even when empty; only Sprawdz tells
            // whether its text is valid.
            return new WlascicielWyodrebnionegoLokaluTyp()
            {
                lp = lp,
                numerKW = numerKWTypUC1.Value,
                numerLokalu = numerLokaluTB.Text,
                ItemElementName = naBRB.Checked ? ItemChoiceType104.udzialW50MilionowychPrzypadajacyNaB : ItemChoiceType104.udzialW50MilionowychPrzypadajacyNaA,
                Item = new UlamekTyp() { Dzielna = dzielnaTB.Text, Dzielnik = dzielnikTB.Text }
            };
        }

        /// <summary>
        /// The register's number, the unit's number and a share of whole numbers above 0 are
        /// required; a field at fault is marked red.
        /// </summary>
        public bool Sprawdz()
        {
            bool kw = numerKWTypUC1.Sprawdz();
            int dzielna, dzielnik;
            // && stops at the first failure, so "3" over "" fails without parsing further. "0/5"
            // and "-1/2" fail because both parts must be above 0. "1,5" and values beyond int's
            // range fail in int.TryParse.
            bool udzial = int.TryParse(dzielnaTB.Text, out dzielna) && int.TryParse(dzielnikTB.Text, out dzielnik) && dzielna > 0 && dzielnik > 0;
            numerLokaluTB.BackColor = numerLokaluTB.Text.Trim().Length > 0 ? SystemColors.Window : Color.MistyRose;
            // Both boxes share one colour because udzial judges the pair together, so a fault in
            // either one marks both.
            dzielnaTB.BackColor = dzielnikTB.BackColor = udzial ? SystemColors.Window : Color.MistyRose;
            // All three checks are worked out before this line, so each field is coloured even
            // when an earlier check fails.
            return kw && udzial && numerLokaluTB.Text.Trim().Length > 0;
        }
    }
}
