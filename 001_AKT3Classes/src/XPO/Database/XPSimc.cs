/*
 * Stores locality records in the simc table as dated versions: each row holds a Kod with its
 * descriptive fields, a StanNa date and a validity interval AktywneOd to AktywneDo, so one Kod can
 * have several rows over time. The import methods deserialize XML text into SimcXml or
 * SimcZmianyXml and turn its rows into XPSimc objects: UpdateFirst rebuilds the table, UpdateLast
 * and Update compare a file with the stored rows to close or add versions, and UpdateChanges
 * applies a change list item by item. Each import loads all XPTerc and XPSimcRodz rows once and
 * passes them to UpdateNazwaIdx, which joins code, name, kind name and terc text into NazwaIdx.
 * The query methods read rows active on a given day through XpoUtils.Criteria.NaDzien, and GetLike
 * adds token search.
 */
using AKT3.Classes.Properties;
using AKT3.Classes.Reflection;
using AKT3.Classes.SimpleLogger;
using AKT3.Classes.Teryt.Import.Simc;
using AKT3.Classes.Teryt.Import.SimcZmiany;
using AKT3.Classes.Xml;
using AKT3.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using static AKT3.Classes.SimpleLogger.Logger;

namespace AKT3.Classes.XPO.Database
{
    /// <summary>
    /// XPO maps the class to the simc table. With optimistic locking off, no lock column is kept,
    /// and with deferred deletion off, deleted objects are removed from the table rather than
    /// marked.
    /// </summary>
    [Persistent("simc")]
    [OptimisticLocking(false), DeferredDeletion(false)]
    public class XPSimc : XPObject, XpoSqlI
    {
        /// <summary>
        /// Backing fields for the persistent properties in MEMBERS; the shown code writes them only
        /// through the setters' SetPropertyValue calls, which let XPO record the change for a later
        /// Save.
        /// </summary>
        string fKod;
        string fKodPod;
        string fKodTerc;
        string fNazwa;
        string fRodzajMiejscowosci;
        bool fNazwaZwyczajowaJest;
        DateTime fStanNa;
        DateTime fAktywneOd;
        DateTime fAktywneDo;

        string fNazwaIdx;
        public XPSimc(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Sets every string to empty and the flag to false, so the Length checks made on these
        /// strings elsewhere do not throw on null. StanNa gets a fixed date and both interval ends
        /// get Vars.GetMaxDateTime().
        /// </summary>
        public void InitDefault()
        {
            Kod = "";
            KodPod = "";
            KodTerc = "";
            Nazwa = "";
            RodzajMiejscowosci = "";
            NazwaZwyczajowaJest = false;
            NazwaIdx = "";
            StanNa = new DateTime(2022, 1, 1);
            AktywneOd = Vars.GetMaxDateTime();
            AktywneDo = Vars.GetMaxDateTime();
        }

        /// <summary>
        /// Returns NazwaId, so each display of the object queries the kind table through its
        /// Session.
        /// </summary>
        public override string ToString()
        {
            return NazwaId;
        }

        /// <summary>
        /// Builds NazwaIdx from parts separated by single spaces: Kod, Nazwa, the name of the kind
        /// whose Kod equals RodzajMiejscowosci, and the NazwaIdx of the XPTerc whose Kod equals
        /// KodTerc. When the lists are supplied, the lookups run in memory; without them, each
        /// lookup queries through Session. Example: Kod "0000001", Nazwa "Abc", a found kind named
        /// "K" and a found terc with NazwaIdx "T" give "0000001 Abc K T".
        /// </summary>
        public virtual void UpdateNazwaIdx(List<XPTerc> tercs = null, List<XPSimcRodz> simcRodzs = null)
        {
            // Kod starts the value, and every later part is appended after a space only when it
            // exists.
            if (Kod.Length > 0) NazwaIdx = Kod;
            string val = Nazwa;
            if (val.Length > 0) NazwaIdx += " " + val;
            // A kind name is looked up only when RodzajMiejscowosci is exactly 2 characters, the
            // column width. A null code, a shorter code or one with no matching kind adds nothing.
            if (RodzajMiejscowosci?.Length == 2)
            {
                if (simcRodzs != null)
                {
                    XPSimcRodz simcRodz = simcRodzs.Find(x => x.Kod == RodzajMiejscowosci);
                    if (simcRodz != null) NazwaIdx += " " + simcRodz.Nazwa;
                }
                else
                {
                    // GetByKod can return several kinds; only the first one's name is used.
                    List<XPSimcRodz> simcRodz = XPSimcRodz.GetByKod(RodzajMiejscowosci, Session);
                    if (simcRodz?.Count > 0) NazwaIdx += " " + simcRodz[0].Nazwa;
                }
            }
            val = KodTerc;
            // KodTerc must be exactly 7 characters. A terc code found neither in the list nor in
            // the database adds nothing.
            if (val?.Length == 7)
            {
                if (tercs != null)
                {
                    XPTerc terc = tercs.Find(x => x.Kod == val);
                    if (terc != null)
                        NazwaIdx += " " + terc.NazwaIdx;
                }
                else
                {
                    List<XPTerc> terc = XPTerc.GetByKod(val, Session);
                    if (terc?.Count > 0) NazwaIdx += " " + terc[0].NazwaIdx;
                }
            }
        }

        /// <summary>
        /// Loads every row, current and closed. UpdateLast and Update use this as the set they
        /// compare the file against.
        /// </summary>
        public static List<XPSimc> GetAll(Session s)
        {
            return new XPCollection<XPSimc>(s).ToList();
        }

        /// <summary>
        /// Returns rows whose interval, as tested by XpoUtils.Criteria.NaDzien on AktywneOd and
        /// AktywneDo, covers aktywnoscNa. They are ordered by Nazwa and then Oid.
        /// </summary>
        public static List<XPSimc> GetActive(DateTime aktywnoscNa, Session s)
        {
            // Filtrowanie
            string filter = XpoUtils.Criteria.NaDzien(nameof(AktywneOd), nameof(AktywneDo), aktywnoscNa);

            // Sortowanie
            SortingCollection sortProps = new SortingCollection();
            sortProps.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));
            sortProps.Add(new SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Ascending));
            sortProps.Add(new SortProperty("AktywneOd", DevExpress.Xpo.DB.SortingDirection.Ascending));

