/*
 * Keeps a property's locations in lista and shows them in listaLB, which Wyswietl rebuilds from
 * lista after every change, so a list box index is also a lista index. The three combo boxes
 * cascade: picking a voivodeship refills the districts from SlowDict.Powiatow, and picking a
 * district refills the communes from SlowDict.Gmin. Adding checks the four required fields and
 * LimitPozycji. ustawDane replaces the list, and dajZaktualizowaneDane numbers it before returning
 * it.
 */
using NotarisEKW.Controls.Extensions;
using NordeZa;
using NordeZa.Slowniki;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// The locations of a property: voivodeship, district and commune picked from the
    /// dictionaries, each narrowed by the one before, then the town and the quarter. LimitPozycji
    /// caps the number of locations (0: no limit).
    /// </summary>
    public class PolozenieUC : UserControl
    {
        /// <summary>
        /// Field initializers run before the constructor body, which is why Lista is static.
        /// </summary>
        private readonly ComboBox wojewodztwoCB = Lista("wojewodztwoCB", 0);
        private readonly ComboBox powiatCB = Lista("powiatCB", 1);
        private readonly ComboBox gminaCB = Lista("gminaCB", 2);
        private readonly TextBox miejscowoscTB = new TextBox() { Name = "miejscowoscTB", Location = new Point(130, 101), Width = 250 };
        private readonly TextBox dzielnicaTB = new TextBox() { Name = "dzielnicaTB", Location = new Point(130, 133), Width = 250 };
        private readonly Button dodajBT = new Button() { Name = "dodajBT", Text = "Dodaj", Location = new Point(130, 162), Width = 80 };
        private readonly Button usunBT = new Button() { Name = "usunBT", Text = "Usuń", Location = new Point(220, 162), Width = 80 };
        private readonly ListBox listaLB = new ListBox() { Name = "listaLB", Location = new Point(390, 5), Size = new Size(300, 180) };
        private readonly List<PolozenieTyp> lista = new List<PolozenieTyp>();

        /// <summary>
        /// It is checked only when adding through the button; ustawDane can load more entries than
        /// the limit.
        /// </summary>
        public int LimitPozycji { get; set; }

        public PolozenieUC()
        {
            // The 32-pixel rows match the controls: rows 3 and 4 put the text boxes at y 101 and
            // 133.
            string[] etykiety = { "Województwo*:", "Powiat*:", "Gmina*:", "Miejscowość*:", "Dzielnica:" };
            for (int i = 0; i < etykiety.Length; i++)
                Controls.Add(new Label() { Text = etykiety[i], Location = new Point(5, 8 + 32 * i), AutoSize = true });
            Controls.AddRange(new Control[] { wojewodztwoCB, powiatCB, gminaCB, miejscowoscTB, dzielnicaTB, dodajBT, usunBT, listaLB });
            miejscowoscTB.KeyPress += (s, e) => Helpers.PassProperChars(e);
            dzielnicaTB.KeyPress += (s, e) => Helpers.PassProperChars(e);
            // This handler leaves the communes alone; they keep their entries until a district is
            // picked.
            wojewodztwoCB.SelectedIndexChanged += (s, e) => Zawez(powiatCB, wojewodztwoCB, SlowDict.Powiatow);
            powiatCB.SelectedIndexChanged += (s, e) => Zawez(gminaCB, powiatCB, SlowDict.Gmin);
            dodajBT.Click += dodajBT_Click;
            usunBT.Click += (s, e) =>
            {
                // SelectedIndex is -1 when nothing is selected; because listaLB mirrors lista, a
                // valid index removes the matching entry.
                if (listaLB.SelectedIndex >= 0)
                    lista.RemoveAt(listaLB.SelectedIndex);
                Wyswietl();
            };
            BackColor = Color.FromArgb(236, 242, 203);
            Size = new Size(700, 190);
            // The dictionary is loaded only at run time, so the designer can show the control
            // without it.
            if (!ControlExtension.IsDesignMode(this))
                wojewodztwoCB.Items.AddRange(SlowDict.Wojewodztw.Items.ToArray());
        }

        private static ComboBox Lista(string nazwa, int wiersz)
        {
            // DropDownList allows only a listed item to be picked, so Text is either an item's
            // text or empty.
            return new ComboBox() { Name = nazwa, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 5 + 32 * wiersz), Width = 250 };
        }

        /// <summary>
        /// Fills the list with the entries of the dictionary whose parameter is the code picked
        /// in the list above (a district's voivodeship, a commune's district).
        /// </summary>
        private static void Zawez(ComboBox lista, ComboBox nadrzedna, Slownik slownik)
        {
            // Clearing first means a parent with nothing picked leaves this list empty. For
            // example, a district is listed only if its Param equals the picked voivodeship's
            // Value.
            lista.Items.Clear();
            SlownikItem wybrany = nadrzedna.SelectedItem as SlownikItem;
            if (wybrany != null)
                lista.Items.AddRange(slownik.Items.Where(x => x.Param == wybrany.Value).ToArray());
        }

        private void dodajBT_Click(object sender, EventArgs e)
        {
            bool dobry = true;
            // The &= keeps the loop going, so every empty field is marked, not just the first.
            foreach (Control c in new Control[] { wojewodztwoCB, powiatCB, gminaCB, miejscowoscTB })
            {
                c.BackColor = c.Text.Trim().Length > 0 ? SystemColors.Window : Color.MistyRose;
                dobry &= c.Text.Trim().Length > 0;
            }
            if (!dobry)
                return;
            // With LimitPozycji 1 and one location already listed, the message shows and nothing
            // is added.
            if (LimitPozycji > 0 && lista.Count >= LimitPozycji)
            {
                MessageBox.Show("Nie można dodać więcej pozycji.");
                return;
            }
            // The combo boxes' displayed texts are stored, not dictionary codes.
            lista.Add(new PolozenieTyp() { wojewodztwo = wojewodztwoCB.Text, powiat = powiatCB.Text, gmina = gminaCB.Text, miejscowosc = miejscowoscTB.Text, dzielnica = dzielnicaTB.Text.Length > 0 ? dzielnicaTB.Text : null });
            // The combo boxes keep their choice, so the next location in the same commune needs
            // only a new town.
            miejscowoscTB.Text = dzielnicaTB.Text = "";
            Wyswietl();
        }

        private void Wyswietl()
        {
            listaLB.Items.Clear();
            // Each location is formatted on its own by passing it as a one-element array.
            listaLB.Items.AddRange(lista.Select(p => Helpers.GetPolozenieString(new[] { p })).ToArray());
        }

        /// <summary>
        /// Null leaves the list empty.
        /// </summary>
        public void ustawDane(List<PolozenieTyp> polozenia)
        {
            // The caller's objects are kept, not copied, so the numbering in dajZaktualizowaneDane
            // changes them too.
            lista.Clear();
            if (polozenia != null)
                lista.AddRange(polozenia);
            Wyswietl();
        }

        /// <summary>
        /// The locations numbered from 1 in list order.
        /// </summary>
        public PolozenieTyp[] dajZaktualizowaneDane()
        {
            // Numbering runs on every call, so after a removal the numbers close up: with three
            // entries and the second removed, the former third gets lp 2.
            for (int i = 0; i < lista.Count; i++)
                lista[i].lp = i + 1;
            return lista.ToArray();
        }
    }
}
