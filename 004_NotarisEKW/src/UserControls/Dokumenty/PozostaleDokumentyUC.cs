using NotarisEKW.UserControls.Universal;
using System.Linq;

namespace NotarisEKW.UserControls.Dokumenty
{
    /// <summary>
    /// The other documents sent to the court: a list of their descriptions, each written in the
    /// text dialog and checked against its schema type.
    /// </summary>
    public class PozostaleDokumentyUC : StringLinesEditUC
    {
        public PozostaleDokumentyUC()
        {
            ValidateTyp = "ZalaczonyDokumentTyp.inneDokumenty";
        }

        public void UstawDane(string[] dokumenty)
        {
            Values = dokumenty?.ToList();
        }

        public string[] DajZaktualizowaneDane()
        {
            return Values.ToArray();
        }
    }
}
