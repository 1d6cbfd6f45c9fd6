/*
 * Edits one premises: text fields and two number boxes at the top, and a tab control whose pages
 * hold child controls for rooms, adjoining rooms, the building's situation and the location.
 * ustawDane hands each part of a PolozenieLokaluTypNieruchomosc to its field or child control, and
 * dajZaktualizowaneDane collects them back into a new object. dajZaktualizowaneDaneP does the same
 * but drops the building's situation once HideUsytuowanieBudynku has removed its page. The copy
 * button opens KopijuDaneLokaluFRM without blocking; its wybranoEV event calls KopiujDane, which
 * overwrites the fields and closes the form through frmk.
 */
using NotarisEKW.Controls.Extensions;
using NotarisEKW.Dialogs.Common;
using NordeZa;
using NordeZa.WnioskiStorage;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// A premises (the layout of NowyLokalFRM): its identifier, purpose, address, number, area
    /// and storey; its rooms, adjoining rooms, the building's situation and its location. Its
    /// data can be copied from a stored premises (KopijuDaneLokaluFRM).
    /// </summary>
    public class daneLokaluUC : UserControl
    {
        private readonly TextBox identyfikatorTB = new TextBox() { Name = "identyfikatorTB", Location = new Point(150, 5), Width = 200 };
        /// <summary>
        /// The default DropDown style lets the user type a purpose that is not in the dictionary;
        /// Text is what is read back.
        /// </summary>
        private readonly ComboBox przeznaczenieCB = new ComboBox() { Name = "przeznaczenieCB", Location = new Point(150, 35), Width = 200 };
        private readonly TextBox ulicaTB = new TextBox() { Name = "ulicaTB", Location = new Point(150, 65), Width = 200 };
        private readonly TextBox numerBudynkuTB = new TextBox() { Name = "numerBudynkuTB", Location = new Point(150, 95), Width = 80 };
        private readonly TextBox numerLokaluTB = new TextBox() { Name = "numerLokaluTB", Location = new Point(150, 125), Width = 80 };
        /// <summary>
        /// NumericUpDown throws when Value is set outside Minimum to Maximum, so a loaded area must
        /// lie between 0 and 99999999 and a storey between -10 and 999.
        /// </summary>
        private readonly NumericUpDown powierzchniaNUD = new NumericUpDown() { Name = "powierzchniaNUD", Location = new Point(600, 5), Width = 100, DecimalPlaces = 2, Maximum = 99999999 };
        private readonly NumericUpDown kondygnacjaNUD = new NumericUpDown() { Name = "kondygnacjaNUD", Location = new Point(600, 35), Width = 100, Minimum = -10, Maximum = 999 };
        private readonly Button kopiujBT = new Button() { Name = "kopiujBT", Text = "Kopiuj dane lokalu", Location = new Point(560, 120), Width = 140 };
        private readonly TabControl tabControl1 = new TabControl() { Name = "tabControl1", Location = new Point(0, 155), Size = new Size(715, 310) };
        /// <summary>
        /// Unlike the other pages, this one is kept as a field, so it can be removed later and
        /// looked up in dajZaktualizowaneDaneP.
        /// </summary>
        private readonly TabPage usytuowanieTP = new TabPage("Usytuowanie budynku");
        private readonly RodzajeIzbUC rodzajeIzbUC1 = new RodzajeIzbUC() { Name = "rodzajeIzbUC1", Dock = DockStyle.Fill };
        private readonly PomieszczeniaPrzynalezneUC pomieszczeniaPrzynalezneUC1 = new PomieszczeniaPrzynalezneUC() { Name = "pomieszczeniaPrzynalezneUC1" };
        private readonly UsytuowanieNieruchomosciUC usytuowanieNieruchomosciUC1 = new UsytuowanieNieruchomosciUC() { Name = "usytuowanieNieruchomosciUC1" };
        private readonly PolozenieUC polozenieUC1 = new PolozenieUC() { Name = "polozenieUC1" };
        /// <summary>
        /// Holds the most recently opened copy form; each click replaces it.
        /// </summary>
        private KopijuDaneLokaluFRM frmk;

        public daneLokaluUC()
        {
            // Labels on 30-pixel rows sit 3 pixels below their boxes at y 5, 35, 65, 95 and 125.
            string[] etykiety = { "Identyfikator lokalu:", "Przeznaczenie lokalu:", "Ulica (aleja, plac):", "Numer budynku:", "Numer lokalu*:" };
            for (int i = 0; i < etykiety.Length; i++)
                Controls.Add(new Label() { Text = etykiety[i], Location = new Point(5, 8 + 30 * i), AutoSize = true });
            Controls.Add(new Label() { Text = "Powierzchnia z pom. przynależnymi* (m2):", Location = new Point(360, 8), AutoSize = true });
            Controls.Add(new Label() { Text = "Kondygnacja:", Location = new Point(360, 38), AutoSize = true });
            Controls.AddRange(new Control[] { identyfikatorTB, przeznaczenieCB, ulicaTB, numerBudynkuTB, numerLokaluTB, powierzchniaNUD, kondygnacjaNUD, kopiujBT, tabControl1 });
            foreach (TextBox tb in new[] { identyfikatorTB, ulicaTB, numerBudynkuTB, numerLokaluTB })
                tb.KeyPress += (s, e) => Helpers.PassProperChars(e);
            // The loop adds three pages in this order, and the fourth is inserted after it.
            foreach (var strona in new[] { Tuple.Create("Rodzaje izb", (Control)rodzajeIzbUC1), Tuple.Create("Pomieszczenia przynależne", (Control)pomieszczeniaPrzynalezneUC1), Tuple.Create("Położenie", (Control)polozenieUC1) })
            {
                TabPage tp = new TabPage(strona.Item1);
                tp.Controls.Add(strona.Item2);
                tabControl1.TabPages.Add(tp);
            }
            usytuowanieTP.Controls.Add(usytuowanieNieruchomosciUC1);
            // Inserting at index 2 needs at least two pages already present, and it gives the
            // order rooms, adjoining rooms, building's situation, location.
            tabControl1.TabPages.Insert(2, usytuowanieTP);
            kopiujBT.Click += kopiujBT_Click;
            BackColor = Color.FromArgb(236, 242, 203);
            Size = new Size(719, 466);
            // The dictionary is loaded only at run time, so the designer does not need it.
            if (!ControlExtension.IsDesignMode(this))
                przeznaczenieCB.Items.AddRange(SlowDict.PrzeznaczenieLokalu.Items.Select(x => x.Value).ToArray());
        }

        /// <summary>
        /// Where the request takes the building from the register it names (kind 4), the
        /// building's situation is neither shown nor returned by dajZaktualizowaneDaneP.
        /// </summary>
        public void HideUsytuowanieBudynku()
        {
            // The child control keeps its data after the page is gone, which is why
            // dajZaktualizowaneDane still returns it and only dajZaktualizowaneDaneP drops it.
            tabControl1.TabPages.Remove(usytuowanieTP);
        }

        /// <summary>
        /// Null clears the fields. The building's situation is added to what the control holds.
        /// </summary>
        public void ustawDane(PolozenieLokaluTypNieruchomosc lokal)
        {
            // Using an empty object instead of null sends every field and child control through
            // the same assignments, so they are all reset.
            lokal = lokal ?? new PolozenieLokaluTypNieruchomosc();
            identyfikatorTB.Text = lokal.identyfikatorLokalu;
            przeznaczenieCB.Text = lokal.przeznaczenieLokalu;
            ulicaTB.Text = lokal.ulica;
            numerBudynkuTB.Text = lokal.numerBudynku;
            numerLokaluTB.Text = lokal.numerLokalu;
            // Both values must lie within the ranges set on the number boxes, or the assignment
            // throws.
            powierzchniaNUD.Value = lokal.powierzchniaUzytkowa;
            kondygnacjaNUD.Value = lokal.kondygnacja;
            rodzajeIzbUC1.ustawDane(lokal.opisIzb);
            pomieszczeniaPrzynalezneUC1.ustawDane(lokal.opisPomieszczen);
            usytuowanieNieruchomosciUC1.ustawDane(lokal.usytuowanieBudynku);
            // The array becomes a list because PolozenieUC.ustawDane takes one; null passes
            // through as null, which empties the list.
            polozenieUC1.ustawDane(lokal.polozenia == null ? null : lokal.polozenia.ToList());
        }

        /// <summary>
        /// Empty optional texts stay unassigned.
        /// </summary>
        public PolozenieLokaluTypNieruchomosc dajZaktualizowaneDane()
        {
            // The unit's number is copied even when empty, so Sprawdz should run first.
            return new PolozenieLokaluTypNieruchomosc()
            {
                identyfikatorLokalu = Wartosc(identyfikatorTB.Text),
                przeznaczenieLokalu = Wartosc(przeznaczenieCB.Text),
                ulica = Wartosc(ulicaTB.Text),
                numerBudynku = Wartosc(numerBudynkuTB.Text),
                numerLokalu = numerLokaluTB.Text,
                powierzchniaUzytkowa = powierzchniaNUD.Value,
                kondygnacja = (int)kondygnacjaNUD.Value,
                opisIzb = rodzajeIzbUC1.dajZaktualizowaneDane(),
                opisPomieszczen = pomieszczeniaPrzynalezneUC1.dajZaktualizowaneDane(),
                usytuowanieBudynku = usytuowanieNieruchomosciUC1.dajZaktualizowaneDane(),
                polozenia = polozenieUC1.dajZaktualizowaneDane()
            };
        }

        private static string Wartosc(string tekst)
        {
            // Nothing is trimmed, so a field of spaces stays as spaces.
            return tekst.Length > 0 ? tekst : null;
        }

        public PolozenieLokaluTypNieruchomosc dajZaktualizowaneDaneP()
        {
            PolozenieLokaluTypNieruchomosc lokal = dajZaktualizowaneDane();
            // Whether the page is still in the tab control is the only flag for a hidden building
            // situation.
            if (!tabControl1.TabPages.Contains(usytuowanieTP))
                lokal.usytuowanieBudynku = null;
            return lokal;
        }

        /// <summary>
        /// The unit's number and its area are required; a field at fault is marked red.
        /// </summary>
        public bool Sprawdz()
        {
            numerLokaluTB.BackColor = numerLokaluTB.Text.Trim().Length > 0 ? SystemColors.Window : Color.MistyRose;
            powierzchniaNUD.BackColor = powierzchniaNUD.Value > 0 ? SystemColors.Window : Color.MistyRose;
            // The && stops early, so the adjoining rooms' own check runs only when the number and
            // the area pass. Rooms, the building's situation and the location are not checked
            // here.
            return numerLokaluTB.Text.Trim().Length > 0 && powierzchniaNUD.Value > 0 && pomieszczeniaPrzynalezneUC1.Sprawdz();
        }

        private void kopiujBT_Click(object sender, EventArgs e)
        {
            // Show does not block, so this method returns at once, and the copy happens later in
            // KopiujDane when the form raises wybranoEV.
            frmk = new KopijuDaneLokaluFRM();
            frmk.wybranoEV += KopiujDane;
            frmk.anulujEV += () => frmk.Close();
            frmk.Show();
        }

        /// <summary>
        /// Takes a stored premises' address, purpose, rooms, adjoining rooms and location.
        /// </summary>
        private void KopiujDane(DaneLokalu dl)
        {
            // Area and storey are not copied and keep their values, and the building's situation
            // also stays as it was.
            identyfikatorTB.Text = dl.Id;
            przeznaczenieCB.Text = dl.Przeznaczenie;
            ulicaTB.Text = dl.Ulica;
            numerBudynkuTB.Text = dl.NrBudynku;
            numerLokaluTB.Text = dl.NrLokalu;
            // A null list of rooms becomes empty, which resets every dictionary kind to 0.
            rodzajeIzbUC1.ustawDane((dl.RodzajIzby ?? new ElementIlosc[0]).Select(x => new OpisIzbTyp() { rodzajIzby = x.Opis, liczbaIzb = x.Ilosc }).ToArray());
            // The adjoining rooms are numbered from 1, and pomIloscSpecified marks each count as
            // set.
            pomieszczeniaPrzynalezneUC1.ustawDane((dl.PomieszczeniePrzynalezne ?? new ElementIlosc[0]).Select((x, i) => new OpisPomieszczenTyp() { lp = i + 1, pomPrzynalezne = x.Opis, pomIlosc = x.Ilosc, pomIloscSpecified = true }).ToArray());
            // The stored premises has one location, which replaces the whole list even when its
            // parts are empty.
            polozenieUC1.ustawDane(new[] { new PolozenieTyp() { wojewodztwo = dl.PolozenieWojewodztwo, powiat = dl.PolozeniePowiat, gmina = dl.PolozenieGmina, miejscowosc = dl.PolozenieMiejscowosc, dzielnica = dl.PolozenieDzielnica } }.ToList());
            // frmk is the form opened by the last click.
            frmk.Close();
        }
    }
}
