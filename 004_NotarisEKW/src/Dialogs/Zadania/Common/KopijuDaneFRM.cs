namespace NotarisEKW.Dialogs.Zadania.Common
{
    /// <summary>
    /// The person dialogs of the requests import this namespace and name the copying window as
    /// Common.KopijuDaneFRM; it is NotarisEKW.Dialogs.Common's KopijuDaneFRM.
    /// </summary>
    public class KopijuDaneFRM : NotarisEKW.Dialogs.Common.KopijuDaneFRM
    {
    }
}
