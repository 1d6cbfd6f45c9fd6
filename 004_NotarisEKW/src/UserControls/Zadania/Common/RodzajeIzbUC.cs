using NotarisEKW.Controls.Extensions;
using NordeZa;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// The rooms of a premises: one row for each kind of room in SlowDict.RodzajIzb (and for a
    /// loaded kind it lacks) with the number of such rooms.
    /// </summary>
    public class RodzajeIzbUC : UserControl
    {
        private readonly DataGridView izbyGV = new DataGridView() { Name = "izbyGV", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public RodzajeIzbUC()
        {
            izbyGV.Columns.Add(new DataGridViewTextBoxColumn() { Name = "RodzajCol", HeaderText = "Rodzaj izby", ReadOnly = true });
            izbyGV.Columns.Add(new DataGridViewTextBoxColumn() { Name = "LiczbaCol", HeaderText = "Liczba", ValueType = typeof(int) });
            Controls.Add(izbyGV);
            Size = new Size(817, 172);
            ustawDane(null);
        }

        /// <summary>
        /// Null leaves every count at 0.
        /// </summary>
        public void ustawDane(OpisIzbTyp[] izby)
        {
            izbyGV.Rows.Clear();
            if (!ControlExtension.IsDesignMode(this))
                foreach (string rodzaj in SlowDict.RodzajIzb.Items.Select(x => x.Value))
                    izbyGV.Rows.Add(rodzaj, 0);
            foreach (OpisIzbTyp izba in izby ?? new OpisIzbTyp[0])
            {
                DataGridViewRow wiersz = izbyGV.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells[0].Value == izba.rodzajIzby);
                if (wiersz == null)
                    izbyGV.Rows.Add(izba.rodzajIzby, izba.liczbaIzb);
                else
                    wiersz.Cells[1].Value = izba.liczbaIzb;
            }
        }

        /// <summary>
        /// The kinds with at least one room, numbered from 1.
        /// </summary>
        public OpisIzbTyp[] dajZaktualizowaneDane()
        {
            return izbyGV.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[1].Value is int && (int)r.Cells[1].Value > 0)
                .Select((r, i) => new OpisIzbTyp() { lp = i + 1, rodzajIzby = (string)r.Cells[0].Value, liczbaIzb = (int)r.Cells[1].Value }).ToArray();
        }
    }
}
