using NordeZa;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// The register a request starts from: an existing one by its number, one by its position in
    /// the land-register journal, or one that a request of this application founds (kinds 1 and
    /// 2), by that request's number.
    /// </summary>
    public class WyborKsiegiWieczystejUC : UserControl
    {
        private readonly RadioButton kwRB = new RadioButton() { Name = "kwRB", Text = "Numer księgi wieczystej", Location = new Point(5, 5), Width = 230, Checked = true };
        private readonly RadioButton dzKWRB = new RadioButton() { Name = "dzKWRB", Text = "Pozycja w dzienniku KW", Location = new Point(5, 37), Width = 230 };
        private readonly RadioButton zadanieRB = new RadioButton() { Name = "zadanieRB", Text = "Księga zakładana w tym wniosku", Location = new Point(5, 69), Width = 230 };
        private readonly NumerKWTypUC numerKWTypUC1 = new NumerKWTypUC() { Name = "numerKWTypUC1", Location = new Point(240, 5) };
        private readonly PozycjaDzKWTypUC pozycjaDzKWTypUC1 = new PozycjaDzKWTypUC() { Name = "pozycjaDzKWTypUC1", Location = new Point(240, 35) };
        private readonly ComboBox zadanieCB = new ComboBox() { Name = "zadanieCB", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(240, 69), Width = 520 };
        private List<ZadanieRozszerzony> zadania = new List<ZadanieRozszerzony>();

        public WyborKsiegiWieczystejUC()
        {
            Controls.AddRange(new Control[] { kwRB, dzKWRB, zadanieRB, numerKWTypUC1, pozycjaDzKWTypUC1, zadanieCB });
            foreach (RadioButton rb in new[] { kwRB, dzKWRB, zadanieRB })
                rb.CheckedChanged += (s, e) => Przelacz();
            Size = new Size(776, 106);
            Przelacz();
        }

        private void Przelacz()
        {
            numerKWTypUC1.Enabled = kwRB.Checked;
            pozycjaDzKWTypUC1.Enabled = dzKWRB.Checked;
            zadanieCB.Enabled = zadanieRB.Checked;
        }

        /// <summary>
        /// The register is a NumerKWTyp, a PozycjaDzKWTyp or the number of a request among ls;
        /// null leaves nothing chosen. A null ls keeps the requests given before.
        /// </summary>
        public void UstawDane(object item, List<ZadanieRozszerzony> ls)
        {
            if (ls != null)
            {
                zadania = ls.Where(z => z.Zadanie.Item is NotZadanieRodzaj1Typ || z.Zadanie.Item is NotZadanieRodzaj2Typ).ToList();
                zadanieCB.Items.Clear();
                zadanieCB.Items.AddRange(zadania.Select(z => z.RozszerzonaNazwa).ToArray());
            }
            numerKWTypUC1.Value = item as NumerKWTyp;
            pozycjaDzKWTypUC1.UstawDane(item as PozycjaDzKWTyp);
            zadanieCB.SelectedIndex = item is int ? zadania.FindIndex(z => z.Zadanie.liczbaPorzadkowa == (int)item) : -1;
            (item is PozycjaDzKWTyp ? dzKWRB : item is int ? zadanieRB : kwRB).Checked = true;
        }

        public object DajZaktualizowaneDane()
        {
            if (dzKWRB.Checked)
                return pozycjaDzKWTypUC1.dajZaktualizowaneDane();
            if (zadanieRB.Checked)
                return zadanieCB.SelectedIndex < 0 ? null : (object)zadania[zadanieCB.SelectedIndex].Zadanie.liczbaPorzadkowa;
            return numerKWTypUC1.Value;
        }

        public bool Sprawdz()
        {
            zadanieCB.BackColor = !zadanieRB.Checked || zadanieCB.SelectedIndex >= 0 ? SystemColors.Window : Color.MistyRose;
            if (dzKWRB.Checked)
                return pozycjaDzKWTypUC1.Sprawdz();
            return zadanieRB.Checked ? zadanieCB.SelectedIndex >= 0 : numerKWTypUC1.Sprawdz();
        }

        /// <summary>
        /// The chosen register as text, "" while it is not given in full.
        /// </summary>
        public string DajAktualnyString()
        {
            return Sprawdz() ? Helpers.GetKsiegaString(DajZaktualizowaneDane()) : "";
        }
    }
}
