using System.Linq;

namespace NordeZa.Typy
{
    /// <summary>
    /// Display row of one entry of Dział IV in a request for an existing register: its number,
    /// its kind (named as in the menu that adds it) and its text.
    /// </summary>
    public class DzialIVRodzajWpisuNotariuszaT
    {
        public DzialIVRodzajWpisuNotariuszaTyp Value { get; set; }

        public int Lp { get { return Value.liczbaPorzadkowa; } }

        public void SetLp(int lp)
        {
            Value.liczbaPorzadkowa = lp;
        }

        public string Rodzaj
        {
            get
            {
                object pierwszy = Value.Items == null ? null : Value.Items.FirstOrDefault();
                if (pierwszy is DzialIVRozszerzonyNotariuszaTyp)
                    return "Wpis hipoteki (roszczenia)";
                if (pierwszy is DzialIVTyp)
                    return "Zmiana/wykreślenie hipoteki (roszczenia)";
                if (pierwszy is DzialIVTypProsty)
                    return "Wpis/zmiana/wykreślenie uprawnienia do rozporządzania opróżnionym miejscem hipotecznym";
                if (pierwszy is string)
                    return "Treść żądania";
                if (pierwszy is DaneWierzycielaTyp)
                    return "Dane wierzycieli";
                return "";
            }
        }

        /// <summary>
        /// The texts of the entry's elements, or the creditors' names, joined by "; ".
        /// </summary>
        public string Tresc
        {
            get
            {
                return string.Join("; ", (Value.Items ?? new object[0]).Select(x =>
                    x is DzialIVRozszerzonyNotariuszaTyp ? ((DzialIVRozszerzonyNotariuszaTyp)x).trescZadania :
                    x is DzialIVTyp ? ((DzialIVTyp)x).trescZadania :
                    x is DzialIVTypProsty ? ((DzialIVTypProsty)x).trescZadania :
                    x is DaneWierzycielaTyp ? Helpers.GetOsobaString(((DaneWierzycielaTyp)x).Item) : x as string));
            }
        }
    }
}
