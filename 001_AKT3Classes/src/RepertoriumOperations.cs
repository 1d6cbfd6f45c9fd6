using System.Collections.Generic;
using System.Linq;
using AKT3.Classes.BasicData;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using AKT3.DataBase;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace AKT3.Classes
{
    /// <summary>
    /// Klient czynności na liście do importu.
    /// </summary>
    public class ClientData
    {
        public string Nazwisko { get; set; } = "";
        public string Imie { get; set; } = "";
        public string Nazwa { get; set; } = "";
    }

    /// <summary>
    /// Czynność na liście do importu: numer repertorium (przy imporcie z pliku ścieżka pliku i
    /// "_id"), treść i klienci.
    /// </summary>
    public class RepertoriumOperationData
    {
        public class DaneOperacji
        {
            public long IdCzynnosci { get; set; }
            public string NumerRepertorium { get; set; } = "";
            public string Tresc { get; set; } = "";
        }

        public DaneOperacji Data { get; } = new DaneOperacji();
        public ClientData[] Clients { get; set; } = new ClientData[0];

        /// <summary>
        /// Polecenia usunięcia czynności z bazy razem z jej opłatami, rodzajami i klientami.
        /// </summary>
        public List<Query> Delete()
        {
            return new[] { "czynnosc", "oplata", "powiazanie_czynnosc_rodzaj", "klient_archiwum", "Powiazanie_czynnosc_klient" }
                .Select(t => new Query("DELETE FROM " + t + " WHERE id_czynnosci=@p0", Data.IdCzynnosci)).ToList();
        }
    }

    /// <summary>
    /// Lista czynności do importu.
    /// </summary>
    public class RepertoriumOperations : List<RepertoriumOperationData>
    {
        /// <summary>
        /// Czynności czekające na import (status Zatwierdzony), w kolejności id.
        /// </summary>
        public static RepertoriumOperations CreateWaiting()
        {
            var l = new RepertoriumOperations();
            using (Session s = NotarisXDB.SesionNew(false, false))
                foreach (XPCzynnosc c in new XPCollection<XPCzynnosc>(s, new BinaryOperator(nameof(XPCzynnosc.Status), (int)StatusCzynnosci.Typ.Zatwierdzony),
                    new SortingCollection(new SortProperty(nameof(XPCzynnosc.Id_czynnosci), SortingDirection.Ascending))))
                {
                    var o = new RepertoriumOperationData();
                    o.Data.IdCzynnosci = c.Id_czynnosci;
                    o.Data.NumerRepertorium = c.Numer_repertorium ?? "";
                    o.Data.Tresc = c.Tresc ?? "";
                    o.Clients = new XPCollection<XPKlient_archiwum>(s, new BinaryOperator(nameof(XPKlient_archiwum.Id_czynnosci), c.Id_czynnosci),
                        new SortingCollection(new SortProperty("Oid", SortingDirection.Ascending)))
                        .Select(k => new ClientData { Nazwisko = k.Nazwisko ?? "", Imie = k.Imie ?? "", Nazwa = k.Nazwa ?? "" }).ToArray();
                    l.Add(o);
                }
            return l;
        }
    }
}
