using System;
using System.Collections.Generic;
using System.Linq;
using AKT3.Classes.DataBase;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AKT3.Classes.BasicData
{
    /// <summary>
    /// Czynność z repertorium z jej opłatami i klientami (tabele czynnosc, oplata, klient_archiwum).
    /// </summary>
    public class CzynnoscRepertorium
    {
        public DaneCzynnosci Dane { get; } = new DaneCzynnosci();
        public ListaOplat Oplaty { get; } = new ListaOplat();
        public List<KlientArchiwum> Klienci { get; } = new List<KlientArchiwum>();

        public class DaneCzynnosci
        {
            public long IdCzynnosci { get; set; }
            public NumerRepertorium NumerRepertorium { get; } = new NumerRepertorium();
            public int NumerAktu { get; set; }
            public DateTime Data { get; set; }
            public string Tytul { get; set; } = "";
            public string Tresc { get; set; } = "";
        }

        public class NumerRepertorium
        {
            /// <summary>
            /// Numer repertorium czynności, np. "A 1234/2025".
            /// </summary>
            public string CalyNumer { get; set; } = "";

            /// <summary>
            /// Kolejna karta do tej samej czynności; ustawia go karta transakcji.
            /// </summary>
            public int NumerKolejny { get; set; }
        }

        /// <summary>
        /// Czynność o id_czynnosci z bazy Notaris; bez niej InvalidOperationException.
        /// </summary>
        public static CzynnoscRepertorium Create(long idCzynnosci)
        {
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                XPCzynnosc x = s.GetObjectByKey<XPCzynnosc>(idCzynnosci) ?? throw new InvalidOperationException("Brak czynności id_czynnosci=" + idCzynnosci);
                var c = new CzynnoscRepertorium();
                c.Dane.IdCzynnosci = x.Id_czynnosci;
                c.Dane.NumerRepertorium.CalyNumer = x.Numer_repertorium ?? "";
                c.Dane.NumerAktu = x.Numer_aktu;
                c.Dane.Data = x.Data;
                c.Dane.Tytul = x.Tytul ?? "";
                c.Dane.Tresc = x.Tresc ?? "";
                var sort = new SortingCollection { new SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Ascending) };
                c.Oplaty.AddRange(new XPCollection<XPOplata>(s, new BinaryOperator(nameof(XPOplata.Id_czynnosci), idCzynnosci), sort)
                    .Select(o => new Oplata { WartoscPrzedmiotu = o.WartoscPrzedmiotu, GiifTytul = o.GiifTytul ?? "", GiifDyspozycja = o.GiifDyspozycja ?? "" }));
                c.Klienci.AddRange(new XPCollection<XPKlient_archiwum>(s, new BinaryOperator(nameof(XPKlient_archiwum.Id_czynnosci), idCzynnosci), sort)
                    .Select(k => new KlientArchiwum(k)));
                return c;
            }
        }
    }
}
