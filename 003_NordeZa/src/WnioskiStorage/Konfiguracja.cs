namespace NordeZa.WnioskiStorage
{
    /// <summary>
    /// The program's own settings section of App.cfg (AppKonf.Konfig).
    /// </summary>
    public class Konfiguracja
    {
        public Konfiguracja()
        {
        }
    }
}
