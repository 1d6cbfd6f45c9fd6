using NotarisEKW.UserControls.Universal;
using System.ComponentModel;
using System.Linq;

namespace NotarisEKW.UserControls.Zadania
{
    /// <summary>
    /// The texts of simple Dział IV requests (the right to dispose of an emptied mortgage
    /// place), one per line.
    /// </summary>
    public class TrescZadaniaTypeListDzialIVTypProstyUC : StringLinesEditUC
    {
        [Browsable(false)]
        public DzialIVTypProsty[] Value
        {
            get { return Values.Select(x => new DzialIVTypProsty() { trescZadania = x }).ToArray(); }
            set { Values = value == null ? null : value.Select(x => x.trescZadania).ToList(); }
        }
    }
}
