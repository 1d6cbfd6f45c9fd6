using NotarisEKW.UserControls.Zadania;
using NotarisEKW.UserControls.Zadania.Common;
using NordeZa;
using System.Drawing;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// Kind 6.4: the shares in the common property of a building with separated units. The
    /// building's register (by number, by its journal position or as founded by a request of this
    /// application) and the owners of the units, each with the unit's register and its share.
    /// </summary>
    public class ZadanieRodzaj64FRM : ZadanieFRM
    {
        private readonly Label ksiegaL = new Label() { Text = "Księga wieczysta nieruchomości wspólnej (budynku)*:", Dock = DockStyle.Top, Height = 24 };
        private readonly WyborKsiegiWieczystejUC wyborKsiegiWieczystejUC1 = new WyborKsiegiWieczystejUC() { Name = "wyborKsiegiWieczystejUC1", Dock = DockStyle.Top };
        private readonly ListaWyodrebnionychLokaliUC listaWyodrebnionychLokaliUC1 = new ListaWyodrebnionychLokaliUC() { Name = "listaWyodrebnionychLokaliUC1", Dock = DockStyle.Fill };

        public ZadanieRodzaj64FRM() : base(64, "Wpis/zmiana, wykreślenie udziałów w nieruchomości wspólnej, z której wyodrębniono lokale")
        {
            Panel tresc = new Panel();
            tresc.Controls.Add(listaWyodrebnionychLokaliUC1);
            tresc.Controls.Add(wyborKsiegiWieczystejUC1);
            tresc.Controls.Add(ksiegaL);
            UstawTresc(800, 480, ("", tresc));
        }

        protected override object DajTresc()
        {
            return new NotZadanieRodzaj6Typ()
            {
                Item = new NotZadanieRodzaj6Podtyp4Typ()
                {
                    ksiegaBudynku = new NotZadanieRodzaj6Podtyp4TypKsiegaBudynku() { Item = wyborKsiegiWieczystejUC1.DajZaktualizowaneDane() },
                    wlascicielWyodrebnionegoLokalu = listaWyodrebnionychLokaliUC1.dajZaktualizowaneDane()
                }
            };
        }

        protected override void Ustaw(object tresc)
        {
            NotZadanieRodzaj6Podtyp4Typ udzialy = tresc == null ? new NotZadanieRodzaj6Podtyp4Typ() : (NotZadanieRodzaj6Podtyp4Typ)((NotZadanieRodzaj6Typ)tresc).Item;
            wyborKsiegiWieczystejUC1.UstawDane(udzialy.ksiegaBudynku == null ? null : udzialy.ksiegaBudynku.Item, zadania);
            listaWyodrebnionychLokaliUC1.UstawDane(udzialy.wlascicielWyodrebnionegoLokalu);
        }

        /// <summary>
        /// The building's register and at least one owner are required; the owners' list turns
        /// red without one.
        /// </summary>
        public override bool Sprawdz()
        {
            bool ksiega = wyborKsiegiWieczystejUC1.Sprawdz();
            bool wlasciciele = listaWyodrebnionychLokaliUC1.dajZaktualizowaneDane().Length > 0;
            listaWyodrebnionychLokaliUC1.BackColor = wlasciciele ? Color.Empty : Color.MistyRose;
            return ksiega && wlasciciele;
        }
    }
}
