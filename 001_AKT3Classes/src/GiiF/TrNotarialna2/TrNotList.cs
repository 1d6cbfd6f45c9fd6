/*
 * Holds notarial transaction cards, lets callers check with CanAdd whether an entry's
 * Identifikator is already present, and maps each entry in order to the card array written into
 * the report.
 */
using System.Collections.Generic;
using AKT3.Classes.GiiF.Notarialna2;

namespace AKT3.Classes.GiiF.TrNotarialna2
{
    public class TrNotList : List<TrNotarialna>
    {
        public bool CanAdd(TrNotarialna t)
        {
            if (Count < 1)
            {
                return true;
            }

            return !Exists(x => x.Identifikator == t.Identifikator);
        }

        public T2DokumentKarta[] ToTrArray()
        {
            var result = new T2DokumentKarta[Count];

            for (int i = 0; i < Count; i++)
            {
                result[i] = this[i].ToDokumentKarta();
            }

            return result;
        }
    }
}
