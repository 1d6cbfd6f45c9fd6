/*
 * Opens an XPO session on a PostgreSQL database and copies its Klienci rows into Notaris client
 * records. A failed connection leaves the session null, so callers check Connected before
 * KlienciCnt or KlienciImport, which use the session without a null check. The import reads
 * RejKlient pages in ID order and writes an XPKlient in a separate Notaris session for each row.
 * Each new client is tagged in Komentarz with its source ID, so a later run with checkExist set
 * skips rows imported before.
 */
using AKT3.Classes.Extensions;
using AKT3.Classes.SimpleLogger;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.Extensions;
using AKT3.Classes.XPO.XPDB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.Xml.Linq;

namespace AKT3.Classes.Import.Rejnet
{
    public class RejnetDB
    {
        /// <summary>
        /// Null when the constructor could not connect.
        /// </summary>
        Session session;
        public RejnetDB(string server = "127.0.0.1", int port = 5432, string user = "postgres", string pass = "postgres", string dataBase = "RejNetOffice")
        {
            try
            {
                // A failure anywhere in session setup is only logged at Info level, and the object
                // is still constructed.
                session = new Session();
                session.ConnectionString = "XpoProvider=Postgres;Server=" + server + ";User ID=" + user
              + ";Password=" + pass + ";Database=" + dataBase
              + ";Encoding=UTF8;" + "Port=" + port
              + ";";
                // AutoCreateOption.SchemaAlreadyExists keeps XPO from creating the database or
                // altering tables or columns when it connects.
                session.Connect(DevExpress.Xpo.XpoDefault.GetDataLayer(session.ConnectionString, AutoCreateOption.SchemaAlreadyExists));
            }
            catch (Exception)
            {
                Logger.Log(Logger.Level.Info, "Problem z połączeniem do bazy Rejnet: " + server + "/" + dataBase);
                session = null;
                return;
            }
            Logger.Log(Logger.Level.Info, "Połączono do bazy Rejnet: " + server + "/" + dataBase);


        }


        /// <summary>
        /// Decodes base64, reads the bytes as UTF-8 and parses the result as XML. XDocument.Element
        /// only looks at the root, so the value is returned only when the root itself is named
        /// field; otherwise the result is "". Bad base64 or bad XML throws.
        /// </summary>
        string getField(string s, string field, bool base64 = true)
        {




            var r = XDocument.Load(new System.IO.StringReader(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(s))));
            var e = r.Element(field)?.Value;
            return e ?? "";
        }
        public bool Connected()
        {
            // Also false when construction failed and session is null.
            return session?.IsConnected ?? false;
        }

        public int KlienciCnt()
        {
            // Quoted because PostgreSQL folds unquoted identifiers to lower case, which would not
            // match the table "Klienci".
            return session.ExecuteScalarInt("SELECT COUNT(*) FROM \"Klienci\"");

        }



