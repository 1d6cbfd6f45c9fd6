namespace NordeZa.Typy
{
    /// <summary>
    /// Display row of a mortgage entered in Dział IV: its place in the list, the kind of
    /// mortgage and the text of the request.
    /// </summary>
    public class DzialIVRozszerzonyNotariuszaT
    {
        public DzialIVRozszerzonyNotariuszaTyp Value { get; set; }

        public int Lp { get; private set; }

        public void SetLp(int lp)
        {
            Lp = lp;
        }

        public string Rodzaj { get { return Value.daneHipoteki == null ? "" : Value.daneHipoteki.rodzajHipoteki; } }

        public string Tresc { get { return Value.trescZadania; } }
    }
}
