/*
 * Edits a PozwoleniaTyp, which keeps its choices in two parallel arrays: Items holds the values
 * and ItemsElementName holds the element name of each. UstawDane reads the three choices from
 * these arrays by name. dajZakutalizowaneDane builds them again from the check boxes. Sprawdz
 * checks the combination and marks the account field. The account field can be edited only while
 * electronic delivery is ticked.
 */
using NordeZa;
using NotarisEKW.Controls.Extensions;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Naglowek
{
    /// <summary>
    /// What the person allows about the court's notices of the entry: receiving them
    /// electronically on a named account, or waiving the right to receive them.
    /// </summary>
    public class PozwoleniaTypUC : UserControl
    {
        private CheckBox elektronicznieCB, zrzeczenieCB;
        private TextBox nazwaKontaTB;

        public PozwoleniaTypUC()
        {
            elektronicznieCB = new CheckBox() { Name = "elektronicznieCB", Text = "Otrzymywanie zawiadomień o wpisie drogą elektroniczną", AutoSize = true, Dock = DockStyle.Top };
            TableLayoutPanel tabela = ControlExtension.NowaTabela(1);
            nazwaKontaTB = tabela.DodajPole("nazwaKontaTB", "Nazwa konta:", 100);
            zrzeczenieCB = new CheckBox() { Name = "zrzeczenieCB", Text = "Zrzeczenie się prawa do otrzymywania zawiadomień o wpisie", AutoSize = true, Dock = DockStyle.Top };
            // With DockStyle.Top the control added last sits highest, so the electronic-delivery
            // box, added last, shows above the waiver box, which was added first.
            Controls.Add(zrzeczenieCB);
            Controls.Add(tabela);
            Controls.Add(elektronicznieCB);
            nazwaKontaTB.Enabled = false;
            // CheckedChanged also fires when UstawDane sets Checked, so loaded data turns the
            // account field on or off as well.
            elektronicznieCB.CheckedChanged += (s, e) => nazwaKontaTB.Enabled = elektronicznieCB.Checked;
            Padding = new Padding(0, 8, 0, 0);
            Size = new System.Drawing.Size(489, 137);
        }

        public void UstawDane(PozwoleniaTyp pozwolenia)
        {
            object[] items = pozwolenia?.Items;
            ItemsChoiceType1[] nazwy = pozwolenia?.ItemsElementName;
            elektronicznieCB.Checked = Helpers.GetItem<bool, ItemsChoiceType1>(items, nazwy, ItemsChoiceType1.otrzymywanieZawiadomienOWpisieDrogaElektroniczna);
            nazwaKontaTB.Text = Helpers.GetItem<string, ItemsChoiceType1>(items, nazwy, ItemsChoiceType1.nazwaKonta);
            zrzeczenieCB.Checked = Helpers.GetItem<bool, ItemsChoiceType1>(items, nazwy, ItemsChoiceType1.zrzeczeniePrawaDoOtrzymywaniaZawiadomienaOWpisie);
        }

        /// <summary>
        /// The account name with the consent, and the waiver, as ticked; null when nothing is.
        /// </summary>
        public PozwoleniaTyp dajZakutalizowaneDane()
        {
            List<object> items = new List<object>();
            List<ItemsChoiceType1> nazwy = new List<ItemsChoiceType1>();
            // Each value is added with its element name at the same index, which keeps the two
            // arrays parallel; the account name goes in before the consent flag.
            if (elektronicznieCB.Checked)
            {
                items.Add(nazwaKontaTB.Text);
                nazwy.Add(ItemsChoiceType1.nazwaKonta);
                items.Add(true);
                nazwy.Add(ItemsChoiceType1.otrzymywanieZawiadomienOWpisieDrogaElektroniczna);
            }
            if (zrzeczenieCB.Checked)
            {
                items.Add(true);
                nazwy.Add(ItemsChoiceType1.zrzeczeniePrawaDoOtrzymywaniaZawiadomienaOWpisie);
            }
            if (items.Count == 0)
                return null;
            return new PozwoleniaTyp() { Items = items.ToArray(), ItemsElementName = nazwy.ToArray() };
        }

        public string[] Sprawdz()
        {
            string blad = "";
            // Only one message is reported: a missing account name comes before the conflict with
            // the waiver. Ticking both boxes with an empty name therefore reports only the missing
            // name.
            if (elektronicznieCB.Checked && nazwaKontaTB.Text.Trim() == "")
                blad = "Brak nazwy konta do zawiadomień.";
            else if (elektronicznieCB.Checked && zrzeczenieCB.Checked)
                blad = "Zrzeczenie się zawiadomień wyklucza ich otrzymywanie drogą elektroniczną.";
            // The account field is marked for either fault, even for the conflict caused by the
            // two check boxes.
            nazwaKontaTB.Oznacz(blad != "");
            return blad == "" ? new string[0] : new[] { blad };
        }
    }
}
