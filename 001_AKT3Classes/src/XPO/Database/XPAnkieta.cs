/*
 * Maps a client risk survey onto three XPO tables: the survey, its answers and the questions. A
 * survey and its answers are linked by a paired Association (Odpowiedzi ↔ Ankieta). Each answer
 * refers to one question through a plain reference. Optimistic locking and deferred deletion are
 * off for all three, so saves do no lock-field conflict check and deletes remove rows at once.
 */
using System;
using DevExpress.Xpo;

namespace AKT3.Classes.XPO.Database
{
    /// <summary>
    /// Ankieta oceny ryzyka klienta (GIIF) z jej odpowiedziami.
    /// </summary>
    [Persistent("ankieta")]
    [OptimisticLocking(false), DeferredDeletion(false)]
    public class XPAnkieta : XPObject, XpoSqlI
    {
        public XPAnkieta(Session session) : base(session) { }

        private int fOcena;
        /// <summary>
        /// Suma punktów ankiety; progi w RepertoriumConfiguration2.Repertorium.
        /// </summary>
        public int Ocena { get => fOcena; set => SetPropertyValue(nameof(Ocena), ref fOcena, value); }

        private DateTime fDataZlozenia;
        public DateTime DataZlozenia { get => fDataZlozenia; set => SetPropertyValue(nameof(DataZlozenia), ref fDataZlozenia, value); }

        /// <summary>
        /// XPO fills this collection from the answers whose Ankieta points to this survey; it is
        /// the other end of the association declared on XPAnkietaOdpowiedz.Ankieta.
        /// </summary>
        [Association]
        public XPCollection<XPAnkietaOdpowiedz> Odpowiedzi => GetCollection<XPAnkietaOdpowiedz>(nameof(Odpowiedzi));
    }

    /// <summary>
    /// Odpowiedź ankiety: wybrane pytanie.
    /// </summary>
    [Persistent("ankietaodpowiedz")]
    [OptimisticLocking(false), DeferredDeletion(false)]
    public class XPAnkietaOdpowiedz : XPObject, XpoSqlI
    {
        public XPAnkietaOdpowiedz(Session session) : base(session) { }

        private XPAnkieta fAnkieta;
        [Association]
        public XPAnkieta Ankieta { get => fAnkieta; set => SetPropertyValue(nameof(Ankieta), ref fAnkieta, value); }

        private XPAnkietaPytanie fPytanie;
        /// <summary>
        /// This reference has no Association, so a question has no list of the answers that chose
        /// it.
        /// </summary>
        public XPAnkietaPytanie Pytanie { get => fPytanie; set => SetPropertyValue(nameof(Pytanie), ref fPytanie, value); }
    }

    /// <summary>
    /// Pytanie ankiety: grupa czynnika ryzyka (1-10), wartość (dodatnia lub ujemna), waga
    /// czynnika łagodzącego.
    /// </summary>
    [Persistent("ankietapytanie")]
    [OptimisticLocking(false), DeferredDeletion(false)]
    public class XPAnkietaPytanie : XPObject, XpoSqlI
    {
        public XPAnkietaPytanie(Session session) : base(session) { }

        private string fTresc = "";
        [Size(255)]
        public string Tresc { get => fTresc; set => SetPropertyValue(nameof(Tresc), ref fTresc, value); }

        /// <summary>
        /// None of these values is range-checked here; the 1-10 group range is held only by the
        /// data.
        /// </summary>
        private int fGrupa, fWartosc, fWaga;
        public int Grupa { get => fGrupa; set => SetPropertyValue(nameof(Grupa), ref fGrupa, value); }
        public int Wartosc { get => fWartosc; set => SetPropertyValue(nameof(Wartosc), ref fWartosc, value); }
        public int Waga { get => fWaga; set => SetPropertyValue(nameof(Waga), ref fWaga, value); }

        private bool fSelectable = true;
        /// <summary>
        /// New questions start as selectable.
        /// </summary>
        public bool Selectable { get => fSelectable; set => SetPropertyValue(nameof(Selectable), ref fSelectable, value); }
    }
}
