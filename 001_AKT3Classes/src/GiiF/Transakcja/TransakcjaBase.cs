namespace AKT3.Classes.GiiF.Transakcja
{
    /// <summary>
    /// Karta transakcji GIIF; XPGiifTransakcja zapisuje ją jako XML z Serialize.
    /// </summary>
    public abstract class TransakcjaBase
    {
        public abstract RodzajKartyTransakcji Rodzaj { get; }

        public abstract string Serialize();
    }
}
