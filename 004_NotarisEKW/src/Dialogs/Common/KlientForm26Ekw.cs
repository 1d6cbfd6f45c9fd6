/*
 * Lets the user pick an office client and turns the chosen XPKlient into a DaneOsobowe. The
 * constructor loads every client in one short-lived database session, sorted by surname then
 * company name, and binds the grid to that list. Wybierz maps the current row back to the list by
 * index, and the caller reads DaneOsobowe once the form returns OK.
 */
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using DevExpress.Xpo;
using NordeZa.WnioskiStorage;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs.Common
{
    /// <summary>
    /// Picks a client of the office from the klient table of its database; Wybierz (or a double
    /// click) gives the client as DaneOsobowe and closes with OK. The constructor reads the
    /// clients, so a database that cannot be reached throws there.
    /// </summary>
    public class KlientForm26Ekw : Form
    {
        private readonly List<XPKlient> klienci;
        private readonly DataGridView listaGV = new DataGridView()
        {
            Name = "listaGV",
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoGenerateColumns = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public DaneOsobowe DaneOsobowe { get; private set; }

        public KlientForm26Ekw()
        {
            Text = "Klienci kancelarii";
            using (Session sesja = NotarisXDB.SesionNew(false, false))
            {
                // ToList loads the clients before the session is disposed, and the sort key
                // concatenates surname and name, where a null part adds nothing.
                klienci = new XPCollection<XPKlient>(sesja).OrderBy(k => k.Nazwisko + k.Nazwa).ToList();
            }
            string[] pola = { "Nazwisko", "Imie1", "Nazwa", "Pesel", "Miejscowosc", "Ulica" };
            string[] naglowki = { "Nazwisko", "Imię", "Nazwa", "PESEL", "Miejscowość", "Ulica" };
            // pola and naglowki are parallel: each bound property gets the header at the same
            // index.
            for (int i = 0; i < pola.Length; i++)
                listaGV.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = pola[i], HeaderText = naglowki[i], Name = pola[i] });
            listaGV.DataSource = klienci;
            listaGV.CellDoubleClick += (s, e) => Wybierz();
            Button wybierzBT = new Button() { Name = "wybierzBT", Text = "Wybierz", Dock = DockStyle.Bottom };
            wybierzBT.Click += (s, e) => Wybierz();
            Controls.Add(listaGV);
            Controls.Add(wybierzBT);
            ClientSize = new System.Drawing.Size(700, 400);
            StartPosition = FormStartPosition.CenterParent;
        }

        private void Wybierz()
        {
            if (listaGV.CurrentRow == null)
                return;
            // The grid is bound to klienci itself, so the row index is the client's index in the
            // list.
            XPKlient k = klienci[listaGV.CurrentRow.Index];
            // Only OsobaPrawna becomes a company ("F"), which alone gets Siedziba, from its
            // locality; Imie1 falls back to Imie, and nulls become "".
            bool firma = k.RodzajOsoby == RodzajOsobyEnum.OsobaPrawna;
            DaneOsobowe = new DaneOsobowe()
            {
                Typ = "Klient",
                Rodzaj = firma ? "F" : "O",
                Imie1 = string.IsNullOrEmpty(k.Imie1) ? k.Imie ?? "" : k.Imie1,
                Imie2 = k.Imie2 ?? "",
                Nazwisko1 = k.Nazwisko ?? "",
                Pesel = k.Pesel ?? "",
                Nazwa = k.Nazwa ?? "",
                Siedziba = firma ? k.Miejscowosc ?? "" : "",
                Ulica = k.Ulica ?? "",
                NrDomu = k.Numer_domu ?? "",
                NrLokalu = k.Numer_lokalu ?? "",
                Kod = k.Kod_pocztowy ?? "",
                Miasto = k.Miejscowosc ?? "",
                Poczta = k.Poczta ?? "",
                Kraj = k.Kraj ?? ""
            };
            // Setting DialogResult closes the modal form; with no current row it stays open.
            DialogResult = DialogResult.OK;
        }
    }
}
