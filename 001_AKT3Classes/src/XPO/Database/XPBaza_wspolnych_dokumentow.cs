/*
 * Maps the baza_wspolnych_dokumentow table to an XPO object with a database-generated long id, a
 * file name, the file's raw bytes, an author and a free-text comment.
 */
using DevExpress.Xpo;

namespace AKT3.Classes.XPO.Database
{
    [Persistent("baza_wspolnych_dokumentow")]
    public class XPBaza_wspolnych_dokumentow : XPLiteObject, XpoSqlI
    {
        public XPBaza_wspolnych_dokumentow(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        // Fields...
        private long fId_dokumentu;
        /// <summary>
        /// Key(true) has the database generate this long id on insert, so a new object gets its
        /// value only after it is saved.
        /// </summary>
        [Key(true)]
        [Persistent("id_dokumentu")]
        public long Id_dokumentu
        {
            get { return fId_dokumentu; }
            set { SetPropertyValue<long>(nameof(Id_dokumentu), ref fId_dokumentu, value); }
        }

        private string fNazwa_pliku;
        [Persistent("nazwa_pliku")]
        public string Nazwa_pliku
        {
            get { return fNazwa_pliku; }
            set { SetPropertyValue<string>(nameof(Nazwa_pliku), ref fNazwa_pliku, value); }
        }
        private byte[] fPlik;
        /// <summary>
        /// Size -1 removes the length limit, so the whole file content goes into this one column as
        /// a byte array.
        /// </summary>
        [Persistent("plik"), Size(-1), MemberDesignTimeVisibility(true)]
        public byte[] Plik
        {
            get { return fPlik; }
            set { SetPropertyValue<byte[]>(nameof(Plik), ref fPlik, value); }
        }
        private string fAutor;
        [Persistent("autor")]
        public string Autor
        {
            get { return fAutor; }
            set { SetPropertyValue<string>(nameof(Autor), ref fAutor, value); }
        }
        private string fKomentarz;
        /// <summary>
        /// Size -1 likewise leaves the comment unlimited in length, unlike Nazwa_pliku and Autor,
        /// which keep the XPO default size.
        /// </summary>
        [Persistent("komentarz"), Size(-1)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>(nameof(Komentarz), ref fKomentarz, value); }
        }
    }
}
