/*
 * Edits one building in a dialog built in code: a Budynek tab with the scalar fields and
 * identifiers, then tabs for plots, addresses and locations. UstawDane fills every control from a
 * building, using an empty one when given null. Zapisz checks the purpose and locations and raises
 * zapisziZamknijEV with a new building assembled from all the controls. Anuluj raises
 * anulujEdycjeEV; both events are raised without a null check, so the caller must subscribe first.
 * Counts of 0 round-trip as not specified: a count whose Specified flag is false loads as 0, and 0
 * saves with the flag false.
 */
using NotarisEKW.UserControls.Universal;
using NotarisEKW.UserControls.Zadania.Common;
using NordeZa;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalbeNex.Dialogs
{
    /// <summary>
    /// Edits a building of Dział I-O: purpose, storeys, independent units, usable area, further
    /// description and identifiers; its plots, addresses and locations. Zapisz hands a new object
    /// (keeping the number and the detachment of the one given) to zapisziZamknijEV.
    /// </summary>
    public class NowyBudynekFRM : Form
    {
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeBudynekiZamknij zapisziZamknijEV;

        private PolozenieBudynkuDoWpisuTypDzialka0 budynek = new PolozenieBudynkuDoWpisuTypDzialka0();
        /// <summary>
        /// Left at the default drop-down style, so a purpose not on the list can be typed; the
        /// check in Zapisz reads Text, not the selection.
        /// </summary>
        private readonly ComboBox przeznaczenieCB = new ComboBox() { Name = "przeznaczenieCB", Location = new Point(180, 10), Width = 300 };
        private readonly NumericUpDown kondygnacjeNUD = new NumericUpDown() { Name = "kondygnacjeNUD", Location = new Point(180, 42), Maximum = 999 };
        private readonly NumericUpDown lokaleNUD = new NumericUpDown() { Name = "lokaleNUD", Location = new Point(180, 74), Maximum = 99999 };
        /// <summary>
        /// Two decimal places for the usable area in square metres.
        /// </summary>
        private readonly NumericUpDown powierzchniaNUD = new NumericUpDown() { Name = "powierzchniaNUD", Location = new Point(180, 106), DecimalPlaces = 2, Maximum = 99999999 };
        private readonly TextBox dalszyOpisTB = new TextBox() { Name = "dalszyOpisTB", Location = new Point(180, 138), Width = 300 };
        private readonly StringLinesEditUC identyfikatoryUC1 = new StringLinesEditUC() { Name = "identyfikatoryUC1", Location = new Point(490, 5) };
        private readonly DaneDzialkiUC daneDzialkiUC1 = new DaneDzialkiUC() { Name = "daneDzialkiUC1" };
        private readonly daneAdresoweUC daneAdresoweUC1 = new daneAdresoweUC() { Name = "daneAdresoweUC1" };
        private readonly PolozenieUC polozenieUC1 = new PolozenieUC() { Name = "polozenieUC1" };

        public NowyBudynekFRM()
        {
            TabControl tabControl1 = new TabControl() { Name = "tabControl1", Location = new Point(5, 5), Size = new Size(780, 270) };
            TabPage dane = new TabPage("Budynek");
            // Label i sits at y = 13 + 32·i, so the five labels fall at 13, 45, 77, 109 and 141,
            // three pixels below the controls placed at 10, 42, 74, 106 and 138.
            string[] etykiety = { "Przeznaczenie budynku*:", "Liczba kondygnacji:", "Liczba samodzielnych lokali:", "Powierzchnia użytkowa (m2):", "Dalszy opis budynku:" };
            for (int i = 0; i < etykiety.Length; i++)
                dane.Controls.Add(new Label() { Text = etykiety[i], Location = new Point(5, 13 + 32 * i), AutoSize = true });
            dane.Controls.AddRange(new Control[] { przeznaczenieCB, kondygnacjeNUD, lokaleNUD, powierzchniaNUD, dalszyOpisTB, identyfikatoryUC1 });
            tabControl1.TabPages.Add(dane);
            foreach (var strona in new[] { Tuple.Create("Działki", (Control)daneDzialkiUC1), Tuple.Create("Adresy", (Control)daneAdresoweUC1), Tuple.Create("Położenie*", (Control)polozenieUC1) })
            {
                TabPage tp = new TabPage(strona.Item1);
                tp.Controls.Add(strona.Item2);
                tabControl1.TabPages.Add(tp);
            }
            Button anulujBT = new Button() { Name = "anulujBT", Text = "Anuluj", Location = new Point(5, 285), Size = new Size(100, 30) };
            Button zapiszBT = new Button() { Name = "zapiszBT", Text = "Zapisz", Location = new Point(685, 285), Size = new Size(100, 30) };
            anulujBT.Click += (s, e) => anulujEdycjeEV();
            zapiszBT.Click += zapiszBT_Click;
            dalszyOpisTB.KeyPress += (s, e) => Helpers.PassProperChars(e);
            Controls.AddRange(new Control[] { tabControl1, anulujBT, zapiszBT });
            // Only the Value strings of the dictionary entries are listed, so the purpose is
            // stored as that text.
            przeznaczenieCB.Items.AddRange(SlowDict.Przeznaczenia.Items.Select(x => x.Value).ToArray());
            ClientSize = new Size(790, 322);
            Text = "Edycja budynku";
            StartPosition = FormStartPosition.CenterParent;
        }

        internal void UstawDane(PolozenieBudynkuDoWpisuTypDzialka0 _budynek)
        {
            budynek = _budynek ?? new PolozenieBudynkuDoWpisuTypDzialka0();
            przeznaczenieCB.Text = budynek.przeznaczenieBudynku;
            // A count whose Specified flag is false shows as 0, and Zapisz maps 0 back to not
            // specified, so an unset count stays unset after saving.
            kondygnacjeNUD.Value = budynek.liczbaKondygnacjiSpecified ? budynek.liczbaKondygnacji : 0;
            lokaleNUD.Value = budynek.liczbaSamodzielnychLokaliSpecified ? budynek.liczbaSamodzielnychLokali : 0;
            powierzchniaNUD.Value = budynek.powierzchniaUzytkowa;
            // The further description is the first string among Items; with Items null or holding
            // no string, the box is cleared.
            dalszyOpisTB.Text = (budynek.Items ?? new object[0]).OfType<string>().FirstOrDefault();
            identyfikatoryUC1.Values = budynek.identyfikatoryBudynkow == null ? null : budynek.identyfikatoryBudynkow.ToList();
            daneDzialkiUC1.ustawDane(budynek.daneDzialki);
            daneAdresoweUC1.ustawDane(budynek.daneAdresowe);
            polozenieUC1.ustawDane(budynek.polozenia == null ? null : budynek.polozenia.ToList());
        }

        /// <summary>
        /// The purpose and at least one location are required. A storey or unit count of 0 is
        /// not given.
        /// </summary>
        private void zapiszBT_Click(object sender, EventArgs e)
        {
            // Trim makes a purpose of only spaces count as empty.
            if (przeznaczenieCB.Text.Trim().Length == 0 || polozenieUC1.dajZaktualizowaneDane().Length == 0)
            {
                MessageBox.Show("Popraw wprowadzone dane.");
                return;
            }
            PolozenieBudynkuDoWpisuTypDzialka0 wynik = new PolozenieBudynkuDoWpisuTypDzialka0()
            {
                przeznaczenieBudynku = przeznaczenieCB.Text,
                liczbaKondygnacji = (int)kondygnacjeNUD.Value,
                liczbaKondygnacjiSpecified = kondygnacjeNUD.Value > 0,
                liczbaSamodzielnychLokali = (int)lokaleNUD.Value,
                liczbaSamodzielnychLokaliSpecified = lokaleNUD.Value > 0,
                powierzchniaUzytkowa = powierzchniaNUD.Value,
                Items = dalszyOpisTB.Text.Length > 0 ? new object[] { dalszyOpisTB.Text, true } : Helpers.GetOneElemObjectArray(false),
                Items1 = budynek.Items1 ?? Helpers.GetOneElemObjectArray(false),
                identyfikatoryBudynkow = identyfikatoryUC1.Values.ToArray(),
                daneDzialki = daneDzialkiUC1.dajZaktualizowaneDane(),
                daneAdresowe = daneAdresoweUC1.dajZaktualizowaneDane(),
                polozenia = polozenieUC1.dajZaktualizowaneDane()
            };
            // The building's lp is copied over, so the edited building keeps the number of the one
            // given.
            wynik.lp = budynek.lp;
            zapisziZamknijEV(wynik);
        }
    }
}
