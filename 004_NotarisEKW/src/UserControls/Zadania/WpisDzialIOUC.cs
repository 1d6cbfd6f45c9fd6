namespace NotarisEKW.UserControls.Zadania
{
    /// <summary>
    /// Dział I-O of the request dialogs; the panel itself is GalbeNex's WpisDzialIOUC.
    /// </summary>
    public class WpisDzialIOUC : GalbeNex.UserControls.Zadania.WpisDzialIOUC
    {
    }
}
