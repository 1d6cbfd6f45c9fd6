using NotarisEKW.UserControls.Universal;

namespace NotarisEKW.UserControls.Zadania
{
    /// <summary>
    /// The text of a request, which may not be empty.
    /// </summary>
    public class TrescZadaniaTypeUC : TextMultilineUC
    {
        public TrescZadaniaTypeUC()
        {
            Optional = false;
        }
    }
}
