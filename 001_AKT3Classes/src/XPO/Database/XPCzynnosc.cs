/*
 * Maps table czynnosc as an XPLiteObject, so there are no XPO service columns, and the key is the
 * explicit long id_czynnosci. Import code looks up rows by Numer_repertorium and Status.
 * FromNumerRepertorium gives a single lookup by the full repertory number.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AKT3.Classes.XPO.Database
{
    /// <summary>
    /// Czynność notarialna z repertorium; klucz id_czynnosci nadaje baza.
    /// </summary>
    [Persistent("czynnosc")]
    public class XPCzynnosc : XPLiteObject, XpoSqlI
    {
        public XPCzynnosc(Session session) : base(session) { }

        private long fId_czynnosci;
        [Key(true)]
        [Persistent("id_czynnosci")]
        public long Id_czynnosci { get => fId_czynnosci; set => SetPropertyValue(nameof(Id_czynnosci), ref fId_czynnosci, value); }

        /// <summary>
        /// Defaults to "", like the other string fields here, so unsaved objects never hold null
        /// text.
        /// </summary>
        private string fNumer_repertorium = "";
        /// <summary>
        /// Numer repertorium; czynność zaimportowana z pliku ma tu ścieżkę pliku i "_id" (do 255 znaków).
        /// </summary>
        [Size(255)]
        public string Numer_repertorium { get => fNumer_repertorium; set => SetPropertyValue(nameof(Numer_repertorium), ref fNumer_repertorium, value); }

        private int fNumer_aktu;
        public int Numer_aktu { get => fNumer_aktu; set => SetPropertyValue(nameof(Numer_aktu), ref fNumer_aktu, value); }

        private string fNumerRepC = "";
        [Size(28)]
        public string NumerRepC { get => fNumerRepC; set => SetPropertyValue(nameof(NumerRepC), ref fNumerRepC, value); }

        private string fTytul = "";
        [Size(255)]
        public string Tytul { get => fTytul; set => SetPropertyValue(nameof(Tytul), ref fTytul, value); }

        private DateTime fData;
        /// <summary>
        /// The column is DATE, so any time of day in the value is not kept in the database.
        /// </summary>
        [DbType("DATE")]
        public DateTime Data { get => fData; set => SetPropertyValue(nameof(Data), ref fData, value); }

        private string fTresc = "";
        [Size(-1)]
        public string Tresc { get => fTresc; set => SetPropertyValue(nameof(Tresc), ref fTresc, value); }

        /// <summary>
        /// The status is stored as a plain int, not as the enum, so callers cast it, as
        /// CreateWaiting does when it filters on Zatwierdzony.
        /// </summary>
        private int fStatus;
        /// <summary>
        /// BasicData.StatusCzynnosci.Typ; 0 to brak statusu.
        /// </summary>
        public int Status { get => fStatus; set => SetPropertyValue(nameof(Status), ref fStatus, value); }

        private DateTime fZnacznikCzasu;
        public DateTime ZnacznikCzasu { get => fZnacznikCzasu; set => SetPropertyValue(nameof(ZnacznikCzasu), ref fZnacznikCzasu, value); }

        private long fId_uslugodawcy;
        public long Id_uslugodawcy { get => fId_uslugodawcy; set => SetPropertyValue(nameof(Id_uslugodawcy), ref fId_uslugodawcy, value); }

        /// <summary>
        /// Czynność o numerze repertorium, np. "A 1234/2025"; null, gdy jej nie ma.
        /// </summary>
        public static XPCzynnosc FromNumerRepertorium(string numer, Session s)
        {
            // Matches the whole string for equality, so a prefix or a different spacing finds
            // nothing. If several rows share the number, only one is returned.
            return s.FindObject<XPCzynnosc>(new BinaryOperator(nameof(Numer_repertorium), numer));
        }
    }
}
