namespace NotarisEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// A position in the land-register journal where a request names the register in its basic
    /// form; the same control as PozycjaDzKWTypUC.
    /// </summary>
    public class PozycjaDzKWTypPodstawowyUC : PozycjaDzKWTypUC
    {
    }
}
