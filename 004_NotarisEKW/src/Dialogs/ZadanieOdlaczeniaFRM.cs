using NotarisEKW.UserControls.Zadania;
using NordeZa;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// A request that detaches properties from one or more registers (kinds 2 and 3): the
    /// detached properties, each with its register, and the entries in the sections ticked, as
    /// in kind 7. I-O is always written; for a new register (nowaKsiega) so is II, in the
    /// layout of kind 2 (PodTyp 21), and Dział IV takes the mortgages as kinds 1 and 4 do;
    /// otherwise Dział IV takes entries, changes and deletions as kind 7.
    /// </summary>
    public class ZadanieOdlaczeniaFRM<T> : ZadanieFRM where T : IZadanieOdlaczenia, new()
    {
        /// <summary>
        /// The first tab, top to bottom: the request, the detached properties, the sections.
        /// </summary>
        protected readonly FlowLayoutPanel glownyP = new FlowLayoutPanel() { Name = "glownyP", FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        private readonly Label nieruchomosciL = new Label() { Text = "Nieruchomości odłączane*:", AutoSize = true, Margin = new Padding(3, 12, 3, 3) };
        private readonly ListaKsiegUC listaKsiegUC1 = new ListaKsiegUC() { Name = "listaKsiegUC1", Size = new Size(760, 230), Tytul = "Nieruchomość odłączana" };
        private readonly CheckBox[] dzialyCB;
        private readonly WpisDzialIOUC wpisDzialIOUC1 = new WpisDzialIOUC() { Name = "wpisDzialIOUC1" };
        private readonly TrescZadaniaTypeListDzialISpTypUC wpisISPUC1 = new TrescZadaniaTypeListDzialISpTypUC() { Name = "wpisISPUC1" };
        private readonly WpisWDzialeIIUC wpisWDzialeIIUC1 = new WpisWDzialeIIUC() { Name = "wpisWDzialeIIUC1" };
        private readonly ListaTresciZadanUC listaTresciZadanUC1 = new ListaTresciZadanUC() { Name = "listaTresciZadanUC1", Tryb = ListaTresciZadanUC.typZadania.edycja };
        /// <summary>
        /// DzialIVRozszerzonyNotariuszaTypListUC for a new register, otherwise
        /// DzialIVRodzajWpisuNotariuszaTypListUC.
        /// </summary>
        private readonly UserControl listaTresciZadanUC2;

        protected ZadanieOdlaczeniaFRM(int numer, string tytul, string zadanie, bool nowaKsiega) : base(numer, tytul)
        {
            listaTresciZadanUC2 = nowaKsiega ? (UserControl)new DzialIVRozszerzonyNotariuszaTypListUC() : new DzialIVRodzajWpisuNotariuszaTypListUC();
            listaTresciZadanUC2.Name = "listaTresciZadanUC2";
            FlowLayoutPanel dzialyP = new FlowLayoutPanel() { AutoSize = true, Margin = new Padding(3, 12, 3, 3) };
            dzialyP.Controls.Add(new Label() { Text = "Wnoszę o wpis w dziale:", AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            Control[] sekcje = { wpisDzialIOUC1, wpisISPUC1, wpisWDzialeIIUC1, listaTresciZadanUC1, listaTresciZadanUC2 };
            string[] nazwy = { "IO", "ISP", "II", "III", "IV" };
            dzialyCB = new CheckBox[sekcje.Length];
            for (int i = 0; i < sekcje.Length; i++)
            {
                Control sekcja = sekcje[i];
                CheckBox cb = dzialyCB[i] = new CheckBox() { Name = "dzial" + nazwy[i] + "CB", Text = nazwy[i].Replace("IO", "I-O").Replace("ISP", "I-Sp"), AutoSize = true };
                cb.CheckedChanged += (s, e) => sekcja.Enabled = cb.Checked;
                sekcja.Enabled = false;
                dzialyP.Controls.Add(cb);
            }
            dzialyCB[0].Checked = true;
            dzialyCB[0].Enabled = false;
            if (nowaKsiega)
            {
                dzialyCB[2].Checked = true;
                dzialyCB[2].Enabled = false;
                wpisWDzialeIIUC1.PodTyp = 21;
            }
            glownyP.Controls.Add(new Label() { Text = zadanie, AutoSize = true, MaximumSize = new Size(760, 0), Font = new Font(Font, FontStyle.Bold) });
            glownyP.Controls.AddRange(new Control[] { nieruchomosciL, listaKsiegUC1, dzialyP });
            UstawTresc(790, 560, ("Lista odłączanych nieruchomości", glownyP), ("Dział I-O", sekcje[0]), ("Dział I-Sp", sekcje[1]),
                ("Dział II", sekcje[2]), ("Dział III", sekcje[3]), ("Dział IV", sekcje[4]));
        }

        /// <summary>
        /// The entries of each section: those of I-O and II are one each.
        /// </summary>
        private object[][] Wpisy()
        {
            return new object[][]
            {
                new object[] { wpisDzialIOUC1.dajZaktualizowaneDane() },
                wpisISPUC1.Value,
                new object[] { wpisWDzialeIIUC1.dajZaktualizowaneDane() },
                listaTresciZadanUC1.dajZaktualizowaneDane(),
                (listaTresciZadanUC2 as DzialIVRozszerzonyNotariuszaTypListUC)?.Value ?? (object[])((DzialIVRodzajWpisuNotariuszaTypListUC)listaTresciZadanUC2).Value
            };
        }

        /// <summary>
        /// A section ticked and not empty gives its entries followed by true, any other just
        /// false.
        /// </summary>
        protected override object DajTresc()
        {
            object[][] d = Wpisy().Select((w, i) => dzialyCB[i].Checked && w.Length > 0 ? w.Concat(new object[] { true }).ToArray() : Helpers.GetOneElemObjectArray(false)).ToArray();
            return new T() { nieruchomosciOdlaczane = listaKsiegUC1.Nieruchomosci, Items = d[0], Items1 = d[1], Items2 = d[2], Items3 = d[3], Items4 = d[4] };
        }

        protected override void Ustaw(object tresc)
        {
            T t = tresc == null ? new T() : (T)tresc;
            listaKsiegUC1.Zadania = zadania;
            listaKsiegUC1.Nieruchomosci = t.nieruchomosciOdlaczane;
            object[][] d = { t.Items, t.Items1, t.Items2, t.Items3, t.Items4 };
            for (int i = 0; i < d.Length; i++)
                if (dzialyCB[i].Enabled)
                    dzialyCB[i].Checked = d[i] != null && d[i].Length > 1;
            wpisDzialIOUC1.ustawDane(Wpisy<DzialIOTyp>(t.Items).FirstOrDefault());
            wpisISPUC1.Value = Wpisy<DzialISpTyp>(t.Items1);
            wpisWDzialeIIUC1.ustawDane(Wpisy<DzialIITyp>(t.Items2).FirstOrDefault());
            listaTresciZadanUC1.UstawDane(Wpisy<DzialIIITyp>(t.Items3));
            if (listaTresciZadanUC2 is DzialIVRozszerzonyNotariuszaTypListUC)
                ((DzialIVRozszerzonyNotariuszaTypListUC)listaTresciZadanUC2).Value = Wpisy<DzialIVRozszerzonyNotariuszaTyp>(t.Items4);
            else
                ((DzialIVRodzajWpisuNotariuszaTypListUC)listaTresciZadanUC2).Value = Wpisy<DzialIVRodzajWpisuNotariuszaTyp>(t.Items4);
        }

        private static W[] Wpisy<W>(object[] sekcja)
        {
            return (sekcja ?? new object[0]).OfType<W>().ToArray();
        }

        /// <summary>
        /// At least one detached property; each section ticked is checked by its control or must
        /// not be empty. What is at fault turns red.
        /// </summary>
        public override bool Sprawdz()
        {
            object[][] wpisy = Wpisy();
            Func<bool>[] sprawdz = { wpisDzialIOUC1.Sprawdz, () => wpisy[1].Length > 0, wpisWDzialeIIUC1.Sprawdz, () => wpisy[3].Length > 0, () => wpisy[4].Length > 0 };
            bool[] dobre = sprawdz.Select((s, i) => !dzialyCB[i].Checked || s()).ToArray();
            for (int i = 0; i < dobre.Length; i++)
                dzialyCB[i].BackColor = dobre[i] ? Color.Empty : Color.MistyRose;
            bool nieruchomosci = listaKsiegUC1.Ksiegi.Length > 0;
            nieruchomosciL.BackColor = nieruchomosci ? Color.Empty : Color.MistyRose;
            return nieruchomosci && dobre.All(x => x);
        }
    }
}
