/*
 * Reuses NumerKWTypUC for the basic number type. Writes go through the base Value. Reads copy the
 * code, number and check digit into a new NumerKWTypPodstawowy, or give null when nothing is
 * entered.
 */
using NotarisEKW.UserControls.Universal;

namespace NotarisEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// A land-register number given in its basic form (NumerKWTypPodstawowy).
    /// </summary>
    public class NumerKWTypPodstawowyUC : NumerKWTypUC, IUC<NumerKWTypPodstawowy>
    {
        public void UstawDane(NumerKWTyp numer)
        {
            Value = numer;
        }

        public NumerKWTypPodstawowy dajZaktualizowaneDane()
        {
            NumerKWTyp n = Value;
            return n == null ? null : new NumerKWTypPodstawowy() { kodWydzialu = n.kodWydzialu, numer = n.numer, cyfraKontrolna = n.cyfraKontrolna };
        }

        /// <summary>
        /// The explicit implementation lets IUC callers work with the basic type, while the class
        /// keeps the base Value.
        /// </summary>
        NumerKWTypPodstawowy IUC<NumerKWTypPodstawowy>.Value
        {
            get { return dajZaktualizowaneDane(); }
            set { UstawDane(value); }
        }

        public string ValidationTyp { get; set; } = "";
    }
}