        /// <summary>
        /// Returns only the number of newly saved clients; skipped rows are not counted.
        /// </summary>
        public int KlienciImport(bool checkExist)
        {
            Logger.Log(Logger.Level.Info, "Import klientów rozpoczęty.");
            // The total is used only by the progress log calls.
            var allCount = session.ExecuteCount<RejKlient>(null);
            // Loads 100 rows at a time in ascending ID order instead of the whole table at once.
            XPCursor k = new XPCursor(session, typeof(RejKlient), null, new SortProperty("ID", SortingDirection.Ascending));
            k.PageSize = 100;

            Logger.Log(Logger.Level.Info, "Aktualizowanie bazy klientów");
            var session2 = NotarisXDB.SesionNew(false, false);
            int cnt = 0;
            foreach (RejKlient n in k)
            {

                if (checkExist)
                {
                    // Equality match on Komentarz. A client whose comment holds anything besides
                    // the exact tag is not recognized and is imported again. Skipped rows still
                    // advance the progress log.
                    if (session2.FindObject<XPKlient>(new BinaryOperator("Komentarz", "<RejnetKlienciID>" + n.ID.ToString() + "</RejnetKlienciID>"))?.Id_klienta > 0)
                    {
                        Logger.LogCnt(Logger.Level.Info, "Import klienta ", allCount);
                        continue;
                    }

                }


                var r = new XPKlient(session2);
                // Defaults are set first, so any source field that is blank below leaves its
                // default in place.
                r.InitDefault();


                r.Komentarz = "<RejnetKlienciID>" + n.ID.ToString() + "</RejnetKlienciID>";


                if (!string.IsNullOrWhiteSpace(n.strNazwa1))
                {

                    // Splits on spaces, dropping empty parts. With two or
                    // more words the first is the surname and the second the first name, for
                    // example "Kowalski Jan Piotr" becomes Nazwisko=Kowalski, Imie=Jan,
                    // Imie2=Piotr. Words after the third are dropped.
                    var p = n.strNazwa1.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    // For example, "Kowalski Jan Piotr" gives Nazwisko=Kowalski, Imie=Imie1=Jan
                    // and Imie2=Piotr, and words after the third are dropped. A single word such
                    // as "Alfa" becomes Nazwa of a legal person. If strNazwa1 is blank, this block
                    // is skipped and the person type stays as InitDefault left it.
                    if (p.Length > 1)
                    {
                        r.Nazwisko = p[0];
                        r.Imie = p[1];
                        r.Imie1 = p[1];
                        if (p.Length > 2)
                        {
                            r.Imie2 = p[2];
                        }
                        r.RodzajOsoby = RodzajOsobyEnum.OsobaFizyczna;
                        r.Rodzaj = 1;

                    }
                    else
                    {
                        r.Nazwa = p[0];
                        r.RodzajOsoby = RodzajOsobyEnum.OsobaPrawna;
                        r.Rodzaj = 2;
                    }


                }
                if (!string.IsNullOrWhiteSpace(n.Adres_strKodPoczt))
                {
                    r.Kod_pocztowy = n.Adres_strKodPoczt;
                }

                if (!string.IsNullOrWhiteSpace(n.Adres_strMiejscowosc))
                {
                    r.Miejscowosc = n.Adres_strMiejscowosc;
                }
                if (!string.IsNullOrWhiteSpace(n.Adres_strPoczta))
                {
                    r.Poczta = n.Adres_strPoczta;
                }

                if (!string.IsNullOrWhiteSpace(n.Adres_strUlica))
                {
                    r.Ulica = n.Adres_strUlica;
                }

                if (!string.IsNullOrWhiteSpace(n.Adres_strNrDomu))
                {
                    r.Numer_domu = n.Adres_strNrDomu;
                }
                if (!string.IsNullOrWhiteSpace(n.Adres_strNrLokalu))
                {
                    r.Numer_lokalu = n.Adres_strNrLokalu;
                }
                if (!string.IsNullOrWhiteSpace(n.Adres_strKraj))
                {
                    r.Kraj = n.Adres_strKraj;
                    r.Obywatelstwo = r.Kraj;
                }


                if (!string.IsNullOrWhiteSpace(n.Identyfikator_strPesel))
                {
                    r.Pesel = n.Identyfikator_strPesel;
                }


                if (!string.IsNullOrWhiteSpace(n.Identyfikator_strNumerDokT))
                {
                    r.Numer_dokumentu_tozsamosci = n.Identyfikator_strNumerDokT;
                    // The document type is set only when a document number exists.
                    switch (n.Identyfikator_intTypDokT)
                    {
                        case 0:
                            r.Rodzaj_dokumentu_tozsamosci = RodzajDokumentuTozsamosciEnum.DowodOsobisty.ToDBVal();
                            break;
                        case 2:
                            r.Rodzaj_dokumentu_tozsamosci = RodzajDokumentuTozsamosciEnum.Paszport.ToDBVal();
                            break;
                        default:
                            r.Rodzaj_dokumentu_tozsamosci = RodzajDokumentuTozsamosciEnum.Inne.ToDBVal();
                            break;
                    }
                }

                // Opis is cleared, then gets "Rodzince: " plus the parent names and a trailing
                // comma when present.
                r.Opis = "";
                if (!string.IsNullOrWhiteSpace(n.strRodziceImiona))
                {
                    r.Opis += "Rodzince: " + n.strRodziceImiona + ",";
                }

                // Each client is saved as soon as it is built.
                r.Save();
                cnt++;
                Logger.LogCnt(Logger.Level.Info, "Import klienta ", allCount);

            }
            Logger.LogCnt(Logger.Level.Info, "Import klienta ", 0);
            Logger.Log(Logger.Level.Info, "Import klientów zakończony.");
            return cnt;
        }




    }
}
