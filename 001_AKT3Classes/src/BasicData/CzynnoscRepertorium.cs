/*
 * Reads a repertory activity with its fees and clients from the Notaris database, and turns an
 * in-memory activity into INSERT commands that save it as a new one. Create fills DaneCzynnosci
 * and the Oplaty and Klienci lists from XPO collections within one session. Save builds
 * parameterized Query objects through Wstaw but does not execute them. Every inserted row takes
 * its id from the OstatnieId passed to Save, so that object must already be loaded, which its
 * constructor does. ListaDostepnychRodzajow loads the activity kinds that can be copied into
 * Rodzaje.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AKT3.Classes.DataBase;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using AKT3.DataBase;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AKT3.Classes.BasicData
{
    /// <summary>
    /// Czynność z repertorium z jej opłatami i klientami (tabele czynnosc, oplata, klient_archiwum).
    /// </summary>
    public class CzynnoscRepertorium
    {
        /// <summary>
        /// Starts with a zero id, empty strings and a default date; Create overwrites only the
        /// fields it reads.
        /// </summary>
        public DaneCzynnosci Dane { get; } = new DaneCzynnosci();
        public ListaOplat Oplaty { get; } = new ListaOplat();
        public List<KlientArchiwum> Klienci { get; } = new List<KlientArchiwum>();
        /// <summary>
        /// Create leaves this empty; Save writes one powiazanie_czynnosc_rodzaj row per entry, with
        /// its CzyNadrzedny flag.
        /// </summary>
        public List<Rodzaj> Rodzaje { get; } = new List<Rodzaj>();

        public class DaneCzynnosci
        {
            /// <summary>
            /// Save ignores this value and uses oid.IdCzynnosci, so an activity loaded by Create is
            /// inserted under a new id.
            /// </summary>
            public long IdCzynnosci { get; set; }
            /// <summary>
            /// Save writes its numerRepertorium argument, not CalyNumer, to Numer_repertorium.
            /// </summary>
            public NumerRepertorium NumerRepertorium { get; } = new NumerRepertorium();
            public int NumerAktu { get; set; }
            /// <summary>
            /// Left at default(DateTime), this is written as NULL: Save passes null and
            /// BD.SExNonQuery sends DBNull.
            /// </summary>
            public DateTime Data { get; set; }
            public string Tytul { get; set; } = "";
            public string Tresc { get; set; } = "";
            /// <summary>
            /// BD.SExNonQuery converts this enum to its int value, so an unset status is stored as
            /// 0.
            /// </summary>
            public StatusCzynnosci.Typ Status { get; set; }
            public long IdUslugodawcy { get; set; }

            /// <summary>
            /// Chwila zapisu czynności.
            /// </summary>
            public DateTime ZnacznikCzasu { get; set; }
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
                // GetObjectByKey gives null for a missing key, and the throw turns that into the
                // documented exception before any copying.
                XPCzynnosc x = s.GetObjectByKey<XPCzynnosc>(idCzynnosci) ?? throw new InvalidOperationException("Brak czynności id_czynnosci=" + idCzynnosci);
                var c = new CzynnoscRepertorium();
                c.Dane.IdCzynnosci = x.Id_czynnosci;
                // Null text columns become empty strings, matching the non-null defaults of the
                // in-memory fields.
                c.Dane.NumerRepertorium.CalyNumer = x.Numer_repertorium ?? "";
                c.Dane.NumerAktu = x.Numer_aktu;
                c.Dane.Data = x.Data;
                c.Dane.Tytul = x.Tytul ?? "";
                c.Dane.Tresc = x.Tresc ?? "";
                // Sorting by ascending Oid gives the fee and client lists a repeatable order
                // between loads.
                var sort = new SortingCollection { new SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Ascending) };
                // Only the subject value and the two GIIF codes are copied; every other Oplata
                // property keeps its constructor default (0 for numbers, "N" for flags).
                c.Oplaty.AddRange(new XPCollection<XPOplata>(s, new BinaryOperator(nameof(XPOplata.Id_czynnosci), idCzynnosci), sort)
                    .Select(o => new DataBase.Oplata { WartoscPrzedmiotu = o.WartoscPrzedmiotu, GiifTytul = o.GiifTytul ?? "", GiifDyspozycja = o.GiifDyspozycja ?? "" }));
                c.Klienci.AddRange(new XPCollection<XPKlient_archiwum>(s, new BinaryOperator(nameof(XPKlient_archiwum.Id_czynnosci), idCzynnosci), sort)
                    .Select(k => new KlientArchiwum(k)));
                return c;
            }
        }

        /// <summary>
        /// Polecenia zapisu czynności jako nowej, o id z oid i podanym numerze repertorium: wiersz
        /// czynnosc, opłaty, klienci (klient_archiwum; klient z kartoteki także w
        /// Powiazanie_czynnosc_klient) i rodzaje. Najpierw zakłada brakujące tabele czynności i jej
        /// powiązań, o ile AutoCreateOption na to pozwala.
        /// </summary>
        public List<Query> Save(OstatnieId oid, string numerRepertorium)
        {
            // UpdateSchema runs in its own short session before any command is built, so the
            // tables exist when the returned INSERTs are executed later.
            using (Session s = NotarisXDB.SesionNew(false, false))
                s.UpdateSchema(typeof(XPCzynnosc), typeof(XPOplata), typeof(XPKlient_archiwum), typeof(XPPowiazanie_czynnosc_rodzaj),
                    typeof(XPPowiazanie_czynnosc_klient), typeof(XPPowiazanie_czynnosc_wypis));
            long id = oid.IdCzynnosci;
            var q = new List<Query>
            {
                Wstaw("czynnosc", "id_czynnosci", id, "Numer_repertorium", numerRepertorium, "Numer_aktu", Dane.NumerAktu, "Tytul", Dane.Tytul,
                    "Data", Dane.Data == default(DateTime) ? null : (object)Dane.Data, "Tresc", Dane.Tresc, "Status", Dane.Status,
                    "ZnacznikCzasu", Dane.ZnacznikCzasu, "Id_uslugodawcy", Dane.IdUslugodawcy)
            };
            // Column names come from reflection over every public property of Oplata, so each
            // property needs a same-named column in oplata, and adding a property adds a column to
            // the INSERT.
            foreach (DataBase.Oplata o in Oplaty)
                q.Add(Wstaw("oplata", new object[] { "Id_czynnosci", id }
                    .Concat(typeof(DataBase.Oplata).GetProperties().SelectMany(p => new[] { p.Name, p.GetValue(o) })).ToArray()));
            foreach (KlientArchiwum k in Klienci)
            {
                q.Add(Wstaw("klient_archiwum", "Id_czynnosci", id, "Id_klienta", k.IdKlienta, "Typ", k.Typ, "Nazwisko", k.Nazwisko, "Imie", k.Imie,
                    "Nazwa", k.Nazwa, "Kod_pocztowy", k.KodPocztowy, "Miejscowosc", k.Miejscowosc, "Ulica", k.Ulica, "Numer_domu", k.NumerDomu,
                    "Numer_lokalu", k.NumerLokalu, "Kraj", k.Kraj, "Pesel", k.Pesel, "Rodzaj_dokumentu_tozsamosci", k.RodzajDokumentuTożsamości,
                    "Numer_dokumentu_tozsamosci", k.NumerDokumentuTożsamości, "Opis", k.Opis, "DodatkoweInformacje", k.DodatkoweInformacje,
                    "Walidacja", k.Walidacja));
                // Only a client from the client file (nonzero IdKlienta) is linked; a client
                // without one gets only its klient_archiwum row.
                if (k.IdKlienta != 0)
                    q.Add(Wstaw("Powiazanie_czynnosc_klient", "Id_czynnosci", id, "Id_klienta", k.IdKlienta));
            }
            foreach (Rodzaj r in Rodzaje)
                q.Add(Wstaw("powiazanie_czynnosc_rodzaj", "Id_czynnosci", id, "Id_rodzaju", r.Id, "czy_nadrzedny", r.CzyNadrzedny));
            // Nothing is written yet. The list can be wrapped in Queries and run by
            // BD.SExNonQuery, where one failing INSERT rolls back all of them.
            return q;
        }

        /// <summary>
        /// INSERT do tabeli z par: kolumna, wartość.
        /// </summary>
        static Query Wstaw(string tabela, params object[] pary)
        {
            var kolumny = new List<string>();
            var wartosci = new List<object>();
            // Arguments are read as name/value pairs. An odd count makes pary[i + 1] run past the
            // end and throw IndexOutOfRangeException.
            for (int i = 0; i < pary.Length; i += 2)
            {
                kolumny.Add((string)pary[i]);
                wartosci.Add(pary[i + 1]);
            }
            // Placeholders are numbered by pair position to match the @p + index binding in
            // BD.SExNonQuery. For example, Wstaw("t", "A", 5, "B", null) gives INSERT INTO t (A,
            // B) VALUES (@p0, @p1) with values 5 and null, and the null is sent as DBNull.
            return new Query("INSERT INTO " + tabela + " (" + string.Join(", ", kolumny) + ") VALUES ("
                + string.Join(", ", kolumny.Select((k, i) => "@p" + i)) + ")", wartosci.ToArray());
        }
    }

    public static class StatusCzynnosci
    {
        /// <summary>
        /// Zatwierdzony: czynność zatwierdzona w edytorze aktów, czeka na liście do importu
        /// (RepertoriumOperations.CreateWaiting). Czynność bez statusu ma 0.
        /// </summary>
        public enum Typ
        {
            Zatwierdzony = 1
        }
    }

    /// <summary>
    /// Rodzaje czynności z tabeli rodzaj.
    /// </summary>
    public class ListaDostepnychRodzajow : List<Rodzaj>
    {
        public static ListaDostepnychRodzajow Create()
        {
            var l = new ListaDostepnychRodzajow();
            // Every row of rodzaj is loaded with CzyNadrzedny false; the Rodzaj copy constructor
            // carries the flag into an activity's Rodzaje.
            using (Session s = NotarisXDB.SesionNew(false, false))
                l.AddRange(new XPCollection<XPRodzaj>(s).Select(r => new Rodzaj(r)));
            return l;
        }

        /// <summary>
        /// Rodzaj o id; bez niego InvalidOperationException.
        /// </summary>
        public Rodzaj Get(long id)
        {
            // Find returns the first match or null, and the throw turns a missing id into an
            // exception instead of a null result.
            return Find(r => r.Id == id) ?? throw new InvalidOperationException("Brak rodzaju czynności id=" + id);
        }
    }
}
