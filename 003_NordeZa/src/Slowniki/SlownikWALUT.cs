namespace NordeZa.Slowniki
{
    /// <summary>
    /// Currencies: Kod;Nazwa in the file; the code is the value written into the application.
    /// </summary>
    public class SlownikWALUT : Slownik
    {
        public SlownikWALUT(string file) : base(file, 0, 1, -1)
        {
        }
    }
}
