/*
 * Persists one GIIF transaction card as an XPO object. The card body is stored as XML text in
 * TransakcjaXml, and Rodzaj decides which of four GiiF classes the Transakcja property
 * deserializes it into and caches. Linked records are kept as persistent id columns with
 * non-persistent object properties resolved on use, while Document is a delayed association. Save,
 * SaveFull and DeleteFull open and commit a transaction only when the session has none, so they
 * nest inside a caller's transaction. Static helpers return the MySQL CREATE and ALTER scripts and
 * look cards up by Identyfikator or Czynnosc id.
 */
using AKT3.Classes.GiiF;
using AKT3.Classes.GiiF.Transakcja;
using AKT3.Classes.GiiF.TrNotarialna;
using AKT3.Classes.XPO.Extensions;
using AKT3.Properties;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using NotarisAPI.DataModels;
using System;
using System.Collections.Generic;

namespace AKT3.Classes.XPO.Database
{
    /// <summary>
    /// With optimistic locking and deferred deletion both off, the table needs no lock or GCRecord
    /// column (none is in the CREATE scripts), and Delete removes the row itself.
    /// </summary>
    [OptimisticLocking(false)]
    [DeferredDeletion(false)]
    [Persistent("GiifTransakcja")]
    public class XPGiifTransakcja : XPObject, XpoSqlI
    {
        public XPGiifTransakcja(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        // Fields...
        TransakcjaBase _Transakcja;
        [NonPersistent]
        public TransakcjaBase Transakcja
        {
            get
            {
                // Deserializes on first read and caches the result. The enum names are offset from
                // the namespaces: Notarialna reads TrNotarialna1, Notarialna1 reads TrNotarialna2,
                // and Notarialna2 reads the unnumbered TrNotarialna. Any other Rodzaj, or empty
                // XML, leaves the result null.
                if (_Transakcja == null && TransakcjaXml.Length > 0)
                {
                    if (Rodzaj == RodzajKartyTransakcji.Notarialna)
                        _Transakcja = Xml.XmlUtils.Deserialize<GiiF.TrNotarialna1.TrNotarialna>(fTransakcjaXml);
                    else if (Rodzaj == RodzajKartyTransakcji.Notarialna1)
                        _Transakcja = Xml.XmlUtils.Deserialize<GiiF.TrNotarialna2.TrNotarialna>(fTransakcjaXml);
                    else if (Rodzaj == RodzajKartyTransakcji.Notarialna2)
                        _Transakcja = Xml.XmlUtils.Deserialize<GiiF.TrNotarialna.TrNotarialna>(fTransakcjaXml);
                    else if (Rodzaj == RodzajKartyTransakcji.Transfer)
                        _Transakcja = Xml.XmlUtils.Deserialize<GiiF.TrTransfer.TrTransfer>(fTransakcjaXml);
                }
                return _Transakcja;
            }
            set
            {
                // A null value only empties the stored XML text and returns, leaving Rodzaj as it
                // was.
                if (value == null)
                {
                    fTransakcjaXml = "";
                    return;
                }
                // A non-null value sets Rodzaj from the object itself, so the getter later picks
                // the matching class, and serializes it at once.
                _Transakcja = value;
                this.Rodzaj = _Transakcja.Rodzaj;
                fTransakcjaXml = _Transakcja.Serialize();
            }
        }

        [NonPersistent]
        public string PlikXML
        {
            get
            {
                // Returns the stored XML pretty-printed for display, or a fixed placeholder text
                // when it is null or whitespace.
                var plik = TransakcjaXml;
                if (!string.IsNullOrWhiteSpace(plik))
                {
                    return Xml.XmlUtils.FormatXml(plik);
                }
                return @"<Brak Pliku>";
            }
        }

        public void Save()
        {
            // A transaction is begun here only if none is open, and only then is it committed or
            // rolled back here. Inside SaveFull or a caller's transaction, the outer owner
            // decides.
            bool bTransaction = Session.InTransaction;
            if (!bTransaction)
                Session.BeginTransaction();

            try
            {
                // The search index is rebuilt on every save from current field values, so StrIdx
                // always reflects the latest data, as far as fits in its VARCHAR(100) column.
                string searchString = SearchString;
                // For example, a 130-character SearchString is stored as its first 100 characters.
                StrIdx = searchString.Length > 100 ? searchString.Substring(0, 100) : searchString;
                if (_Transakcja != null)
                {
                    // For the Notarialna2 kind, NrCrewan of the deserialized object is copied into
                    // NumerRepN when they differ, which keeps that column in step with the XML.
                    if (Rodzaj == RodzajNotarialnaLast)
                    {
                        var tr = _Transakcja as AKT3.Classes.GiiF.TrNotarialna.TrNotarialna;
                        if (tr != null)
                        {
                            if (tr?.NrCrewan != NumerRepN)
                                NumerRepN = tr?.NrCrewan;
                        }
                    }
                    // Reserializes the cached object so that edits made to it after assignment,
                    // not only through the setter, reach the stored XML before base.Save writes
                    // the row.
                    fTransakcjaXml = _Transakcja.Serialize();
                }
                base.Save();

                if (!bTransaction)
                    Session.CommitTransaction();
            }
            catch (Exception E)
            {
                // When this method owns the transaction, it is rolled back first; either way the
                // caller is told of the failure.
                if (!bTransaction)
                    Session.RollbackTransaction();
                throw E;
            }
        }
        public void SaveFull()
        {
            // The inner Save sees the transaction opened here and leaves committing to this
            // method, so the card and its Document are committed or rolled back together.
            bool bTransaction = Session.InTransaction;
            if (!bTransaction)
                Session.BeginTransaction();

            try
            {
                Save();
                // Document is a delayed property, so reading it here loads the associated document
                // if it is not loaded yet.
                if (Document != null)
                    Document.Save();

                if (!bTransaction)
                    Session.CommitTransaction();
            }
            catch (Exception E)
            {
                if (!bTransaction)
                    Session.RollbackTransaction();
                throw E;
            }
        }
        public void DeleteFull()
        {
            // A negative Oid makes the method return at once without touching the database.
            if (Oid < 0)
                return;

            var bTransaction = Session.InTransaction;
            if (!bTransaction)
                Session.BeginTransaction();

            try
            {
                // Reloads from the database before deleting, so the delete works from the stored
                // state rather than from in-memory edits.
                ReloadFull();
                int docOid = -1;
                if (Document != null && Document.GiifTransakcje != null
                    && Document.GiifTransakcje.Count >= 1 && Document.GiifTransakcje.Count == 1)
                    docOid = Document.GiifTransakcje[0].Oid;
                int transOid = Oid;
                // With deferred deletion off, this removes the row. The commit below happens only
                // when this method opened the transaction.
                Delete();


                if (!bTransaction)
                    Session.CommitTransaction();
            }
            catch (Exception E)
            {
                if (!bTransaction)
                    Session.RollbackTransaction();
                throw E;
            }
        }
        public void ReloadFull()
        {
            base.Reload();
        }

        public void InitDefault()
        {
            // Defaults for a new card: the currency PLN and the current date and time, although
            // the DATE column keeps only the day.
            Waluta = "PLN";
            Data = DateTime.Now;
        }

        [NonPersistent]
        public bool Korekta
        {
            get
            {
                // A card counts as a correction when it points at a corrected card (KorygowanaId
                // above 0) or when its deserialized body of any of the four classes has Korekta
                // set. Reading Transakcja here may trigger deserialization.
                if (KorygowanaId > 0)
                    return true;

                var trN2 = Transakcja as GiiF.TrNotarialna2.TrNotarialna;
                if (trN2 != null && trN2?.Korekta == true)
                    return true;
                var trN1 = Transakcja as GiiF.TrNotarialna1.TrNotarialna;
                if (trN1 != null && trN1?.Korekta == true)
                    return true;
                var trN = Transakcja as GiiF.TrNotarialna.TrNotarialna;
                if (trN != null && trN?.Korekta == true)
                    return true;
                var trT = Transakcja as GiiF.TrTransfer.TrTransfer;
                if (trT != null && trT?.Korekta == true)
                    return true;

                return false;
            }
        }
        [NonPersistent]
        public string SearchString
        {
            get
            {
                var searchText = "";
                var searches = new System.Collections.Generic.List<string>(50);
                searches.Add(Data.ToString("yyyy-MM-dd"));
                searches.Add(Identyfikator);
                // F2 always gives two decimals with the current culture's separator; for example,
                // 1500 becomes 1500.00 or 1500,00.
                searches.Add(Kwota.ToString("F2"));

                if (Uslugodawca != null)
                    searches.Add(Uslugodawca.IdString);

                if (Czynnosc != null)
                {
                    searches.Add(Czynnosc.Numer_repertorium);
                    if (Czynnosc.Numer_aktu > 0)
                        searches.Add(Czynnosc.Numer_aktu.ToString());
                    if (Czynnosc.NumerRepC.Length > 0)
                        searches.Add(Czynnosc.NumerRepC);
                    if (Czynnosc.Tytul.Length > 0)
                        searches.Add(Czynnosc.Tytul);
                }
                foreach (var search in searches)
                {
                    var s = search?.Trim();
                    // Null entries and entries of two characters or fewer after trimming are
                    // dropped, and each kept word is followed by a space. An identifier "AB" or a
                    // Numer_aktu of 7 never reaches the index.
                    if (s != null && s.Length > 2)
                        searchText += s + " ";
                }
                return searchText;
            }
        }
        /// <summary>
        /// Only this id is stored; the Uslugodawca property below turns it into an object.
        /// </summary>
        [IndexedAttribute(Name = "iUslugodawcaId_GiifTransakcja")]
        public Int64 UslugodawcaId
        {
            get { return fUslugodawcaId; }
            set { SetPropertyValue(nameof(UslugodawcaId), ref fUslugodawcaId, value); }
        }

        [NonPersistent]
        public XPUslugodawca Uslugodawca
        {
            // GetOnUseValue resolves the object from the id and caches it in fUslugodawca.
            // SetOnUseValue receives the id field by reference, and its result becomes the cached
            // object. Czynnosc and Korygowana follow the same pattern.
            get { return this.GetOnUseValue(ref fUslugodawca, fUslugodawcaId); }
            set { fUslugodawca = this.SetOnUseValue(value, ref fUslugodawcaId); }
        }
        [IndexedAttribute(Name = "iCzynnoscId_GiifGiifTransakcja")]
        public Int64 CzynnoscId
        {
            get { return fCzynnoscId; }
            set { SetPropertyValue(nameof(CzynnoscId), ref fCzynnoscId, value); }
        }
        [NonPersistent]
        public XPCzynnosc Czynnosc
        {
            get { return this.GetOnUseValue(ref fCzynnosc, fCzynnoscId); }
            set { fCzynnosc = this.SetOnUseValue(value, ref fCzynnoscId); }
        }

        /// <summary>
        /// Size 60 matches the VARCHAR(60) column; FindByIdentyfikator looks cards up by this
        /// value.
        /// </summary>
        [Size(60)]
        public String Identyfikator
        {
            get { return fIdentyfikator; }
            set { SetPropertyValue(nameof(Identyfikator), ref fIdentyfikator, value); }
        }
        [DbType("DATE")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue(nameof(Data), ref fData, value); }
        }
        public decimal Kwota
        {
            get { return fKwota; }
            set { SetPropertyValue(nameof(Kwota), ref fKwota, value); }
        }
        [Size(3)]
        public string Waluta
        {
            get { return fWaluta; }
            set { SetPropertyValue(nameof(Waluta), ref fWaluta, value); }
        }
        public decimal KwotaPo
        {
            get { return fKwotaPo; }
            set { SetPropertyValue(nameof(KwotaPo), ref fKwotaPo, value); }
        }
        /// <summary>
        /// This is the id of the card that this one corrects, resolved by Korygowana; any value
        /// above 0 makes Korekta true.
        /// </summary>
        [IndexedAttribute(Name = "iKorygowanaId_GiifTrNotarialna")]
        public Int64 KorygowanaId
        {
            get { return fKorygowanaId; }
            set { SetPropertyValue(nameof(KorygowanaId), ref fKorygowanaId, value); }
        }
        [NonPersistent]
        public XPGiifTransakcja Korygowana
        {
            get { return this.GetOnUseValue(ref fKorygowana, fKorygowanaId); }
            set { fKorygowana = this.SetOnUseValue(value, ref fKorygowanaId); }
        }
        /// <summary>
        /// CanDelete compares Status by its enum order.
        /// </summary>
        public StatusKartyTransakcji Status
        {
            get { return fStatus; }
            set { SetPropertyValue(nameof(Status), ref fStatus, value); }
        }
        /// <summary>
        /// Selects the XML class in the Transakcja getter, and the Transakcja setter overwrites it
        /// from the assigned object.
        /// </summary>
        public RodzajKartyTransakcji Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue(nameof(Rodzaj), ref fRodzaj, value); }
        }
        /// <summary>
        /// Size -1 means unlimited length, which the CREATE script maps to LONGTEXT.
        /// </summary>
        [Size(-1)]
        public String TransakcjaXml
        {
            get { return fTransakcjaXml; }
            set { SetPropertyValue(nameof(TransakcjaXml), ref fTransakcjaXml, value); }
        }

        /// <summary>
        /// Delayed means the document is fetched only when this property is first read. The
        /// association pairs it with the document's GiifTransakcje collection through the
        /// GiifDocumentId column.
        /// </summary>
        [Persistent("GiifDocumentId"), Association, Delayed]
        public XPGiifDocument Document
        {
            get { return GetDelayedPropertyValue<XPGiifDocument>("Document"); }
            set { SetDelayedPropertyValue<XPGiifDocument>("Document", value); }
        }

        public string StrIdx
        {
            get { return fStrIdx; }
            set { SetPropertyValue(nameof(StrIdx), ref fStrIdx, value); }
        }
        public bool? DlaGiif
        {
            get { return dlaGiif; }
            set { SetPropertyValue(nameof(dlaGiif), ref dlaGiif, value); }
        }
        [Size(28)]
        public string NumerRepN
        {
            get { return fNumerRepN; }
            set { SetPropertyValue(nameof(NumerRepN), ref fNumerRepN, value); }
        }

        [NonPersistent]
        public string DlaGiifS
        {
            get
            {
                // A null flag gives an empty string, true gives "G + K" and false gives "K".
                return DlaGiif.HasValue ? DlaGiif.GetValueOrDefault() ? "G + K" : "K" : "";
            }
        }
        /// <summary>
        /// This is the Rodzaj that Save checks before syncing NumerRepN, the kind that the getter
        /// deserializes as the unnumbered GiiF.TrNotarialna.TrNotarialna.
        /// </summary>
        [NonPersistent]
        public static RodzajKartyTransakcji RodzajNotarialnaLast
        {
            get
            {
                return RodzajKartyTransakcji.Notarialna2;
            }
        }

        private long fUslugodawcaId;
        private XPUslugodawca fUslugodawca;
        private long fCzynnoscId;
        private XPCzynnosc fCzynnosc;
        private DateTime fData;
        private decimal fKwota;
        private decimal fKwotaPo;
        private long fKorygowanaId;
        private XPGiifTransakcja fKorygowana;
        private StatusKartyTransakcji fStatus;
        private RodzajKartyTransakcji fRodzaj;
        private bool? dlaGiif;
        private string fNumerRepN;
        /// <summary>
        /// Strings start empty rather than null, so the Length check in the Transakcja getter works
        /// on a new object.
        /// </summary>
        private string fIdentyfikator = "";
        private string fWaluta = "";
        private string fTransakcjaXml = "";
        private string fStrIdx = "";


        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_19();
        }

        public static new string[] SQL_Create_4_1_19()
        {
            // The model declares Kwota as decimal while the column is DOUBLE. StrIdx is
            // VARCHAR(100); Save keeps the first 100 characters of SearchString there.
            return new List<string> { "CREATE TABLE `giiftransakcja` (`OID` INT(11) NOT NULL AUTO_INCREMENT,`UslugodawcaId` BIGINT(20) NULL DEFAULT NULL,`CzynnoscId` BIGINT(20) NULL DEFAULT NULL,`Identyfikator` VARCHAR(60) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`Data` DATE NULL DEFAULT NULL,`Kwota` DOUBLE NULL DEFAULT NULL,`Waluta` VARCHAR(3) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`KwotaPo` DOUBLE NULL DEFAULT NULL,`KorygowanaId` BIGINT(20) NULL DEFAULT NULL,`Status` INT(11) NULL DEFAULT NULL,`Rodzaj` INT(11) NULL DEFAULT NULL,`TransakcjaXml` LONGTEXT NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`GiifDocumentId` INT(11) NULL DEFAULT NULL,`StrIdx` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`DlaGiif` BIT(1) NULL DEFAULT NULL,`NumerRepN` VARCHAR(28) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',PRIMARY KEY(`OID`) USING BTREE,INDEX `iUslugodawcaId_GiifTransakcja` (`UslugodawcaId`) USING BTREE,INDEX `iCzynnoscId_GiifGiifTransakcja` (`CzynnoscId`) USING BTREE,INDEX `iKorygowanaId_GiifTrNotarialna` (`KorygowanaId`) USING BTREE,INDEX `iGiifDocumentId_GiifTransakcja` (`GiifDocumentId`) USING BTREE)COLLATE = 'utf8_polish_ci'ENGINE = MyISAM" }.ToArray();
        }
        public static new string[] SQL_Create_4_1_14()
        {
            return new List<string> { "CREATE TABLE `giiftransakcja` (`OID` INT(11) NOT NULL AUTO_INCREMENT,`UslugodawcaId` BIGINT(20) NULL DEFAULT NULL,`CzynnoscId` BIGINT(20) NULL DEFAULT NULL,`Identyfikator` VARCHAR(60) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`Data` DATE NULL DEFAULT NULL,`Kwota` DOUBLE NULL DEFAULT NULL,`Waluta` VARCHAR(3) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`KwotaPo` DOUBLE NULL DEFAULT NULL,`KorygowanaId` BIGINT(20) NULL DEFAULT NULL,`Status` INT(11) NULL DEFAULT NULL,`Rodzaj` INT(11) NULL DEFAULT NULL,`TransakcjaXml` LONGTEXT NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`GiifDocumentId` INT(11) NULL DEFAULT NULL,`StrIdx` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`DlaGiif` BIT(1) NULL DEFAULT NULL,PRIMARY KEY(`OID`) USING BTREE,INDEX `iUslugodawcaId_GiifTransakcja` (`UslugodawcaId`) USING BTREE,INDEX `iCzynnoscId_GiifGiifTransakcja` (`CzynnoscId`) USING BTREE,INDEX `iKorygowanaId_GiifTrNotarialna` (`KorygowanaId`) USING BTREE,INDEX `iGiifDocumentId_GiifTransakcja` (`GiifDocumentId`) USING BTREE)COLLATE = 'utf8_polish_ci'ENGINE = MyISAM" }.ToArray();
        }
        /// <summary>
        /// Applied to a table made by SQL_Create_4_1_14, this gives the SQL_Create_4_1_19 layout.
        /// It needs DlaGiif to exist, and SQL_UpdateTo_4_1_14 adds DlaGiif to older tables first.
        /// </summary>
        public static new string[] SQL_UpdateTo_4_1_19()
        {
            return new List<string> { "ALTER IGNORE TABLE `giiftransakcja` ADD COLUMN `NumerRepN` VARCHAR(28) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `DlaGiif`;" }.ToArray();
        }
        public static new string[] SQL_UpdateTo_4_1_14()
        {
            return new List<string> { "ALTER IGNORE TABLE `giiftransakcja` ADD COLUMN `DlaGiif` BIT NULL AFTER `StrIdx`;" }.ToArray();
        }

        public static XPGiifTransakcja FindByIdentyfikator(string id, Session session = null)
        {
            // Without a session, one is taken from XPDB.NotarisXDB.Sesion. A null id is searched
            // as an empty string, and FindObject returns the first match or null.
            if (session == null)
                session = XPDB.NotarisXDB.Sesion(nameof(XPGiifTransakcja), false);
            return session.FindObject<XPGiifTransakcja>(CriteriaOperator.Parse("Identyfikator == ?", id ?? ""));
        }
        public static int CountByIdCzynnosc(long idCzynnosc, Session session = null)
        {
            if (session == null)
                session = XPDB.NotarisXDB.Sesion(nameof(XPGiifTransakcja), false);
            // The id is compared as its decimal text inside the criteria string.
            return session.ExecuteCount<XPGiifTransakcja>(CriteriaOperator.Parse("CzynnoscId == '" + idCzynnosc.ToString() + "'"));
        }
        public static XPGiifTransakcja FindByIdCzynnosci(long idCzynnosci, Session session = null)
        {
            if (session == null)
                session = XPDB.NotarisXDB.Sesion(nameof(XPGiifTransakcja), false);
            // Returns a single card for the Czynnosc even when several exist; CountByIdCzynnosc
            // tells how many there are.
            return session.FindObject<XPGiifTransakcja>(CriteriaOperator.Parse("CzynnoscId == '" + idCzynnosci.ToString() + "'"));
        }
        public bool CanDelete()
        {
            // Depends on the numeric order of StatusKartyTransakcji: statuses before Paczka allow
            // deletion, while Paczka and later ones do not.
            return Status < StatusKartyTransakcji.Paczka;
        }
    }
}
