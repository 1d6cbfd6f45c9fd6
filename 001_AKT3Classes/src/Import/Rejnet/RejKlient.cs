/*
 * Maps rows of the Klienci table to an XPO object so that RejnetDB can page through them and turn
 * each one into an XPKlient.
 */
using DevExpress.Xpo;

namespace AKT3.Classes.Import.Rejnet
{
    /// <summary>
    /// Binds the class to the table named "Klienci".
    /// </summary>
    [DevExpress.Xpo.Persistent("Klienci")]
    public class RejKlient : XPLiteObject
    {
        /// <summary>
        /// XPO needs this session constructor to load rows.
        /// </summary>
        public RejKlient(Session session) : base(session)
        {

        }

        /// <summary>
        /// The primary key. RejnetDB sorts by it and stores it in the imported client's Komentarz
        /// to recognize repeat imports.
        /// </summary>
        [Key]
        public int ID
        {
            get;
            set;
        }
        public int intLicznikMod
        {
            get;
            set;
        }
        /// <summary>
        /// Split on spaces during import: two or more words give surname and first names, and one
        /// word gives a legal person's name.
        /// </summary>
        public string strNazwa1
        {
            get;
            set;
        }
        public string strNazwa2
        {
            get;
            set;
        }
        public string Adres_strKodPoczt
        {
            get;
            set;
        }
        public string Adres_strMiejscowosc
        {
            get;
            set;
        }
        public string Adres_strPoczta
        {
            get;
            set;
        }
        public string Adres_strUlica
        {
            get;
            set;
        }
        public string Adres_strNrDomu
        {
            get;
            set;
        }
        public string Adres_strNrLokalu
        {
            get;
            set;
        }
        public int Adres_intWojewodztwo
        {
            get;
            set;
        }
        public string Adres_strPowiat
        {
            get;
            set;
        }
        public string Adres_strGmina
        {
            get;
            set;
        }
        /// <summary>
        /// When not blank, becomes both country and citizenship in the import.
        /// </summary>
        public string Adres_strKraj
        {
            get;
            set;
        }
        public string Kontakt_strTelefon
        {
            get;
            set;
        }
        public int Kontakt_intNrWewn
        {
            get;
            set;
        }
        public string Kontakt_strFaks
        {
            get;
            set;
        }
        public string Kontakt_strWww
        {
            get;
            set;
        }
        public string Kontakt_strEmail
        {
            get;
            set;
        }

        public string Kontakt_strKomunikator
        {
            get;
            set;
        }
        public string Identyfikator_strNIP
        {
            get;
            set;
        }

        public string Identyfikator_strPesel
        {
            get;
            set;
        }

        public string Identyfikator_strRegon
        {
            get;
            set;
        }
        /// <summary>
        /// Import maps 0 to DowodOsobisty, 2 to Paszport and every other value to Inne, but only
        /// when a document number is present.
        /// </summary>
        public int Identyfikator_intTypDokT
        {
            get;
            set;
        }
        public string Identyfikator_strNumerDokT
        {
            get;
            set;
        }
        public string Identyfikator_Krs
        {
            get;
            set;
        }
        public string strOpis
        {
            get;
            set;
        }
        public int intVip
        {
            get;
            set;
        }


        public int intTypPodmiotu
        {
            get;
            set;
        }

        public int intStatus
        {
            get;
            set;
        }
        public string BankKonta
        {
            get;
            set;
        }
        /// <summary>
        /// Copied into the imported client's Opis after a fixed prefix.
        /// </summary>
        public string strRodziceImiona
        {
            get;
            set;
        }
        public int IDOkreg
        {
            get;
            set;
        }
        public string strObywatelstwo
        {
            get;
            set;
        }

    }
}
