using NotarisEKW.UserControls.Zadania;
using NordeZa;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// A kind-6 request over several registers (subtypes 2, 3 and 5): at least two registers,
    /// each with the section and the text of its entry, edited as those of a joint mortgage
    /// (6.1). Where jeden names a section, exactly one register has its entry there: the one
    /// dominant register of an easement (I-Sp) or the one burdened by it (III).
    /// </summary>
    public class ZadanieRodzaj6FRM<T> : ZadanieFRM where T : IZadanieKsiegi, new()
    {
        private readonly string jeden;
        private readonly Label uwagaL = new Label() { Name = "uwagaL", Dock = DockStyle.Top, Height = 24 };
        private readonly ListaKsiegUC listaKsiegUC1 = new ListaKsiegUC() { Name = "listaKsiegUC1", Dock = DockStyle.Fill };

        protected ZadanieRodzaj6FRM(int numer, string tytul, string uwaga, string jeden, params string[] dzialy) : base(numer, tytul)
        {
            this.jeden = jeden;
            uwagaL.Text = uwaga;
            listaKsiegUC1.Dzialy = dzialy;
            Panel tresc = new Panel();
            tresc.Controls.Add(listaKsiegUC1);
            tresc.Controls.Add(uwagaL);
            UstawTresc(800, 400, ("", tresc));
        }

        protected override object DajTresc()
        {
            return new NotZadanieRodzaj6Typ() { Item = new T() { ksiegi = listaKsiegUC1.Ksiegi } };
        }

        protected override void Ustaw(object tresc)
        {
            listaKsiegUC1.Zadania = zadania;
            listaKsiegUC1.Ksiegi = tresc == null ? null : ((T)((NotZadanieRodzaj6Typ)tresc).Item).ksiegi;
        }

        /// <summary>
        /// The rule above the registers turns red while they break it.
        /// </summary>
        public override bool Sprawdz()
        {
            NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp[] ksiegi = listaKsiegUC1.Ksiegi;
            bool dobre = ksiegi.Length > 1 && (jeden == null || ksiegi.Count(k => k.dzial == jeden) == 1);
            uwagaL.BackColor = dobre ? Color.Empty : Color.MistyRose;
            return dobre;
        }
    }
}
