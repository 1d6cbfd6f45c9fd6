using NotarisEKW.Dialogs.Zadania;
using NotarisEKW.UserControls.Universal;
using System.ComponentModel;
using System.Linq;

namespace NotarisEKW.UserControls.Zadania
{
    /// <summary>
    /// The entries of Dział III (Tryb 0) or Dział IV (Tryb 2: mortgages entered, Tryb 4: their
    /// change or deletion), each a request text with its entitled persons or creditors, edited in
    /// TrescZadaniaFRM in the same mode.
    /// </summary>
    public class ListaTresciZadanUC : ListaWpisowUC
    {
        /// <summary>
        /// Modes named where a form sets them.
        /// </summary>
        public static class typZadania
        {
            /// <summary>
            /// Entries of Dział III.
            /// </summary>
            public const int edycja = 0;
        }

        public ListaTresciZadanUC()
        {
            groupBox1.Text = "Treści żądań";
        }

        public int Tryb { get; set; }

        /// <summary>
        /// Changes or deletions of mortgages; setting them puts the list in their mode (4).
        /// </summary>
        [Browsable(false)]
        public DzialIVTyp[] Value
        {
            get { return lista.OfType<DzialIVTyp>().ToArray(); }
            set { Ustaw(value); Tryb = 4; }
        }

        /// <summary>
        /// Mortgages entered; setting them puts the list in their mode (2).
        /// </summary>
        [Browsable(false)]
        public DzialIVRozszerzonyNotariuszaTyp[] Value1
        {
            get { return lista.OfType<DzialIVRozszerzonyNotariuszaTyp>().ToArray(); }
            set { Ustaw(value); Tryb = 2; }
        }

        /// <summary>
        /// Entries of Dział III; the list takes their mode (0).
        /// </summary>
        public void UstawDane(DzialIIITyp[] dane)
        {
            Ustaw(dane);
            Tryb = typZadania.edycja;
        }

        public DzialIIITyp[] dajZaktualizowaneDane()
        {
            return lista.OfType<DzialIIITyp>().ToArray();
        }

        protected override string Opis(object wpis)
        {
            return (wpis as DzialIIITyp)?.trescZadania ?? (wpis as DzialIVTyp)?.trescZadania ?? ((DzialIVRozszerzonyNotariuszaTyp)wpis).trescZadania;
        }

        protected override void Otworz(object wpis)
        {
            TrescZadaniaFRM f = new TrescZadaniaFRM() { Tryb = Tryb };
            if (wpis is DzialIIITyp)
                f.UstawDane((DzialIIITyp)wpis);
            if (wpis is DzialIVTyp)
                f.UstawDane((DzialIVTyp)wpis);
            if (wpis is DzialIVRozszerzonyNotariuszaTyp)
                f.UstawDane((DzialIVRozszerzonyNotariuszaTyp)wpis);
            f.anulujEdycjeEV += Anulowano;
            f.zapisziZamknijEV += Zapisano;
            okno = f;
            okno.ShowDialog();
        }
    }
}
