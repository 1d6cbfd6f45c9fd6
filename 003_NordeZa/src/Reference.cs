using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Xml.Serialization;
using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class ZadanieDoWnioskuNotariuszaTyp {
        
        private int liczbaPorzadkowaField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int liczbaPorzadkowa {
            get {
                return this.liczbaPorzadkowaField;
            }
            set {
                this.liczbaPorzadkowaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1", typeof(NotZadanieRodzaj1Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj2", typeof(NotZadanieRodzaj2Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj3", typeof(NotZadanieRodzaj3Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj4", typeof(NotZadanieRodzaj4Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj5", typeof(NotZadanieRodzaj5Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj6", typeof(NotZadanieRodzaj6Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj7", typeof(NotZadanieRodzaj7Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class UczestnikPostepowaniaNotariuszTyp {
        
        private object itemField;
        
        private DaneAdresoweTyp adresDoreczeniaField;
        
        private PozwoleniaTyp pozwoleniaTypField;
        
        private PelnomocnikPostepowaniaTyp[] danePelnomocnikowField;
        
        private int lpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneInstytucji", typeof(DaneInstytucjiTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("daneOsobowe", typeof(PelneDaneOsoboweTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneAdresoweTyp adresDoreczenia {
            get {
                return this.adresDoreczeniaField;
            }
            set {
                this.adresDoreczeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PozwoleniaTyp pozwoleniaTyp {
            get {
                return this.pozwoleniaTypField;
            }
            set {
                this.pozwoleniaTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("danePelnomocnikow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PelnomocnikPostepowaniaTyp[] danePelnomocnikow {
            get {
                return this.danePelnomocnikowField;
            }
            set {
                this.danePelnomocnikowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int lp {
            get {
                return this.lpField;
            }
            set {
                this.lpField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class PozwoleniaTyp {
        
        private object[] itemsField;
        
        private ItemsChoiceType1[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nazwaKonta", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("otrzymywanieZawiadomienOWpisieDrogaElektroniczna", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("zrzeczeniePrawaDoOtrzymywaniaZawiadomienaOWpisie", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class WnioskodawcaPostepowaniaPozwoleniaTyp {
        
        private object itemField;
        
        private DaneAdresoweTyp adresDoreczeniaField;
        
        private PelnomocnikPostepowaniaTyp[] danePelnomocnikowField;
        
        private PozwoleniaTyp pozwoleniaTypField;
        
        private int lpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneInstytucji", typeof(DaneInstytucjiTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("daneOsobowe", typeof(PelneDaneOsoboweTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneAdresoweTyp adresDoreczenia {
            get {
                return this.adresDoreczeniaField;
            }
            set {
                this.adresDoreczeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("danePelnomocnikow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PelnomocnikPostepowaniaTyp[] danePelnomocnikow {
            get {
                return this.danePelnomocnikowField;
            }
            set {
                this.danePelnomocnikowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PozwoleniaTyp pozwoleniaTyp {
            get {
                return this.pozwoleniaTypField;
            }
            set {
                this.pozwoleniaTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int lp {
            get {
                return this.lpField;
            }
            set {
                this.lpField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class DaneAktuNotarialnegoTyp {
        
        private string tytulAktuField;
        
        private string numerRepertoriumField;
        
        private System.DateTime dataSporzadzeniaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tytulAktu {
            get {
                return this.tytulAktuField;
            }
            set {
                this.tytulAktuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerRepertorium {
            get {
                return this.numerRepertoriumField;
            }
            set {
                this.numerRepertoriumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime dataSporzadzenia {
            get {
                return this.dataSporzadzeniaField;
            }
            set {
                this.dataSporzadzeniaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class DaneNotariuszaTyp {
        
        private SkroconeDaneOsoboweTyp daneOsoboweField;
        
        private SkroconeDaneAdresoweTyp siedzibaKancelariiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SkroconeDaneOsoboweTyp daneOsobowe {
            get {
                return this.daneOsoboweField;
            }
            set {
                this.daneOsoboweField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SkroconeDaneAdresoweTyp siedzibaKancelarii {
            get {
                return this.siedzibaKancelariiField;
            }
            set {
                this.siedzibaKancelariiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NaglowekWnioskuNotariuszaTyp {
        
        private string nazwaWnioskuField;
        
        private DaneNotariuszaTyp daneNotariuszaField;
        
        private DaneAktuNotarialnegoTyp daneAktuNotarialnegoField;
        
        private InformacjeOOplacieTyp daneOOplacieNotariuszField;
        
        private WnioskodawcaPostepowaniaPozwoleniaTyp[] wnioskodawcyNotariuszaField;
        
        private UczestnikPostepowaniaNotariuszTyp[] uczestnicyPostepowaniaNotariuszaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaWniosku {
            get {
                return this.nazwaWnioskuField;
            }
            set {
                this.nazwaWnioskuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneNotariuszaTyp daneNotariusza {
            get {
                return this.daneNotariuszaField;
            }
            set {
                this.daneNotariuszaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneAktuNotarialnegoTyp daneAktuNotarialnego {
            get {
                return this.daneAktuNotarialnegoField;
            }
            set {
                this.daneAktuNotarialnegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InformacjeOOplacieTyp daneOOplacieNotariusz {
            get {
                return this.daneOOplacieNotariuszField;
            }
            set {
                this.daneOOplacieNotariuszField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("wnioskowawcaPostepowania", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public WnioskodawcaPostepowaniaPozwoleniaTyp[] wnioskodawcyNotariusza {
            get {
                return this.wnioskodawcyNotariuszaField;
            }
            set {
                this.wnioskodawcyNotariuszaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("uczestnikPostepowania", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public UczestnikPostepowaniaNotariuszTyp[] uczestnicyPostepowaniaNotariusza {
            get {
                return this.uczestnicyPostepowaniaNotariuszaField;
            }
            set {
                this.uczestnicyPostepowaniaNotariuszaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class WniosekPostepowaniaWieczystoksiegowegoTypWniosekKomornika {
        
        private NaglowekWnioskuKomornikaTyp naglowekWnioskuField;
        
        private ZadanieDoWnioskuKomornikaTyp[] zadaniaDoWnioskuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NaglowekWnioskuKomornikaTyp naglowekWniosku {
            get {
                return this.naglowekWnioskuField;
            }
            set {
                this.naglowekWnioskuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zadaniaDoWniosku", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZadanieDoWnioskuKomornikaTyp[] zadaniaDoWniosku {
            get {
                return this.zadaniaDoWnioskuField;
            }
            set {
                this.zadaniaDoWnioskuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class WniosekPostepowaniaWieczystoksiegowegoTypWniosekNaczelnikaUS {
        
        private NaglowekWnioskuNaczelnikaUSTyp naglowekWnioskuField;
        
        private ZadanieDoWnioskuNaczelnikaUSTyp[] zadaniaDoWnioskuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NaglowekWnioskuNaczelnikaUSTyp naglowekWniosku {
            get {
                return this.naglowekWnioskuField;
            }
            set {
                this.naglowekWnioskuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zadaniaDoWniosku", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZadanieDoWnioskuNaczelnikaUSTyp[] zadaniaDoWniosku {
            get {
                return this.zadaniaDoWnioskuField;
            }
            set {
                this.zadaniaDoWnioskuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza {
        
        private NaglowekWnioskuNotariuszaTyp naglowekWnioskuField;
        
        private ZadanieDoWnioskuNotariuszaTyp[] zadaniaDoWnioskuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NaglowekWnioskuNotariuszaTyp naglowekWniosku {
            get {
                return this.naglowekWnioskuField;
            }
            set {
                this.naglowekWnioskuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zadaniaDoWniosku", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZadanieDoWnioskuNotariuszaTyp[] zadaniaDoWniosku {
            get {
                return this.zadaniaDoWnioskuField;
            }
            set {
                this.zadaniaDoWnioskuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ImportujWniosekCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ImportujWniosekCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Wynik Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Wynik)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string idWniosku {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
