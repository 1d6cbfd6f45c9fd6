namespace NotarisEKW.Dialogs.Zadania.Common
{
    /// <summary>
    /// The person dialogs of the requests import this namespace for the office's client
    /// picker; it is NotarisEKW.Dialogs.Common's KlientForm26Ekw.
    /// </summary>
    public class KlientForm26Ekw : NotarisEKW.Dialogs.Common.KlientForm26Ekw
    {
    }
}
