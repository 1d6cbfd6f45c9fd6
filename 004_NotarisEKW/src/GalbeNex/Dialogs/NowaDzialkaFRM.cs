/*
 * Edits one plot in a dialog whose controls are built in code rather than by a designer. UstawDane
 * fills the controls from a plot, using an empty plot when given null. Zapisz checks the input and
 * raises zapisziZamknijEV with a new plot, and Anuluj raises anulujEdycjeEV. Both events are
 * raised without a null check, so the caller must subscribe before the dialog is shown.
 */
using NotarisEKW.UserControls.Universal;
using NotarisEKW.UserControls.Zadania.Common;
using NordeZa;
using NordeZa.Slowniki;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalbeNex.Dialogs
{
    /// <summary>
    /// Edits a plot of Dział I-O: its identifier or number, the way it is used (from
    /// SlowDict.Korzystania) and its locations. Zapisz hands a new object, keeping the number of
    /// the one given, to zapisziZamknijEV.
    /// </summary>
    public class NowaDzialkaFRM : Form
    {
        public event AnulujEdycje anulujEdycjeEV;
        public event ZakonczEdycjeDzialkiiZamknij zapisziZamknijEV;

        private PolozenieDzialkiTyp dzialka = new PolozenieDzialkiTyp();
        private readonly IdentyfikatorDzialkiTypUC identyfikatorDzialkiTypUC1 = new IdentyfikatorDzialkiTypUC() { Name = "identyfikatorDzialkiTypUC1", Location = new Point(5, 5) };
        private readonly ComboBox sposobCB = new ComboBox() { Name = "sposobCB", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(400, 25), Width = 300 };
        private readonly PolozenieUC polozenieUC1 = new PolozenieUC() { Name = "polozenieUC1", Location = new Point(5, 85) };

        public NowaDzialkaFRM()
        {
            Controls.Add(new Label() { Text = "Sposób korzystania:", Location = new Point(270, 28), AutoSize = true });
            Button anulujBT = new Button() { Name = "anulujBT", Text = "Anuluj", Location = new Point(5, 285), Size = new Size(100, 30) };
            Button zapiszBT = new Button() { Name = "zapiszBT", Text = "Zapisz", Location = new Point(605, 285), Size = new Size(100, 30) };
            anulujBT.Click += (s, e) => anulujEdycjeEV();
            zapiszBT.Click += zapiszBT_Click;
            Controls.AddRange(new Control[] { identyfikatorDzialkiTypUC1, sposobCB, polozenieUC1, anulujBT, zapiszBT });
            // The blank first entry stands for no way of use. A plot whose sposobKorzystania is
            // null selects it, because null is compared as an empty string, and saving it turns
            // the empty value back into null.
            sposobCB.Items.Add(new SlownikItem("", "", ""));
            sposobCB.Items.AddRange(SlowDict.Korzystania.Items.ToArray());
            ClientSize = new Size(710, 322);
            Text = "Edycja działki";
            StartPosition = FormStartPosition.CenterParent;
        }

        internal void UstawDane(PolozenieDzialkiTyp _dzialka)
        {
            dzialka = _dzialka ?? new PolozenieDzialkiTyp();
            if (dzialka.identyfikatorDzialki != null)
                identyfikatorDzialkiTypUC1.Value = dzialka.identyfikatorDzialki;
            // A stored value that matches no entry leaves the combo box with no selection, which
            // saves as null.
            sposobCB.SelectedItem = sposobCB.Items.Cast<SlownikItem>().FirstOrDefault(x => x.Value == (dzialka.sposobKorzystania ?? ""));
            polozenieUC1.ustawDane(dzialka.polozenia == null ? null : dzialka.polozenia.ToList());
        }

        /// <summary>
        /// The plot's identifier or number and at least one location are required.
        /// </summary>
        private void zapiszBT_Click(object sender, EventArgs e)
        {
            IdentyfikatorDzialkiTyp identyfikator = identyfikatorDzialkiTypUC1.Value;
            // An identifier whose Items is null counts as not entered.
            if (identyfikator.Items == null || polozenieUC1.dajZaktualizowaneDane().Length == 0)
            {
                MessageBox.Show("Popraw wprowadzone dane.");
                return;
            }
            SlownikItem sposob = sposobCB.SelectedItem as SlownikItem;
            // A new object is built rather than editing the plot given, so that plot stays
            // unchanged unless the handler stores the result. Its lp is copied over.
            zapisziZamknijEV(new PolozenieDzialkiTyp()
            {
                lp = dzialka.lp,
                identyfikatorDzialki = identyfikator,
                sposobKorzystania = sposob == null || sposob.Value.Length == 0 ? null : sposob.Value,
                polozenia = polozenieUC1.dajZaktualizowaneDane()
            });
        }
    }
}
