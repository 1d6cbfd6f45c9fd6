/*
 * Shows the owners of separated units as rows of the base entry list. The base's Ustaw loads them,
 * Opis builds each row's text, and Otworz edits one in a dialog that reports back through
 * Anulowano and Zapisano. dajZaktualizowaneDane then returns the entries numbered by their place
 * in the list.
 */
using NotarisEKW.Dialogs.Zadania;
using NotarisEKW.UserControls.Universal;
using NordeZa;
using System.Linq;

namespace NotarisEKW.UserControls.Zadania
{
    /// <summary>
    /// The owners of separated units in Dział II, each edited in WyodrebnionyLokalFRMcs and
    /// numbered in list order.
    /// </summary>
    public class ListaWyodrebnionychLokaliUC : ListaWpisowUC
    {
        public ListaWyodrebnionychLokaliUC()
        {
            groupBox1.Text = "Właściciele wyodrębnionych lokali";
        }

        public void UstawDane(WlascicielWyodrebnionegoLokaluTyp[] dane)
        {
            Ustaw(dane);
        }

        public WlascicielWyodrebnionegoLokaluTyp[] dajZaktualizowaneDane()
        {
            WlascicielWyodrebnionegoLokaluTyp[] dane = lista.Cast<WlascicielWyodrebnionegoLokaluTyp>().ToArray();
            // The number follows the current order, not the loaded one: entries loaded as 2, 5 and
            // 7 that keep that order come back as 1, 2 and 3.
            for (int i = 0; i < dane.Length; i++)
                dane[i].lp = i + 1;
            return dane;
        }

        protected override string Opis(object wpis)
        {
            WyodrebnionyLokalRozszerzony w = new WyodrebnionyLokalRozszerzony((WlascicielWyodrebnionegoLokaluTyp)wpis);
            return "lokal " + w.Lokal + ", KW " + w.NumerKW + ", udział " + w.Udzial;
        }

        protected override void Otworz(object wpis)
        {
            WyodrebnionyLokalFRMcs f = new WyodrebnionyLokalFRMcs();
            f.UstawDane(wpis);
            f.anulujEdycjeEV += Anulowano;
            f.zapisziZamknijEV += Zapisano;
            okno = f;
            okno.ShowDialog();
        }
    }
}
