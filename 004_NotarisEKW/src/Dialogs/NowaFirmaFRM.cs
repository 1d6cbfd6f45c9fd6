/*
 * Edits an applicant or participant that is not a private person. Each step of the
 * DaneWnioskodawcyFRM frame is passed on to one WnioskodawcanNieOsobaFizyczna control.
 */
using NordeZa.WnioskiStorage;
using NotarisEKW.UserControls;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// An applicant or participant that is not a private person.
    /// </summary>
    public class NowaFirmaFRM : DaneWnioskodawcyFRM
    {
        private readonly WnioskodawcanNieOsobaFizyczna firmaUC;

        /// <summary>
        /// The control is created once and reaches the private constructor as edytor.
        /// </summary>
        public NowaFirmaFRM() : this(new WnioskodawcanNieOsobaFizyczna() { Name = "firmaUC" })
        {
        }

        private NowaFirmaFRM(WnioskodawcanNieOsobaFizyczna edytor) : base("Podmiot niebędący osobą fizyczną", 1, edytor)
        {
            // The base frame and the overrides below work on the same instance, so what the frame
            // shows is what they read and fill.
            firmaUC = edytor;
        }

        protected override void UstawEdytor(WnioskodawcaPostepowaniaPozwoleniaTyp wnioskodawca) => firmaUC.UstawDane(wnioskodawca);
        protected override void UstawEdytor(UczestnikPostepowaniaNotariuszTyp uczestnik) => firmaUC.UstawDane(uczestnik);
        protected override bool SprawdzEdytor() => firmaUC.Sprawdz();
        protected override object DajZEdytora() => firmaUC.DajZaktualizowaneDane();
        protected override void KopiujDane(DaneOsobowe dos) => firmaUC.KopiujDane(dos);
    }
}
