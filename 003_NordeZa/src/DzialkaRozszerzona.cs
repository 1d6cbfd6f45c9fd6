namespace NordeZa
{
    /// <summary>
    /// Display row of a plot in the list of Dział I-O: its identifier or number, the way it is
    /// used (the description from the dictionary) and its location.
    /// </summary>
    public class DzialkaRozszerzona
    {
        public string Lp { get; set; }
        public PolozenieDzialkiTyp Obiekt { get; private set; }
        public string Numer { get; private set; }
        public string Opis { get; private set; }
        public string Polozenie { get; private set; }

        public DzialkaRozszerzona(PolozenieDzialkiTyp dzialka)
        {
            Obiekt = dzialka;
            Lp = dzialka.lp.ToString();
            Numer = Helpers.GetDzialkiString(new[] { dzialka.identyfikatorDzialki });
            Slowniki.SlownikItem sposob = SlowDict.Korzystania.Items.Find(x => x.Value == dzialka.sposobKorzystania);
            Opis = sposob != null ? sposob.Opis : dzialka.sposobKorzystania;
            Polozenie = Helpers.GetPolozenieString(dzialka.polozenia);
        }
    }
}
