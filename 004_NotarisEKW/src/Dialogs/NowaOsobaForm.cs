/*
 * Edits an applicant or participant who is a private person. Each step of the DaneWnioskodawcyFRM
 * frame is passed on to one WnioskodawcaOsobaFizycznaUC control.
 */
using NordeZa.WnioskiStorage;
using NotarisEKW.UserControls;

namespace NotarisEKW.Dialogs
{
    /// <summary>
    /// An applicant or participant who is a private person.
    /// </summary>
    public class NowaOsobaForm : DaneWnioskodawcyFRM
    {
        private readonly WnioskodawcaOsobaFizycznaUC osobaUC;

        /// <summary>
        /// The control is created once and reaches the private constructor as edytor.
        /// </summary>
        public NowaOsobaForm() : this(new WnioskodawcaOsobaFizycznaUC() { Name = "osobaUC" })
        {
        }

        private NowaOsobaForm(WnioskodawcaOsobaFizycznaUC edytor) : base("Osoba fizyczna", 0, edytor)
        {
            // The base frame and the overrides below share this one instance, so what the frame
            // shows is what they read and fill.
            osobaUC = edytor;
        }

        protected override void UstawEdytor(WnioskodawcaPostepowaniaPozwoleniaTyp wnioskodawca) => osobaUC.UstawDane(wnioskodawca);
        protected override void UstawEdytor(UczestnikPostepowaniaNotariuszTyp uczestnik) => osobaUC.UstawDane(uczestnik);
        protected override bool SprawdzEdytor() => osobaUC.Sprawdz();
        protected override object DajZEdytora() => osobaUC.DajZaktualizowaneDane();
        protected override void KopiujDane(DaneOsobowe dos) => osobaUC.KopiujDane(dos);
    }
}
