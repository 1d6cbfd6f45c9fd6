/*
 * Keeps an owner's shares in lista and mirrors them in listaLB, which Wyswietl rebuilds after
 * every change so that list box and list indices match. Tryb decides which co-ownership kinds the
 * combo box offers, and its setter refills the box from the dictionary each time it is set. A
 * share is added only after its numerator and denominator pass the test in dodajBT_Click.
 * UstawDane replaces the list, and dajZaktualizowaneDane returns it without renumbering.
 */
using NotarisEKW.Controls.Extensions;
using NordeZa;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// The shares of an owner: numerator, denominator and the kind of co-ownership from
    /// SlowDict.RodzajWspolnosci. Tryb 1 is for natural persons; Tryb 2 (legal persons and
    /// other bodies) leaves out the marital community, which only spouses can hold.
    /// </summary>
    public class UdzialUC : UserControl
    {
        private readonly TextBox dzielnaTB = new TextBox() { Name = "dzielnaTB", Location = new Point(5, 20), Width = 60 };
        private readonly TextBox dzielnikTB = new TextBox() { Name = "dzielnikTB", Location = new Point(85, 20), Width = 60 };
        /// <summary>
        /// The default DropDown style lets the user type a kind that is not in the dictionary; the
        /// typed Text is what gets stored.
        /// </summary>
        private readonly ComboBox rodzajCB = new ComboBox() { Name = "rodzajCB", Location = new Point(155, 20), Width = 330 };
        private readonly Button dodajBT = new Button() { Name = "dodajBT", Text = "Dodaj", Location = new Point(495, 18), Width = 60 };
        private readonly Button usunBT = new Button() { Name = "usunBT", Text = "Usuń", Location = new Point(555, 18), Width = 55 };
        private readonly ListBox listaLB = new ListBox() { Name = "listaLB", Location = new Point(5, 50), Size = new Size(605, 80) };
        private readonly List<UdzialTyp> lista = new List<UdzialTyp>();
        private int tryb = 1;

        public UdzialUC()
        {
            Controls.Add(new Label() { Text = "Udział (licznik / mianownik, rodzaj wspólności)*:", Location = new Point(5, 3), AutoSize = true });
            Controls.Add(new Label() { Text = "/", Location = new Point(70, 23), AutoSize = true });
            Controls.AddRange(new Control[] { dzielnaTB, dzielnikTB, rodzajCB, dodajBT, usunBT, listaLB });
            dzielnaTB.KeyPress += (s, e) => Helpers.CheckNumber(e);
            dzielnikTB.KeyPress += (s, e) => Helpers.CheckNumber(e);
            dodajBT.Click += dodajBT_Click;
            usunBT.Click += (s, e) =>
            {
                if (listaLB.SelectedIndex >= 0)
                    lista.RemoveAt(listaLB.SelectedIndex);
                Wyswietl();
            };
            BackColor = Color.FromArgb(236, 242, 203);
            Size = new Size(615, 136);
            // Setting the property, not just the field, runs the setter that fills the combo box.
            Tryb = 1;
        }

        public int Tryb
        {
            get { return tryb; }
            set
            {
                tryb = value;
                // Any value but 2 keeps every entry; 2 drops each entry whose text contains
                // "małżeńsk".
                rodzajCB.Items.Clear();
                if (!ControlExtension.IsDesignMode(this))
                    rodzajCB.Items.AddRange(SlowDict.RodzajWspolnosci.Items.Select(x => x.Value).Where(x => tryb != 2 || !x.Contains("małżeńsk")).ToArray());
            }
        }

        /// <summary>
        /// A share needs whole numbers with the numerator above 0 and not above the denominator.
        /// </summary>
        private void dodajBT_Click(object sender, EventArgs e)
        {
            int dzielna, dzielnik;
            // For example, 2 over 3 passes, while 3 over 2, 0 over 5, an empty box or a number too
            // big for int fails. Requiring the numerator to be above 0 and not above the
            // denominator also forces the denominator above 0.
            bool dobry = int.TryParse(dzielnaTB.Text, out dzielna) && int.TryParse(dzielnikTB.Text, out dzielnik) && dzielna > 0 && dzielna <= dzielnik;
            // Both boxes get the same colour, so a bad pair marks both even when only one is at
            // fault.
            dzielnaTB.BackColor = dzielnikTB.BackColor = dobry ? SystemColors.Window : Color.MistyRose;
            if (!dobry)
                return;
            // The typed texts are stored, not the parsed numbers, so "02" stays "02"; an empty
            // kind becomes null.
            lista.Add(new UdzialTyp() { wielkoscDzielna = dzielnaTB.Text, wielkoscDzielnik = dzielnikTB.Text, rodzajWspolnosci = rodzajCB.Text.Length > 0 ? rodzajCB.Text : null });
            // The kind's text is cleared along with the numbers.
            dzielnaTB.Text = dzielnikTB.Text = rodzajCB.Text = "";
            Wyswietl();
        }

        private void Wyswietl()
        {
            listaLB.Items.Clear();
            // With no kind, the line ends in a space, as in "1/2 ".
            listaLB.Items.AddRange(lista.Select(u => u.wielkoscDzielna + "/" + u.wielkoscDzielnik + " " + u.rodzajWspolnosci).ToArray());
        }

        /// <summary>
        /// Null leaves the list empty.
        /// </summary>
        public void UstawDane(UdzialTyp[] udzialy)
        {
            // The caller's objects are kept, not copied.
            lista.Clear();
            if (udzialy != null)
                lista.AddRange(udzialy);
            Wyswietl();
        }

        public UdzialTyp[] dajZaktualizowaneDane()
        {
            // The array is new, but it holds the same objects as the list.
            return lista.ToArray();
        }
    }
}
