using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Universal
{
    /// <summary>
    /// A list of entries shown one per line, numbered from 1. Dodaj and Edytuj (or a double
    /// click) open the editing window of the derived list (Otworz, with null for a new entry);
    /// the window answers with Zapisano, which adds the entry or puts it in place of the edited
    /// one, or with Anulowano. Usuń removes the selected entry.
    /// </summary>
    public class ListaWpisowUC : UserControl
    {
        protected readonly List<object> lista = new List<object>();
        /// <summary>
        /// The editing window open at the moment; Zapisano and Anulowano close it.
        /// </summary>
        protected Form okno;
        /// <summary>
        /// Index of the entry open for editing, -1 while a new one is being added.
        /// </summary>
        private int edytowany = -1;

        protected readonly ListView listaLV = new ListView() { Name = "listaLV", Dock = DockStyle.Fill, View = View.Details, HeaderStyle = ColumnHeaderStyle.None, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        protected readonly FlowLayoutPanel przyciskiP = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
        protected readonly GroupBox groupBox1 = new GroupBox() { Name = "groupBox1", Dock = DockStyle.Fill };

        public ListaWpisowUC()
        {
            foreach (string nazwa in new[] { "dodajBT", "edytujBT", "usunBT" })
            {
                Button b = new Button() { Name = nazwa, Text = nazwa == "dodajBT" ? "Dodaj" : nazwa == "edytujBT" ? "Edytuj" : "Usuń", AutoSize = true };
                b.Click += Przycisk_Click;
                przyciskiP.Controls.Add(b);
            }
            listaLV.Columns.Add("", 2000);
            listaLV.DoubleClick += (s, e) => Przycisk_Click(przyciskiP.Controls["edytujBT"], e);
            groupBox1.Controls.Add(listaLV);
            groupBox1.Controls.Add(przyciskiP);
            Controls.Add(groupBox1);
            BackColor = Color.FromArgb(236, 242, 203);
            Size = new Size(600, 300);
        }

        /// <summary>
        /// Opens the editing window for the entry (null: a new one).
        /// </summary>
        protected virtual void Otworz(object wpis)
        {
        }

        /// <summary>
        /// The entry in one line of the list.
        /// </summary>
        protected virtual string Opis(object wpis)
        {
            return wpis.ToString();
        }

        protected void Zapisano(object wpis)
        {
            if (edytowany < 0)
                lista.Add(wpis);
            else
                lista[edytowany] = wpis;
            Anulowano();
            Wyswietl();
        }

        protected void Anulowano()
        {
            edytowany = -1;
            okno.Close();
        }

        /// <summary>
        /// Replaces the entries; null leaves the list empty.
        /// </summary>
        protected void Ustaw(IEnumerable<object> wpisy)
        {
            lista.Clear();
            if (wpisy != null)
                lista.AddRange(wpisy);
            Wyswietl();
        }

        protected void Wyswietl()
        {
            listaLV.Items.Clear();
            for (int i = 0; i < lista.Count; i++)
                listaLV.Items.Add((i + 1) + "  " + Opis(lista[i]));
        }

        private void Przycisk_Click(object sender, EventArgs e)
        {
            string nazwa = ((Control)sender).Name;
            int wybrany = listaLV.SelectedIndices.Count > 0 ? listaLV.SelectedIndices[0] : -1;
            if (nazwa == "dodajBT")
            {
                edytowany = -1;
                Otworz(null);
            }
            else if (wybrany >= 0 && nazwa == "edytujBT")
            {
                edytowany = wybrany;
                Otworz(lista[wybrany]);
            }
            else if (wybrany >= 0 && nazwa == "usunBT")
            {
                lista.RemoveAt(wybrany);
                Wyswietl();
            }
        }
    }
}
