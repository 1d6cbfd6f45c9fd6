namespace NotarisEKW.UserControls.Universal
{
    /// <summary>
    /// The mortgage data of a notary's Dział IV entry; the same control as DaneHipotekiTypUC.
    /// </summary>
    public class DaneHipotekiNotariuszaTypUC : DaneHipotekiTypUC
    {
    }
}
