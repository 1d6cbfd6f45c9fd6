using NotarisEKW.UserControls.Zadania.Common;

namespace NotarisEKW.UserControls.Universal
{
    /// <summary>
    /// A list of land-register numbers, e.g. the registers a mortgage also burdens.
    /// </summary>
    public class NumerKwLinesEditUC : LinesEditUC<NumerKWTypPodstawowy, NumerKWTypPodstawowyUC>
    {
        public override string Format(NumerKWTypPodstawowy o)
        {
            return NordeZa.Helpers.GetKWNString(o);
        }
    }
}
