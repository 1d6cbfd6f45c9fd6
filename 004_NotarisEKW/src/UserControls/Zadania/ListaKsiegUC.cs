using NotarisEKW.Dialogs;
using NotarisEKW.UserControls.Universal;
using NordeZa;
using System.Collections.Generic;
using System.Linq;

namespace NotarisEKW.UserControls.Zadania
{
    /// <summary>
    /// The registers of a request, each edited in ZadanieRodzaj61ElementFRM and numbered in list
    /// order: with the section (one of Dzialy) and the text of its entry (Ksiegi), or, with no
    /// Dzialy, as the registers properties are detached from (Nieruchomosci). What it gives back
    /// is new, numbered from 1.
    /// </summary>
    public class ListaKsiegUC : ListaWpisowUC
    {
        public ListaKsiegUC()
        {
            groupBox1.Text = "Księgi wieczyste";
        }

        public string[] Dzialy { get; set; } = new string[0];
        public string Tytul { get; set; } = "Księga wieczysta";
        /// <summary>
        /// The requests of the application, for registers that one of them founds.
        /// </summary>
        public List<ZadanieRozszerzony> Zadania { get; set; }

        public NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp[] Ksiegi
        {
            get { return lista.Cast<NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp>().Select((k, i) => new NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp() { lp = i + 1, Item = k.Item, dzial = k.dzial, trescZadania = k.trescZadania }).ToArray(); }
            set { Ustaw(value); }
        }

        public NieruchomoscOdlaczanaTyp[] Nieruchomosci
        {
            get { return Ksiegi.Select(Nieruchomosc).ToArray(); }
            set { Ustaw(value == null ? null : value.Select(n => new NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp() { lp = n.lp, Item = n.Item, trescZadania = n.opisNieruchomosci })); }
        }

        private static NieruchomoscOdlaczanaTyp Nieruchomosc(NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp k)
        {
            return new NieruchomoscOdlaczanaTyp() { lp = k.lp, Item = k.Item, opisNieruchomosci = k.trescZadania };
        }

        protected override string Opis(object wpis)
        {
            NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp k = (NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp)wpis;
            if (Dzialy.Length == 0)
            {
                NieruchomoscOdlaczanaTypRozszerzony n = new NieruchomoscOdlaczanaTypRozszerzony(Nieruchomosc(k));
                return n.Opis + ", " + n.Typ + " (dział " + n.Dzial + ")";
            }
            NotZadanieRodzaj6Podtyp1ZawartoscTrescTypRozszerzony r = new NotZadanieRodzaj6Podtyp1ZawartoscTrescTypRozszerzony(k);
            return r.Wpis + ", dział " + r.Dzial + ": " + r.Tresc;
        }

        protected override void Otworz(object wpis)
        {
            ZadanieRodzaj61ElementFRM f = new ZadanieRodzaj61ElementFRM(Tytul, Dzialy);
            f.UstawDane((NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp)wpis, Zadania);
            f.anulujEdycjeEV += Anulowano;
            f.zapisziZamknijEV += Zapisano;
            okno = f;
            okno.ShowDialog();
        }
    }
}
