using System.ComponentModel;
using System.Linq;

namespace NotarisEKW.UserControls.Zadania
{
    /// <summary>
    /// The owners of Dział II (or perpetual users, entitled persons) with their shares: the
    /// persons' list in owner mode (Tryb "W").
    /// </summary>
    public class ListaWlascicieliUC : ListaPodmiotowUC
    {
        public ListaWlascicieliUC()
        {
            base.Tryb = 1;
        }

        public new string Tryb { get; set; } = "W";

        public void UstawDane(DaneWlascicielaTyp[] dane)
        {
            Ustaw(dane == null ? null : dane.Select(x => x.Item));
        }

        public new DaneWlascicielaTyp[] dajZaktualizowaneDane()
        {
            return lista.Select((o, i) => new DaneWlascicielaTyp() { lp = i + 1, Item = o }).ToArray();
        }
    }
}
