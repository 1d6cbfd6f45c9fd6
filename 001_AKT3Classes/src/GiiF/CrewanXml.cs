/*
 * Turns XML text copied to the clipboard into CrewanRow objects, then links each row's original
 * repertory number to a notarial transaction card and writes the row's N repertory number onto
 * that card. ReadRowsFromClipboard produces the list that the other two methods consume. Update
 * searches a caller-supplied list of cards by matching XML text and builds one log entry for the
 * whole batch. IpdateDB opens its own database session, finds the act by repertory number and then
 * the card by act id. Both methods also write the ids they find back into each CrewanRow as a side
 * output.
 */
using AKT3.Classes.Dialogs.Messages;
using AKT3.Classes.Drukowanie.Reports.xml;
using AKT3.Classes.Extensions;
using AKT3.Classes.SimpleLogger;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AKT3.Classes.GiiF
{

    /// <summary>
    /// One copied row. The string properties start as "" but become null when ReadRowsFromClipboard
    /// finds no matching child element.
    /// </summary>
    public class CrewanRow
    {
        public DateTime DtData { get; set; } = DateTime.MinValue;
        public string StrRepN { get; set; } = "";
        public string StrRepAO { get; set; } = "";
        public string StrRepAW { get; set; } = "";

        /// <summary>
        /// Left at zero unless Update or IpdateDB finds a match for the row.
        /// </summary>
        public long NotarisIdCzynnosci { get; set; }
        public int NotarisIdTransakcji { get; set; }
    }


    public class CrewanXml
    {

        /// <summary>
        /// Never throws on bad input. A clipboard with no text, only whitespace, or text that is
        /// not valid XML yields an empty list. Elements are matched by local name at any depth, so
        /// any XML namespace on the copied data is ignored.
        /// </summary>
        public List<CrewanRow> ReadRowsFromClipboard()
        {
            var rows = new List<CrewanRow>();

            // Clipboard must contain text
            if (!Clipboard.ContainsText())
                return rows;

            string clipboardContent = Clipboard.GetText();

            if (string.IsNullOrWhiteSpace(clipboardContent))
                return rows;

            XDocument doc;

            // Try to parse the rows copied from the Crewan app as XML
            try
            {
                doc = XDocument.Parse(clipboardContent);
            }
            catch
            {
                return rows;
            }


            // Iterate rows
            foreach (var rowElement in doc.Descendants())
            {
                if (rowElement.Name.LocalName != "rekord")
                    continue;


                // For each field, the first child with the matching local name is used. A missing
                // or unparseable dtData gives default(DateTime), which is DateTime.MinValue.
                rows.Add(new CrewanRow
                {
                    DtData = DateTime.TryParse(
                        rowElement.Elements()
                            .FirstOrDefault(e => e.Name.LocalName == "dtData")?.Value,
                        out DateTime dt)
                            ? dt
                            : default,

                    StrRepN = rowElement.Elements()
                        .FirstOrDefault(e => e.Name.LocalName == "strRepN")?.Value,

                    StrRepAO = rowElement.Elements()
                        .FirstOrDefault(e => e.Name.LocalName == "strRepAO")?.Value,

                    StrRepAW = rowElement.Elements()
                        .FirstOrDefault(e => e.Name.LocalName == "strRepAW")?.Value
                });
            }
            return rows;
        }


        /// <summary>
        /// Rows with a blank StrRepAO are skipped and leave no log line. Everything is gathered
        /// into one string and logged once, after the loop. Passing save=false changes the objects
        /// in memory without persisting them.
        /// </summary>
        public void Update(List<CrewanRow> list, List<XPGiifTransakcja> transakcje, bool save = true)
        {
            string log = "Import Crewan Start\r\n";
            foreach (var el in list)
            {
                if (!string.IsNullOrWhiteSpace(el.StrRepAO))
                {
                    string logLine = $@"Data={el.DtData.ToStringPL(false)};RepN={el.StrRepN};RepOryginal={el.StrRepAO};RepWypis={el.StrRepAW};";
                    // Matches on the closing-tag text, so the number must be the whole element
                    // value. For example, "A 15" matches "<NumerRepertorium>A
                    // 15</NumerRepertorium>" but not "A 150". The first card found wins.
                    var tr = transakcje.Where(t => t.TransakcjaXml?.Contains($">{el.StrRepAO}</NumerRepertorium>") == true).FirstOrDefault();
                    if (tr?.Oid > 0)
                    {
                        logLine += "CzynoscId=" + (tr?.CzynnoscId > 0 ? tr.CzynnoscId.ToString() : "NOT_FOUND") + ";";
                        logLine += $"GiifTransakcjaId={tr.Oid};";

                        el.NotarisIdTransakcji = tr.Oid;
                        el.NotarisIdCzynnosci = tr.CzynnoscId;

                        // Only cards of kind RodzajNotarialnaLast are written. Other kinds get an
                        // ERROR line, and the row ids have already been filled in.
                        if (tr?.Transakcja?.Rodzaj == XPGiifTransakcja.RodzajNotarialnaLast)
                        {
                            // Relies on the enum order. Any status above Wczytano counts as
                            // already processed and gets a CONFLICT line.
                            if (tr.Status <= StatusKartyTransakcji.Wczytano)
                            {
                                var trNotarialna = (tr.Transakcja as TrNotarialna.TrNotarialna);
                                logLine += "Result=OK;";
                                // The N number goes both into the transaction object and into the
                                // card's own NumerRepN.
                                trNotarialna.NrCrewan = el.StrRepN;
                                tr.NumerRepN = el.StrRepN;
                                if (save)
                                {
                                    tr.Save();
                                }
                            }
                            else
                            {
                                logLine += "Result=CONFLICT;Msg=Przypisywanie tylko do Nowych Transakcji. Transakcja ma status " + tr.Status.ToStringName() + ";";
                            }
                        }
                        else
                            logLine += "Result=ERROR;Msg=Brak przypisania, przypisanie tylko w aktualnym schemacie xml xsd obecnie " + tr.Rodzaj.ToString();
                    }
                    else
                        logLine += "Result=NOT_FOUND;";

                    logLine += "\r\n";
                    log += logLine;

                }

            }
            log += "Import Crewan Stop\r\n";
            Logger.Log(Logger.Level.Info, log);
        }


        /// <summary>
        /// The lookup goes through XPCzynnosc rather than through card XML. Only cards of kind
        /// Notarialna2 are changed, and each one is saved immediately in the new session.
        /// </summary>
        public void IpdateDB(List<CrewanRow> list)
        {


            Session session = NotarisXDB.SesionNew(false, false);
            foreach (var el in list)
            {
                if (!string.IsNullOrWhiteSpace(el.StrRepAO))
                {
                    string logLine = $@"Data={el.DtData.ToStringPL(false)};RepN={el.StrRepN};RepOryginal={el.StrRepAO};RepWypis={el.StrRepAW};";
                    var czn = XPCzynnosc.FromNumerRepertorium(el.StrRepAO, session);
                    // An act counts as found only when it has a positive id and a non-empty
                    // repertory number.
                    if (czn?.Id_czynnosci > 0 && czn.Numer_repertorium?.Length > 0)
                    {

                        el.NotarisIdCzynnosci = czn.Id_czynnosci;
                        logLine += $"CzynoscId={czn.Id_czynnosci};";


                        var tr = XPGiifTransakcja.FindByIdCzynnosci(czn.Id_czynnosci, session);
                        if (tr?.Oid > 0)
                        {

                            logLine += $"GiifTransakcjaId={tr.Oid};";

                            el.NotarisIdTransakcji = tr.Oid;
                            el.NotarisIdCzynnosci = czn.Id_czynnosci;

                            if (tr?.Transakcja?.Rodzaj == RodzajKartyTransakcji.Notarialna2)
                            {
                                var trNotarialna = (tr.Transakcja as TrNotarialna.TrNotarialna);


                                logLine += "Result=ERROR;Msg=Brak przypidania, przypisanie tylko w aktualnym schemacie xml xsd obecnie " + tr.Rodzaj.ToString();

                                trNotarialna.NrCrewan = el.StrRepN;
                                tr.NumerRepN = el.StrRepN;
                                tr.Save();
                            }
                            else
                                logLine += "Result=ERROR;Msg=Brak przypidania, przypisanie tylko w aktualnym schemacie xml xsd obecnie " + tr.Rodzaj.ToString();
                        }
                        else
                            logLine += "GiifTransakcjaId=NOT_FOUND;Result=NOT_FOUND;";


                    }
                    else
                        logLine += "Result=NOT_FOUND;";


                }

            }

        }
    }
}
