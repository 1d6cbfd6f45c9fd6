using NotarisEKW.UserControls.Zadania.Common;
using NordeZa;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// Kind 3: properties, in part or whole, detached and attached to an existing register, given
    /// by its number, its journal position or as founded by a request of this application.
    /// </summary>
    public class ZadanieRodzaj3FRM : ZadanieOdlaczeniaFRM<NotZadanieRodzaj3Typ>
    {
        private readonly WyborKsiegiWieczystejUC wyborKsiegiWieczystejUC1 = new WyborKsiegiWieczystejUC() { Name = "wyborKsiegiWieczystejUC1" };

        public ZadanieRodzaj3FRM() : base(3, "Żądanie odłączenia części lub całości nieruchomości i przyłączenia do istniejącej KW",
            "Wnoszę o odłączenie nieruchomości i przyłączenie jej do księgi wieczystej:", false)
        {
            glownyP.Controls.Add(wyborKsiegiWieczystejUC1);
            glownyP.Controls.SetChildIndex(wyborKsiegiWieczystejUC1, 1);
        }

        protected override object DajTresc()
        {
            NotZadanieRodzaj3Typ przylaczenie = (NotZadanieRodzaj3Typ)base.DajTresc();
            przylaczenie.Item = wyborKsiegiWieczystejUC1.DajZaktualizowaneDane();
            return przylaczenie;
        }

        protected override void Ustaw(object tresc)
        {
            base.Ustaw(tresc);
            wyborKsiegiWieczystejUC1.UstawDane(tresc == null ? null : ((NotZadanieRodzaj3Typ)tresc).Item, zadania);
        }

        public override bool Sprawdz()
        {
            return wyborKsiegiWieczystejUC1.Sprawdz() & base.Sprawdz();
        }
    }
}
