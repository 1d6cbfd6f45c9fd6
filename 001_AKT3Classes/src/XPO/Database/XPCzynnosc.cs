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

        private string fNumer_repertorium = "";
        [Size(28)]
        public string Numer_repertorium { get => fNumer_repertorium; set => SetPropertyValue(nameof(Numer_repertorium), ref fNumer_repertorium, value); }

        private int fNumer_aktu;
        public int Numer_aktu { get => fNumer_aktu; set => SetPropertyValue(nameof(Numer_aktu), ref fNumer_aktu, value); }

        private string fNumerRepC = "";
        [Size(28)]
        public string NumerRepC { get => fNumerRepC; set => SetPropertyValue(nameof(NumerRepC), ref fNumerRepC, value); }

        private string fTytul = "";
        [Size(255)]
        public string Tytul { get => fTytul; set => SetPropertyValue(nameof(Tytul), ref fTytul, value); }
    }
}
