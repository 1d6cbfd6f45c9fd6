using System.Linq;

namespace NordeZa
{
    /// <summary>
    /// Display row of a building in the list of Dział I-O: its identifiers (or, without them, its
    /// addresses), its plots, purpose and location.
    /// </summary>
    public class BudynekRozszerzony
    {
        public string Lp { get; set; }
        public PolozenieBudynkuDoWpisuTypDzialka0 Obiekt { get; private set; }
        public string NumerBudynku { get; private set; }
        public string NumerDzialki { get; private set; }
        public string Opis { get; private set; }
        public string Polozenie { get; private set; }

        public BudynekRozszerzony(PolozenieBudynkuDoWpisuTypDzialka0 budynek)
        {
            Obiekt = budynek;
            Lp = budynek.lp.ToString();
            if (budynek.identyfikatoryBudynkow != null && budynek.identyfikatoryBudynkow.Length > 0)
                NumerBudynku = string.Join(", ", budynek.identyfikatoryBudynkow);
            else
                NumerBudynku = string.Join(", ", (budynek.daneAdresowe ?? new DaneAdresoweBudynkuTyp[0]).Select(a => (a.ulica + " " + a.numerBudynku).Trim()));
            NumerDzialki = Helpers.GetDzialkiString(budynek.daneDzialki);
            // e.g. "budynek mieszkalny, kondygnacji: 3, lokali: 12"
            Opis = budynek.przeznaczenieBudynku;
            if (budynek.liczbaKondygnacjiSpecified)
                Opis += ", kondygnacji: " + budynek.liczbaKondygnacji;
            if (budynek.liczbaSamodzielnychLokaliSpecified)
                Opis += ", lokali: " + budynek.liczbaSamodzielnychLokali;
            Polozenie = Helpers.GetPolozenieString(budynek.polozenia);
        }
    }
}
