using NordeZa;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// Kind 6.3: a right, claim, restriction or warning burdening more than one register, entered
    /// in Dział III or IV of each.
    /// </summary>
    public class ZadanieRodzaj63FRM : ZadanieRodzaj6FRM<NotZadanieRodzaj6Podtyp3Typ>
    {
        public ZadanieRodzaj63FRM() : base(63, "Wpis/zmiana/wykreślenie prawa/roszczenia/ograniczenia/ostrzeżenia obciążającego więcej niż jedną KW",
            "Co najmniej dwie księgi obciążone, każda z wpisem w dziale III lub IV.", null, "III", "IV")
        {
        }
    }
}