            return new XPCollection<XPSimc>(s, CriteriaOperator.Parse(filter), sortProps).ToList();
        }

        /// <summary>
        /// Wczytuje od nowa wszystkie wiersze z pliku
        /// </summary>
        /// <param name="xmlString"></param>
        /// <param name="s"></param>
        /// <param name="check">Kontrola danych bez aktualizacji bazy</param>
        /// <returns></returns>
        public static bool UpdateFirst(string xmlString, Session s, bool check = false)
        {
            // Blank text, or a first catalog without rows, returns false before anything is
            // deleted. Every kept row gets the same fixed early date as StanNa and AktywneOd, and
            // Vars.GetMaxDateTime() as AktywneDo, so each symbol starts with one open-ended
            // version.
            if (string.IsNullOrWhiteSpace(xmlString)) { return false; }

            List<XPSimc> xPSimcs = new List<XPSimc>();
            DateTime date = new DateTime(1999, 1, 1);
            SimcXml simcXml = XmlUtils.Deserialize<SimcXml>(xmlString);
            // Only Items[0] is read; its rows are the whole import.
            if (simcXml == null || !(simcXml.Items[0]?.row?.Length > 0)) { return false; }

            // The table is emptied and its identity counter reset once the file has rows. In
            // check mode nothing is deleted or saved.
            if (!check)
            {
                s.ExecuteNonQuery(XpoUtils.SQL("DELETE FROM {simc}", new ValName(nameof(XPSimc), "simc")));
                s.ExecuteNonQuery(XpoUtils.SQL("ALTER TABLE {simc} AUTO_INCREMENT = 1", new ValName(nameof(XPSimc), "simc")));
            }

            // Kinds and terc records are loaded once here, so UpdateNazwaIdx looks them up in
            // memory instead of sending one query per row.
            List<XPTerc> tercs = XPTerc.GetAll(s);
            List<XPSimcRodz> simcRodzs = XPSimcRodz.GetAll(s);
            foreach (var row in simcXml.Items[0].row)
            {
                XPSimc xPSimc = new XPSimc(s);
                xPSimc.StanNa = date;
                xPSimc.AktywneOd = date;
                xPSimc.AktywneDo = Vars.GetMaxDateTime();
                xPSimc.Kod = row.SYM;
                xPSimc.KodPod = row.SYMPOD;
                // KodTerc is the plain concatenation of the four parts; UpdateNazwaIdx resolves it
                // only when the result is 7 characters.
                xPSimc.KodTerc = row.WOJ + row.POW + row.GMI + row.RODZ_GMI;
                xPSimc.Nazwa = row.NAZWA;
                xPSimc.RodzajMiejscowosci = row.RM;
                // The flag is true only when MZ equals "1"; any other value, including empty,
                // leaves it false.
                xPSimc.NazwaZwyczajowaJest = row?.MZ == "1" ? true : false;

                // Rows with an empty symbol or an empty concatenated terc code are dropped without
                // logging and never saved. The method still returns true.
                if (xPSimc.Kod.Length > 0 && xPSimc.KodTerc.Length > 0)
                {
                    xPSimc.UpdateNazwaIdx(tercs, simcRodzs);
                    xPSimcs.Add(xPSimc);
                }
            }

            // In check mode the text is parsed and the objects are built, but no row is written
            // and true is returned.
            if (!check) s.Save(xPSimcs);
            return true;
        }

        /// <summary>
        /// Importuje nowe pliki zdefiniowane w simc
        /// </summary>
        /// <param name="xmlString"></param>
        /// <param name="s"></param>
        /// <param name="od"></param>
        /// <param name="check">Kontrola danych bez aktualizacji bazy</param>
        /// <returns></returns>
        public static bool UpdateLast(string xmlString, Session s, DateTime od, bool check = false)
        {
            // xPSimcsAct starts as all stored rows, and each file row removes the row it matches
            // from that list. Current rows still left at the end are closed the day before od. A
            // row counts as current only when its AktywneDo equals the date part of
            // Vars.GetMaxDate().
            if (string.IsNullOrWhiteSpace(xmlString)) { return false; }

            // Do aktualizacji
            List<XPSimc> xPSimcsUpd = new List<XPSimc>();
            // Do wstawienia
            List<XPSimc> xPSimcsIns = new List<XPSimc>();
            // Do deaktywacji
            List<XPSimc> xPSimcsDel = new List<XPSimc>();
            // This is the start date for a symbol with no stored row at all. A symbol with an
            // earlier version instead starts the day after that version ended.
            DateTime date = new DateTime(1999, 1, 1);
            DateTime endDateLast = Vars.GetMaxDate();
            List<XPSimc> xPSimcsAct = GetAll(s);

            SimcXml simcXml = XmlUtils.Deserialize<SimcXml>(xmlString);
            //Brak danych - ERROR
            if (simcXml == null || !(simcXml.Items[0]?.row?.Length > 0)) { return false; }

            List<XPTerc> tercs = XPTerc.GetAll(s);
            List<XPSimcRodz> simcRodzs = XPSimcRodz.GetAll(s);

            string logName = "UpdateChanges XPSimc";

            Logger.LogCnt(Level.Info, logName, simcXml.Items[0].row.Count());

            foreach (var row in simcXml.Items[0].row)
            {
                XPSimc xPSimc = new XPSimc(s);
                // STAN_NA must parse as a date. DateTime.Parse throws FormatException otherwise,
                // which ends the import before any list is saved.
                xPSimc.StanNa = DateTime.Parse(row.STAN_NA);
                xPSimc.AktywneOd = date;
                xPSimc.AktywneDo = Vars.GetMaxDate();
                xPSimc.Kod = row.SYM;
                xPSimc.KodPod = row.SYMPOD;
                xPSimc.KodTerc = row.WOJ + row.POW + row.GMI + row.RODZ_GMI;
                xPSimc.Nazwa = row.NAZWA;
                xPSimc.RodzajMiejscowosci = row.RM;
                xPSimc.NazwaZwyczajowaJest = row?.MZ == "1" ? true : false;

                if (xPSimc.Kod.Length > 0 && xPSimc.KodTerc.Length > 0) //Wszystkie pola wymagane
                {
                    // Mozna wybrac wiele bo robie 1 okreslony plik
                    var xPSimcAct = xPSimcsAct.FirstOrDefault(x => x.Kod == xPSimc.Kod && x.AktywneDo == endDateLast.Date);
                    // There is no current version of this symbol, so a new one is inserted.
                    // Example: if the latest stored version ended on the 9th, the new row becomes
                    // active from the 10th.
                    if (!(xPSimcAct?.Oid > 0))
                    {
                        XPSimc xPSimcOld = xPSimcsAct.Where(x => x.Kod == xPSimc.Kod).OrderByDescending(x => x.AktywneDo).FirstOrDefault();

                        if (xPSimcOld?.Oid > 0)
                        {
                            // Nowy wpis aktywny od dnia po ostatnim, stary wpis pomijany przy deaktywacji
                            xPSimc.AktywneOd = xPSimcOld.AktywneDo.AddDays(1);
                            // Removing the old version keeps it out of the closing pass below. It
                            // did not match as current, so the pass would skip it anyway.
                            xPSimcsAct.Remove(xPSimcOld);
                        }

                        xPSimc.UpdateNazwaIdx(tercs, simcRodzs);
                        xPSimcsIns.Add(xPSimc);
                    }
                    else
                    {
                        // Modyfikacja
                        if (xPSimcAct.Nazwa != xPSimc.Nazwa ||
                            xPSimcAct.KodPod != xPSimc.KodPod ||
                            xPSimcAct.KodTerc != xPSimc.KodTerc ||
                            xPSimcAct.RodzajMiejscowosci != xPSimc.RodzajMiejscowosci ||
                            xPSimcAct.NazwaZwyczajowaJest != xPSimc.NazwaZwyczajowaJest
                            ) //pola mogace sie zmieniac
                        {
                            // Changed fields are copied onto the existing version in place: no new
                            // version is opened, and AktywneOd, AktywneDo and StanNa keep their
                            // values. NazwaIdx is then rebuilt from the new values.
                            xPSimcAct.Nazwa = xPSimc.Nazwa;
                            xPSimcAct.KodPod = xPSimc.KodPod;
                            xPSimcAct.KodTerc = xPSimc.KodTerc;
                            xPSimcAct.RodzajMiejscowosci = xPSimc.RodzajMiejscowosci;
                            xPSimcAct.NazwaZwyczajowaJest = xPSimc.NazwaZwyczajowaJest;
                            xPSimcAct.UpdateNazwaIdx(tercs, simcRodzs);
                            xPSimcsUpd.Add(xPSimcAct);
                        }
                        // Aktualny wpis, by nie byl deaktywowany
                        xPSimcsAct.Remove(xPSimcAct);
                    }
                }
                Logger.LogCnt(Level.Info, logName, simcXml.Items[0].row.Count());
            }

            //Usuwanie nieaktualnych wierszy
            if (xPSimcsAct.Count > 0)
            {
                foreach (XPSimc xPSimc in xPSimcsAct)
                {
                    // Only versions that are still current get closed. Example: with od on the
                    // 10th, a symbol missing from the file gets AktywneDo on the 9th.
                    if (xPSimc.AktywneDo == endDateLast.Date)
                    {
                        xPSimc.AktywneDo = od.AddDays(-1);
                        xPSimcsDel.Add(xPSimc);
                    }

                }
            }

            // Nothing is written in check mode, but the stored objects changed above keep those
            // in-memory changes in this session.
            if (!check)
            {
                // Updated, inserted and closed rows are saved as three separate lists, in this
                // order.
                s.Save(xPSimcsUpd);
                s.Save(xPSimcsIns);
                s.Save(xPSimcsDel);
            }
            return true;
        }

        /// <summary>
        /// Uaktualnia na podstawie pliku z GUS
        /// </summary>
        /// <param name="text"></param>
        /// <param name="s"></param>
        /// <param name="check">Kontrola danych bez aktualizacji bazy</param>
        /// <returns></returns>
        public static bool UpdateChanges(string text, Session s, bool check = false)
        {
            // Each closed or created row is saved at once with Save(). If an exception occurs
            // part-way, the items handled earlier stay stored.
            if (string.IsNullOrWhiteSpace(text)) { return false; }

            string logName = "UpdateChanges XPSimc";

            SimcZmianyXml simcZmianyXml = XmlUtils.Deserialize<SimcZmianyXml>(text);
            // This checks Items as a whole rather than Items[0], and it logs before returning
            // false.
            if (simcZmianyXml == null || !(simcZmianyXml.Items?.Length > 0)) 
            { 
                Logger.Log(Level.Info, $"{logName} - Brak rekordów."); return false; 
            }

            int cnt = simcZmianyXml.Items.Length;

            Logger.LogCnt(Level.Info, logName, cnt);

            List<XPTerc> tercs = XPTerc.GetAll(s);
            List<XPSimcRodz> simcRodzs = XPSimcRodz.GetAll(s);

            foreach (var item in simcZmianyXml.Items)
            {
                // The before and after terc codes are concatenated, inner spaces are removed, and
                // line-break, tab and space characters are trimmed. The after code feeds the new
                // row; the before code is only the last fallback.
                string terc = (item.WojPrzed + item.PowPrzed + item.GmiPrzed + item.RodzPrzed).Replace(" ", "").Trim("\r\n\t ".ToArray());
                string tercNew = (item.WojPo + item.PowPo + item.GmiPo + item.RodzPo).Replace(" ", "").Trim("\r\n\t ".ToArray());
                // StanPo is required, and DateTime.Parse throws on bad text. StanPrzed is read
                // only through TryParse, and below only its length decides whether a row is
                // closed.
                DateTime dateNew = DateTime.Parse(item.StanPo);
                DateTime.TryParse(item.StanPrzed, out DateTime date);
                XPSimc xPSimcBefore = null;

                // string.Contains tests for a substring, so a one-letter type P, Z or U enters
                // this block and P, Z or D enters the next one. P and Z run both blocks, closing
                // the active row and opening its replacement; U only closes and D only opens.
                if ("PZU".Contains(item.TypKorekty))
                {
                    // GetByKod sorts by StanNa, Nazwa and Oid, so the row closed below is the one
                    // with the earliest StanNa among those active on dateNew.
                    List<XPSimc> xPSimcOlds = GetByKod(item.Identyfikator, dateNew, s);
                    // A row is closed only when StanPrzed is exactly 10 characters long. It then
                    // ends the day before dateNew, and its NazwaIdx is rebuilt through database
                    // lookups because no lists are passed.
                    if (xPSimcOlds != null && xPSimcOlds.Count > 0 && item != null && item.StanPrzed?.Length == 10)
                    {
                        xPSimcBefore = xPSimcOlds[0];
                        xPSimcBefore.AktywneDo = dateNew.AddDays(-1);
                        xPSimcBefore.UpdateNazwaIdx();
                        xPSimcBefore.Save();
                    }
                    else //Mozliwa aktualizacja starego pliku
                    {
                        // For P and Z, a row already active the day before dateNew counts as the
                        // change having been applied, so no error is logged. For U, a miss is
                        // always logged.
                        if ("PZ".Contains(item.TypKorekty))
                        {
                            if (!(GetByKod(item.Identyfikator, dateNew.AddDays(-1), s)?.Count > 0))
                                Logger.Log(Logger.Level.Error, "Nie zmodyfikowano wpisu > " + item.PropertiesToString() + " ");
                        }
                        else
                            Logger.Log(Logger.Level.Error, "Nie zmodyfikowano wpisu > " + item.PropertiesToString() + " ");
                    }
                }

                // Opens a new open-ended version from dateNew. Each field takes the after value
                // when it is non-empty, else the closed row's value when that is non-empty, else
                // the before value. Example: type Z with NazwaPo "B" over an active row named "A"
                // ends "A" the day before dateNew and saves "B" from dateNew; for D no row was
                // closed, so fields go straight from after to before values.
                if ("PZD".Contains(item.TypKorekty))
                {
                    XPSimc xPSimc = new XPSimc(s);
                    xPSimc.StanNa = dateNew;
                    xPSimc.AktywneOd = dateNew;
                    xPSimc.AktywneDo = Vars.GetMaxDate();         //ważny w przyszłości
                    xPSimc.Kod = item.Identyfikator.Length > 0 ? item.Identyfikator : xPSimcBefore?.Kod.Length > 0 ? xPSimcBefore.Kod : item.Identyfikator;
                    xPSimc.KodPod = item.IdentyfikatorMiejscowosciPodstawowejPo.Length > 0 ? item.IdentyfikatorMiejscowosciPodstawowejPo : xPSimcBefore?.KodPod.Length > 0 ? xPSimcBefore.KodPod : item.IdentyfikatorMiejscowosciPodstawowejPrzed;
                    xPSimc.KodTerc = tercNew.Length > 0 ? tercNew : xPSimcBefore?.KodTerc.Length > 0 ? xPSimcBefore.KodTerc : terc;
                    xPSimc.Nazwa = item.NazwaPo.Length > 0 ? item.NazwaPo : xPSimcBefore?.Nazwa.Length > 0 ? xPSimcBefore.Nazwa : item.NazwaPrzed;
                    xPSimc.RodzajMiejscowosci = item.RodzajMiejscowosciPo.Length > 0 ? item.RodzajMiejscowosciPo : xPSimcBefore?.RodzajMiejscowosci.Length > 0 ? xPSimcBefore.RodzajMiejscowosci : item.RodzajMiejscowosciPrzed;
                    // The flag follows CzyNazwaZwyczajowaPo when that is non-empty, with "1"
                    // meaning true. Otherwise it is true if the closed row had it set, else it
                    // follows CzyNazwaZwyczajowaPrzed.
                    xPSimc.NazwaZwyczajowaJest = item.CzyNazwaZwyczajowaPo.Length > 0 ? item.CzyNazwaZwyczajowaPo == "1" ? true : false : xPSimcBefore?.NazwaZwyczajowaJest == true ? true : item.CzyNazwaZwyczajowaPrzed == "1" ? true : false;
                    // A row without a symbol or terc code is not saved, and the item is logged as
                    // an error. Any row closed above for this item stays closed.
                    if (xPSimc.Kod.Length > 0 && xPSimc.KodTerc.Length > 0)
                    {
                        xPSimc.UpdateNazwaIdx(tercs, simcRodzs);
                        xPSimc.Save();
                    }
                    else
                        Logger.Log(Logger.Level.Error, "Nie zmodyfikowano wpisu > " + item.PropertiesToString() + " ");
                }

                Logger.LogCnt(Level.Info, logName, cnt);
            }
            Logger.Log(Level.Info, $"{logName} - Koniec.");
            return true;
        }

        /// <summary>
        /// Uaktualnia na podstawie pliku z GUS
        /// </summary>
        /// <param name="text"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool Update(string text, Session s)
        {
            // First an SQL UPDATE closes stale versions. Then each file row either reopens the
            // stored rows with the same Kod and NazwaIdx, or is inserted as a new version.
            if (string.IsNullOrWhiteSpace(text)) { return false; }

            SimcXml simcXml = XmlUtils.Deserialize<SimcXml>(text);
            if (simcXml == null || !(simcXml.Items?.Length > 0)) { return false; }

            List<XPTerc> tercs = XPTerc.GetAll(s);
            List<XPSimcRodz> simcRodzs = XPSimcRodz.GetAll(s);
            DateTime dateNow = DateTime.Now;
            List<XPSimc> xPSimcs = new List<XPSimc>();
            if (simcXml != null && simcXml.Items?.Length > 0)
            {
                // The first catalog's date drives expiry: rows with StanNa before it and AktywneDo
                // after it get AktywneDo set to the previous day. Dates are written as text by
                // Convertions.DateRToM in its yyyyMMdd mode. Example: with a catalog date of the
                // 10th, an earlier open row ends on the 9th.
                dateNow = DateTime.Parse(simcXml.Items[0].date);
                // wygasanie wierszy
                BD.SExNonQuery(XpoUtils.SQL("UPDATE {simc} SET {AktywneDo} = '" + Convertions.DateRToM(dateNow.AddDays(-1), Convertions.DateMode.yyyyMMdd) +
                    "' WHERE {StanNa} < '" + Convertions.DateRToM(dateNow, Convertions.DateMode.yyyyMMdd) + "' AND {AktywneDo} > '" + Convertions.DateRToM(dateNow, Convertions.DateMode.yyyyMMdd) + "'",
                new ValName(nameof(XPSimc), "simc"), new ValName(nameof(XPSimc) + "." + nameof(StanNa), nameof(StanNa)), new ValName(nameof(XPSimc) + "." + nameof(AktywneDo), nameof(AktywneDo))));
            }

            // Rows of any validity, including those just expired, are candidates for reopening.
            List<XPSimc> xPSimcsActive = GetAll(s);
            foreach (SIMCCatalog simcCatalog in simcXml.Items)
            {
                // Each catalog's own date becomes StanNa and AktywneOd for its rows.
                dateNow = DateTime.Parse(simcCatalog.date);

                foreach (var row in simcCatalog.row)
                {
                    XPSimc xPSimc = new XPSimc(s);
                    xPSimc.StanNa = dateNow;
                    xPSimc.AktywneOd = dateNow;
                    xPSimc.AktywneDo = Vars.GetMaxDateTime();
                    xPSimc.Kod = row.SYM;
                    xPSimc.KodPod = row.SYMPOD;
                    xPSimc.KodTerc = row.WOJ + row.POW + row.GMI + row.RODZ_GMI;
                    xPSimc.Nazwa = row.NAZWA;
                    xPSimc.RodzajMiejscowosci = row.RM;
                    xPSimc.NazwaZwyczajowaJest = row?.MZ == "1" ? true : false;
                    xPSimc.UpdateNazwaIdx(tercs, simcRodzs);

                    // A stored row matches only when both Kod and the full NazwaIdx agree.
                    // NazwaIdx also holds the kind name and terc text, so a change in name, kind
                    // or terc gives no match and a new version is inserted.
                    var xPSimcsFound = xPSimcsActive.FindAll(x => x.Kod == xPSimc.Kod).FindAll(x => x.NazwaIdx == xPSimc.NazwaIdx);
                    if (xPSimcsFound.Count > 0)
                    {
                        // Each matching row gets the catalog date as StanNa and an open AktywneDo
                        // again, while its AktywneOd is kept.
                        foreach (var xPSimcFound in xPSimcsFound)
                        {
                            xPSimcFound.StanNa = dateNow;
                            xPSimcFound.AktywneDo = Vars.GetMaxDateTime();
                            xPSimcs.Add(xPSimcFound);
                        }
                    }
                    else
                        xPSimcs.Add(xPSimc);

                    // Objects are saved in batches of 1000 and the list is cleared; the remainder
                    // is saved after both loops.
                    if (xPSimcs.Count >= 1000)
                    {
                        s.Save(xPSimcs);
                        xPSimcs.Clear();
                    }
                }
            }
            s.Save(xPSimcs);
            return true;
        }

        /// <summary>
        /// Nie wprowadza zmian, zwraca true dla niepustego tekstu
        /// </summary>
        /// <param name="text"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool Changes(string text, Session s)
        {
            if (string.IsNullOrWhiteSpace(text)) { return false; }

            return true;
        }

        public static bool LoadData(Session s)
        {
            // Empties the table and then fills it from the CSV resource XPSimcUrzedowy, returning
            // CsvToTable's result.
            XpoUtils.ClearTable<XPSimc>(s);
            return XpoUtils.CsvToTable<XPSimc>(Resources.XPSimcUrzedowy, s);
        }

        /// <summary>
        /// Returns every version of one symbol that is active on naDzien, oldest StanNa first. kod
        /// is passed as a criteria parameter rather than spliced into the filter text.
        /// </summary>
        public static List<XPSimc> GetByKod(string kod, DateTime naDzien, Session s)
        {
            string filter = XpoUtils.Criteria.NaDzien(nameof(AktywneOd), nameof(AktywneDo), naDzien) +
                " && [" + nameof(Kod) + "] == ?";

            SortingCollection sortProps = new SortingCollection();
            sortProps.Add(new SortProperty(nameof(StanNa), DevExpress.Xpo.DB.SortingDirection.Ascending));
            sortProps.Add(new SortProperty(nameof(Nazwa), DevExpress.Xpo.DB.SortingDirection.Ascending));
            sortProps.Add(new SortProperty(nameof(Oid), DevExpress.Xpo.DB.SortingDirection.Ascending));
            return new XPCollection<XPSimc>(s, CriteriaOperator.Parse(filter, kod), sortProps).ToList();
        }

        /// <summary>
        /// Searches active rows by free text. names is split on comma, space, semicolon and tab,
        /// tokens shorter than 2 characters are dropped, and every remaining token must occur in
        /// Kod or Nazwa. Example: "ab, x" leaves only "ab", giving one condition matching '%ab%' in
        /// either column.
        /// </summary>
        public static List<XPSimc> GetLike(string names, string kodTerc = "", DateTime aktywnoscNa = default, Session sesion = null)
        {
            // The default date means the current date and time.
            if (aktywnoscNa == default) aktywnoscNa = DateTime.Now;
            List<string> name_l = new List<string>(names.Trim().Split(", ;\t".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
            name_l.RemoveAll(x => x.Length < 2);

            // Filtrowanie
            List<object> parameters = new List<object>();
            string filter = XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa);
            // kodTerc is a prefix match, so a shorter code selects every row whose terc code
            // starts with it.
            if (kodTerc?.Length > 0)
            {
                filter += @" && [KodTerc] like ?";
                parameters.Add(kodTerc + "%");
            }
            foreach (string name in name_l)
            {
                filter += @" && ([Kod] like ? Or [Nazwa] like ?)";
                parameters.Add("%" + name + "%");
                parameters.Add("%" + name + "%");
            }

            // Sortowanie
            SortingCollection sortProps = new SortingCollection();
            sortProps.Add(new SortProperty(nameof(Nazwa), DevExpress.Xpo.DB.SortingDirection.Ascending));
            sortProps.Add(new SortProperty(nameof(Oid), DevExpress.Xpo.DB.SortingDirection.Ascending));
            sortProps.Add(new SortProperty(nameof(AktywneOd), DevExpress.Xpo.DB.SortingDirection.Ascending));

            // Any exception from parsing or running the query yields an empty list, the same
            // result as no match.
            try { return new XPCollection<XPSimc>(sesion, CriteriaOperator.Parse(filter, parameters.ToArray()), sortProps).ToList(); }
            catch (Exception) { }
            return new List<XPSimc>();
        }

        /// <summary>
        /// Display text of the form Kod Nazwa (kind name). The kind is queried on every read, at
        /// any code length, and a missing kind leaves empty parentheses.
        /// </summary>
        [NonPersistent]
        public string NazwaId => Kod + " " + Nazwa + " (" + XPSimcRodz.GetByKod(RodzajMiejscowosci, Session)?.FirstOrDefault()?.Nazwa + ")";

        #region TAB
        /// <summary>
        /// Returns the current table definition, the 4_1_10 variant.
        /// </summary>
        public static string[] SQL_Create() { return SQL_Create_4_1_10(); }

        /// <summary>
        /// Column widths match the Size attributes of the properties. The three date columns
        /// default to Vars.MaxDate, and Kod, Nazwa and NazwaIdx each have an index.
        /// </summary>
        public static string[] SQL_Create_4_1_10()
        {
            return new string[]
            {
                "CREATE TABLE `simc` (" +
                "`OID` int(11) NOT NULL AUTO_INCREMENT," +
                "`Kod` varchar(7) NOT NULL DEFAULT ''," +
                "`KodPod` varchar(7) NOT NULL DEFAULT ''," +
                "`KodTerc` varchar(7) NOT NULL DEFAULT ''," +
                "`Nazwa` varchar(100) NOT NULL DEFAULT ''," +
                "`RodzajMiejscowosci` varchar(2) NOT NULL DEFAULT ''," +
                "`NazwaZwyczajowaJest` BIT(1) NOT NULL DEFAULT b'0'," +
                "`StanNa` date NOT NULL DEFAULT '" + Vars.MaxDate + "'," +
                "`AktywneOd` date NOT NULL DEFAULT '" + Vars.MaxDate + "'," +
                "`AktywneDo` date NOT NULL DEFAULT '" + Vars.MaxDate + "'," +
                "`NazwaIdx` varchar(255) NOT NULL DEFAULT ''," +
                "PRIMARY KEY (`OID`)," +
                "KEY `Nazwa_idx` (`Nazwa`)," +
                "KEY `NazwaIdx` (`NazwaIdx`)," +
                "KEY `Kod_idx` (`Kod`)" +
                ") ENGINE=MyISAM COLLATE='utf8_general_ci';"
            };
        }

        #endregion

        #region MEMBERS
        /// <summary>
        /// The size matches varchar(7) in SQL_Create_4_1_10. UpdateLast, UpdateChanges, Update and
        /// GetByKod all find a symbol's versions by this value.
        /// </summary>
        [Size(7)]
        public string Kod
        {
            //symbol miejscowosci 
            get { return fKod; }
            set { SetPropertyValue(nameof(Kod), ref fKod, value); }
        }

        /// <summary>
        /// Comes from SYMPOD, or from a change item's after or before value. UpdateLast compares
        /// it, but it is not part of NazwaIdx.
        /// </summary>
        [Size(7)]
        public string KodPod
        {
            get { return fKodPod; }
            set { SetPropertyValue(nameof(KodPod), ref fKodPod, value); }
        }

        /// <summary>
        /// Filled with the concatenated file parts; UpdateNazwaIdx resolves it only when it is
        /// exactly 7 characters long.
        /// </summary>
        [Size(7)]
        public string KodTerc
        {
            //gmina
            get { return fKodTerc; }
            set { SetPropertyValue(nameof(KodTerc), ref fKodTerc, value); }
        }

        [Size(100)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        /// <summary>
        /// UpdateNazwaIdx resolves a kind only when this is exactly 2 characters, while NazwaId
        /// queries it at any length.
        /// </summary>
        [Size(2)]
        public string RodzajMiejscowosci
        {
            //rodzaj miejscowości
            get { return fRodzajMiejscowosci; }
            set { SetPropertyValue(nameof(RodzajMiejscowosci), ref fRodzajMiejscowosci, value); }
        }

        public bool NazwaZwyczajowaJest
        {
            get { return fNazwaZwyczajowaJest; }
            set { SetPropertyValue(nameof(NazwaZwyczajowaJest), ref fNazwaZwyczajowaJest, value); }
        }

        /// <summary>
        /// Set from the file's date on import. Update expires open rows whose StanNa is earlier
        /// than a new catalog's date.
        /// </summary>
        public DateTime StanNa
        {
            get { return fStanNa; }
            set { SetPropertyValue(nameof(StanNa), ref fStanNa, value); }
        }

        /// <summary>
        /// AktywneOd and AktywneDo bound the days a version is valid. Readers pick a day through
        /// XpoUtils.Criteria.NaDzien, and closing a version sets AktywneDo to the day before its
        /// successor starts.
        /// </summary>
        public DateTime AktywneOd
        {
            get { return fAktywneOd; }
            set { SetPropertyValue(nameof(AktywneOd), ref fAktywneOd, value); }
        }

        /// <summary>
        /// An open version holds the maximum date from Vars here, and UpdateLast treats only that
        /// value as current.
        /// </summary>
        public DateTime AktywneDo
        {
            get { return fAktywneDo; }
            set { SetPropertyValue(nameof(AktywneDo), ref fAktywneDo, value); }
        }

        /// <summary>
        /// Rebuilt by UpdateNazwaIdx whenever an import sets or changes its parts. Update also
        /// compares it to match file rows with stored ones.
        /// </summary>
        [Size(255)]
        public string NazwaIdx //indeksowana w bazie
        {
            get { return fNazwaIdx; }
            set { SetPropertyValue(nameof(NazwaIdx), ref fNazwaIdx, value); }
        }
        #endregion
    }
}
