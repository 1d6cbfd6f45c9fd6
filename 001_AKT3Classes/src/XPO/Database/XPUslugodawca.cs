using DevExpress.Xpo;

namespace AKT3.Classes.XPO.Database
{
    /// <summary>
    /// Usługodawca (notariusz, pracownik kancelarii); klucz id_uslugodawcy nadaje baza.
    /// </summary>
    [Persistent("uslugodawca")]
    public class XPUslugodawca : XPLiteObject, XpoSqlI
    {
        public XPUslugodawca(Session session) : base(session) { }

        private long fId_uslugodawcy;
        [Key(true)]
        [Persistent("id_uslugodawcy")]
        public long Id_uslugodawcy { get => fId_uslugodawcy; set => SetPropertyValue(nameof(Id_uslugodawcy), ref fId_uslugodawcy, value); }

        private string fIdString = "";
        /// <summary>
        /// Krótki identyfikator usługodawcy w wyszukiwaniu kart GIIF.
        /// </summary>
        [Size(20)]
        public string IdString { get => fIdString; set => SetPropertyValue(nameof(IdString), ref fIdString, value); }

        private string fNazwisko = "";
        public string Nazwisko { get => fNazwisko; set => SetPropertyValue(nameof(Nazwisko), ref fNazwisko, value); }
    }
}
