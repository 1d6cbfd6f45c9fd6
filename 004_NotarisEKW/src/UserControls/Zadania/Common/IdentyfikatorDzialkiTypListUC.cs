using NotarisEKW.UserControls.Universal;

namespace NotarisEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// A list of plots, each given by its identifier or number (IdentyfikatorDzialkiTypUC).
    /// </summary>
    public class IdentyfikatorDzialkiTypListUC : LinesEditUC<IdentyfikatorDzialkiTyp, IdentyfikatorDzialkiTypUC>
    {
        public override string Format(IdentyfikatorDzialkiTyp o)
        {
            return NordeZa.Helpers.GetDzialkiString(new[] { o });
        }
    }
}
