/*
 * Stores one activity from the CC2 service on the import list, in table cc2aiactivity. It keeps
 * the activity's metadata and the raw bytes of its doc and pdf files. SetElementData copies the
 * files from an ActivityElement and derives the HasDoc and HasPdf flags from the byte arrays.
 * ToRepertoriumOperationDataLite turns the row into a preview entry for the import list.
 */
using System;
using AKT3.Classes.CCApi;
using DevExpress.Xpo;

namespace AKT3.Classes.XPO.Database
{
    /// <summary>
    /// Czynność z usługi CC2 (import AI) na liście importu, z plikami dokumentu; Id - id w usłudze,
    /// puste, gdy usługa jej już nie ma.
    /// </summary>
    [Persistent("cc2aiactivity")]
    public class XPCC2AiActivity : XPObject, XpoSqlI
    {
        public XPCC2AiActivity(Session session) : base(session) { }

        /// <summary>
        /// The strings start as "", so a new row never writes null text.
        /// </summary>
        private string fId = "", fKrotkaTrescCzynnosci = "", fNazwaPliku = "", fNazwaPlikuDoc = "", fNazwaPlikuPdf = "";
        private DateTime fData, fCreated;
        private bool fHasDoc, fHasPdf;
        private byte[] fPlikDoc, fPlikPdf;
        [Size(64)]
        public string Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        public DateTime Data { get => fData; set => SetPropertyValue(nameof(Data), ref fData, value); }
        public DateTime Created { get => fCreated; set => SetPropertyValue(nameof(Created), ref fCreated, value); }
        /// <summary>
        /// Size(-1) is XPO's unlimited size, mapped to the database's large text or binary type;
        /// the two file arrays below use it too.
        /// </summary>
        [Size(-1)]
        public string KrotkaTrescCzynnosci { get => fKrotkaTrescCzynnosci; set => SetPropertyValue(nameof(KrotkaTrescCzynnosci), ref fKrotkaTrescCzynnosci, value); }
        [Size(255)]
        public string NazwaPliku { get => fNazwaPliku; set => SetPropertyValue(nameof(NazwaPliku), ref fNazwaPliku, value); }
        public bool HasDoc { get => fHasDoc; set => SetPropertyValue(nameof(HasDoc), ref fHasDoc, value); }
        public bool HasPdf { get => fHasPdf; set => SetPropertyValue(nameof(HasPdf), ref fHasPdf, value); }
        [Size(-1)]
        public byte[] PlikDoc { get => fPlikDoc; set => SetPropertyValue(nameof(PlikDoc), ref fPlikDoc, value); }
        [Size(-1)]
        public byte[] PlikPdf { get => fPlikPdf; set => SetPropertyValue(nameof(PlikPdf), ref fPlikPdf, value); }
        [Size(255)]
        public string NazwaPlikuDoc { get => fNazwaPlikuDoc; set => SetPropertyValue(nameof(NazwaPlikuDoc), ref fNazwaPlikuDoc, value); }
        [Size(255)]
        public string NazwaPlikuPdf { get => fNazwaPlikuPdf; set => SetPropertyValue(nameof(NazwaPlikuPdf), ref fNazwaPlikuPdf, value); }

        /// <summary>
        /// Pliki dokumentu (doc, pdf) z czynności usługi.
        /// </summary>
        public void SetElementData(ActivityElement e)
        {
            // The arrays are stored as given, which may be null, while the file names fall back to
            // "".
            PlikDoc = e.plikDoc;
            NazwaPlikuDoc = e.nazwaPlikuDoc ?? "";
            // A null array makes the lifted comparison false, and so does an empty one: 0 bytes
            // gives HasDoc = false.
            HasDoc = e.plikDoc?.Length > 0;
            PlikPdf = e.plikPdf;
            NazwaPlikuPdf = e.nazwaPlikuPdf ?? "";
            HasPdf = e.plikPdf?.Length > 0;
        }

        /// <summary>
        /// Do podglądu: plik jako numer, krótka treść jako treść, bez klientów.
        /// </summary>
        public RepertoriumOperationData ToRepertoriumOperationDataLite()
        {
            // Only the number and the content are set; IdCzynnosci stays 0, and Clients keeps its
            // empty-array default.
            var o = new RepertoriumOperationData();
            o.Data.NumerRepertorium = NazwaPliku;
            o.Data.Tresc = KrotkaTrescCzynnosci;
            return o;
        }
    }
}
