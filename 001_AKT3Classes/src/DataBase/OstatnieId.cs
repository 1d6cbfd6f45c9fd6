using System;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AKT3.Classes.DataBase
{
    /// <summary>
    /// Nadaje id nowej czynności (tabela ostatnie_id): Load bierze następne po ostatnim nadanym i
    /// po największym w tabeli czynnosc, Save zapisuje je jako nadane, Abort je porzuca. Podaje też
    /// datę ostatniego wpisu do repertorium (bez niej dzisiejszą). Konstruktor od razu czyta (Load).
    /// </summary>
    public class OstatnieId
    {
        public long IdCzynnosci { get; private set; }
        public DateTime DataRepertorium { get; private set; }

        public OstatnieId()
        {
            Load();
        }

        public void Load()
        {
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                XPOstatnie_id w = s.FindObject<XPOstatnie_id>(null);
                object max = s.Evaluate<XPCzynnosc>(CriteriaOperator.Parse("Max(Id_czynnosci)"), null);
                IdCzynnosci = Math.Max(w?.IdCzynnosci ?? 0, max is DBNull || max == null ? 0 : Convert.ToInt64(max)) + 1;
                DataRepertorium = w == null || w.DataRepertorium == default(DateTime) ? DateTime.Today : w.DataRepertorium;
            }
        }

        public void Save()
        {
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                XPOstatnie_id w = s.FindObject<XPOstatnie_id>(null) ?? new XPOstatnie_id(s);
                if (w.IdCzynnosci < IdCzynnosci)
                {
                    w.IdCzynnosci = IdCzynnosci;
                    w.Save();
                }
            }
        }

        public void Abort()
        {
            IdCzynnosci = 0;
        }
    }
}
