namespace AKT3.Classes.GiiF
{
    /// <summary>
    /// Rodzaj karty transakcji, zapisywany w bazie jako liczba (XPGiifTransakcja.Rodzaj); wybiera
    /// klasę, do której czytany jest XML karty.
    /// </summary>
    public enum RodzajKartyTransakcji
    {
        Notarialna,
        Notarialna1,
        Notarialna2,
        Transfer
    }

    /// <summary>
    /// Stan karty w kolejności obsługi, zapisywany w bazie jako liczba: kartę można usunąć przed
    /// dołączeniem do paczki.
    /// </summary>
    public enum StatusKartyTransakcji
    {
        Nowa,
        Wczytano,
        Paczka
    }
}
