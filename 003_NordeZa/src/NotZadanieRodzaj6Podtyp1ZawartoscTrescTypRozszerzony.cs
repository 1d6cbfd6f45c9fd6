namespace NordeZa
{
    /// <summary>
    /// Display row of one register of a joint mortgage (kind 6.1): the register, the section and
    /// the text of the request.
    /// </summary>
    public class NotZadanieRodzaj6Podtyp1ZawartoscTrescTypRozszerzony
    {
        public NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp Numer { get; private set; }
        public string Lp { get; set; }
        public string Wpis { get { return Helpers.GetKsiegaString(Numer.Item); } }
        public string Dzial { get { return Numer.dzial; } }
        public string Tresc { get { return Numer.trescZadania; } }

        public NotZadanieRodzaj6Podtyp1ZawartoscTrescTypRozszerzony(NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp ksiega)
        {
            Numer = ksiega;
            Lp = ksiega.lp.ToString();
        }
    }
}
