/*
 * Maps the autotext table to an XPO object that holds a database-generated integer id, a binary
 * Text body, an OplataRodzaj string and a Name, and supplies the MySQL script that creates that
 * table.
 */
using DevExpress.Xpo;
using AKT3.Classes;
using AKT3.Classes.XPO.Extensions;

namespace AKT3.Classes.XPO.Database
{
    [Persistent("autotext")]
    public class XPAutotext : XPLiteObject, XpoSqlI
    {
        public XPAutotext(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        // Fields...
        private int fOid;
        /// <summary>
        /// Key(true) lets the database assign the value, which matches the AUTO_INCREMENT id_text
        /// column in the CREATE script below.
        /// </summary>
        [Key(true)]
        [Persistent("id_text")]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }
        private byte[] fText;
        /// <summary>
        /// Size -1 lifts the length limit on the XPO side, but the created column is BLOB, which
        /// MySQL caps at 65,535 bytes.
        /// </summary>
        [Persistent("text"), Size(-1), MemberDesignTimeVisibility(true)]
        public byte[] Text
        {
            get { return fText; }
            set { SetPropertyValue<byte[]>(nameof(Text), ref fText, value); }
        }
        private string fOplataRodzaj;
        [Persistent("oplataRodzaj")]
        public string OplataRodzaj
        {
            get { return fOplataRodzaj; }
            set { SetPropertyValue(nameof(OplataRodzaj), ref fOplataRodzaj, value); }
        }
                private string fName;
        [Persistent("name")]
        public string Name {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }


        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_1();
        }

        public static new string[] SQL_Create_4_1_1()
        {
            // The table uses MyISAM with utf8_general_ci; oplataRodzaj defaults to '0' and name to
            // an empty string when an insert leaves them out.
            return new string[] { "CREATE TABLE `autotext` (`id_text` INT(11) NOT NULL AUTO_INCREMENT,`text` BLOB NOT NULL,`oplataRodzaj` VARCHAR(100) NULL DEFAULT '0' COLLATE 'utf8_general_ci',`name` VARCHAR(100) NOT NULL DEFAULT '' COLLATE 'utf8_general_ci',PRIMARY KEY (`id_text`) USING BTREE) COLLATE = 'utf8_general_ci' ENGINE = MyISAM" };
        }
    }
}
