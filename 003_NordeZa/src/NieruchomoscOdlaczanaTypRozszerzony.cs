/*
 * Wraps a detached-property record and derives display strings from it. Lp and Opis are copied
 * from the record, and Typ says where the property is recorded, chosen by the runtime type of
 * Item. Dzial is not read from the record.
 */
namespace NordeZa
{
    public class NieruchomoscOdlaczanaTypRozszerzony
    {
        private string lp;
        private string typ;
        private string opis;
        /// <summary>
        /// Starts as "O-I" and keeps that value unless a caller changes it.
        /// </summary>
        private string dzial = "O-I";

        private NieruchomoscOdlaczanaTyp nieruchomosc;

        public string Lp { get => lp; set => lp = value; }
        public string Typ { get => typ; set => typ = value; }
        public string Opis { get => opis; set => opis = value; }
        public string Dzial { get => dzial; set => dzial = value; }
        public NieruchomoscOdlaczanaTyp Nieruchomosc { get => nieruchomosc; }

        public NieruchomoscOdlaczanaTypRozszerzony(NieruchomoscOdlaczanaTyp _nieruchomosc)
        {
            nieruchomosc = _nieruchomosc;
            WczytajDane();
        }

        private void WczytajDane()
        {
            // A null record leaves Lp, Typ and Opis null.
            if(nieruchomosc != null)
            {
                lp = nieruchomosc.lp.ToString();
                opis = nieruchomosc.opisNieruchomosci;
                // An int Item is a request number. For example, 3 gives "...w żądaniu numer:3". If
                // Item matches none of the three types, Typ stays null.
                if (nieruchomosc.Item is int)
                {
                    typ = "zakładanej bieżącym wnioskiem w żądaniu numer:" + ((int)nieruchomosc.Item).ToString();
                }
                if (nieruchomosc.Item is NumerKWTyp)
                {
                    typ = "w ksiedze wieczystej:" + Helpers.GetKWNString((NumerKWTyp)nieruchomosc.Item);
                }
                if (nieruchomosc.Item is PozycjaDzKWTyp)
                {
                    typ = "zakładanej we wniosku numer:" + Helpers.GetKWNString((PozycjaDzKWTyp)nieruchomosc.Item);
                }
            }
        }

    }
}
