/*
 * Edits a representative that is not a private person. Loading, checking, building and copying are
 * all handed to a single PelnomocnikNieOsobaUS control, which is the dialog's only content.
 */
using NordeZa.WnioskiStorage;
using NotarisEKW.UserControls.Naglowek;
using System.Collections.Generic;

namespace NotarisEKW.Dialogs.Naglowek
{
    /// <summary>
    /// An attorney or statutory representative that is not a private person.
    /// </summary>
    public class PrzedstawicielPodmiotFRM : PrzedstawicielFRM
    {
        private readonly PelnomocnikNieOsobaUS podmiotUC = new PelnomocnikNieOsobaUS() { Name = "podmiotUC" };

        /// <summary>
        /// Copy kind 1 makes the copy window offer organisations. The client area is the control's
        /// size plus a margin: for example, a 500x300 control gives 510x340.
        /// </summary>
        public PrzedstawicielPodmiotFRM() : base("Podmiot niebędący osobą fizyczną", 1)
        {
            UstawTresc(podmiotUC.Width + 10, podmiotUC.Height + 40, ("", podmiotUC));
        }

        protected override void Wczytaj(PelnomocnikPostepowaniaTyp pelnomocnik) => podmiotUC.UstawDane(pelnomocnik);
        protected override List<string> Sprawdz() => podmiotUC.Sprawdz();
        protected override PelnomocnikPostepowaniaTyp DajDane() => podmiotUC.DajZaktualizowaneDane();
        protected override void KopiujDane(DaneOsobowe dos) => podmiotUC.KopiujDane(dos);
    }
}
