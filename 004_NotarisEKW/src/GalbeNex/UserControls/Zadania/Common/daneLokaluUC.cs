namespace GalbeNex.UserControls.Zadania.Common
{
    /// <summary>
    /// The premises of GalbeNex's Dział I-O; the control itself is NotarisEKW's daneLokaluUC.
    /// </summary>
    public class daneLokaluUC : NotarisEKW.UserControls.Zadania.Common.daneLokaluUC
    {
    }
}
