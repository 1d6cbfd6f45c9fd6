namespace NordeZa.WnioskiStorage
{
    /// <summary>
    /// Wraps an array of DaneOsobowe, as ZestawDanychLokali does for premises.
    /// </summary>
    public class ZestawDanychOsobowych
    {
        public DaneOsobowe[] Daneosobowe { get; set; } = new DaneOsobowe[] { };
    }
}
