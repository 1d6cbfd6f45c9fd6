using System.ComponentModel;

namespace NotarisEKW.UserControls.Zadania
{
    /// <summary>
    /// The texts of Dział I-Sp of a request, edited as in WpisISPUC.
    /// </summary>
    public class TrescZadaniaTypeListDzialISpTypUC : WpisISPUC
    {
        [Browsable(false)]
        public DzialISpTyp[] Value
        {
            get { return dajZaktualizowaneDane(); }
            set { ustawDane(value); }
        }
    }
}
