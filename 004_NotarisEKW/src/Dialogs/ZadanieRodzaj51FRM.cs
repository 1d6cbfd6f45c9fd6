using NordeZa;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// Kind 5.1: a cooperative ownership right to a unit (also to a single-family house in a
    /// housing cooperative) turned into ownership.
    /// </summary>
    public class ZadanieRodzaj51FRM : ZadanieRodzaj5FRM<NotZadanieRodzaj5Podtyp1Typ>
    {
        public ZadanieRodzaj51FRM() : base(51, "Przekształcenie spółdzielczego własnościowego prawa do lokalu w prawo własności")
        {
        }
    }
}
