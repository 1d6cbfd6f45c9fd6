using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Xml.Serialization;
using System;


    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumerKWTypPodstawowy))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NumerKWTyp {
        
        private string kodWydzialuField;
        
        private string numerField;
        
        private string cyfraKontrolnaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodWydzialu {
            get {
                return this.kodWydzialuField;
            }
            set {
                this.kodWydzialuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numer {
            get {
                return this.numerField;
            }
            set {
                this.numerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cyfraKontrolna {
            get {
                return this.cyfraKontrolnaField;
            }
            set {
                this.cyfraKontrolnaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NumerKWTypPodstawowy : NumerKWTyp {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class PozycjaDzKWTyp {
        
        private string kodWKWField;
        
        private int numerField;
        
        private int rokField;
        
        private OznaczenieWydzialu oznaczenieWydzialuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodWKW {
            get {
                return this.kodWKWField;
            }
            set {
                this.kodWKWField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numer {
            get {
                return this.numerField;
            }
            set {
                this.numerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int rok {
            get {
                return this.rokField;
            }
            set {
                this.rokField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OznaczenieWydzialu oznaczenieWydzialu {
            get {
                return this.oznaczenieWydzialuField;
            }
            set {
                this.oznaczenieWydzialuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class OznaczenieWydzialu {
        
        private string kodWydzialuField;
        
        private string nazwaSRField;
        
        private string nazwaWKWField;
        
        private string numerWKWField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodWydzialu {
            get {
                return this.kodWydzialuField;
            }
            set {
                this.kodWydzialuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaSR {
            get {
                return this.nazwaSRField;
            }
            set {
                this.nazwaSRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaWKW {
            get {
                return this.nazwaWKWField;
            }
            set {
                this.nazwaWKWField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerWKW {
            get {
                return this.numerWKWField;
            }
            set {
                this.numerWKWField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NumerObrebuIDzialkiTyp {
        
        private string numerObrebuField;
        
        private string numerDzialkiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerObrebu {
            get {
                return this.numerObrebuField;
            }
            set {
                this.numerObrebuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerDzialki {
            get {
                return this.numerDzialkiField;
            }
            set {
                this.numerDzialkiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class UsytuowanieNieruchomosciTyp {
        
        private object itemField;
        
        private int lpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numerKW", typeof(NumerKWTypPodstawowy), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("numerObrebuIDzialki", typeof(NumerObrebuIDzialkiTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
    public partial class NieruchomoscOdlaczanaTyp {
        
        private string opisNieruchomosciField;
        
        private object itemField;
        
        private int lpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string opisNieruchomosci {
            get {
                return this.opisNieruchomosciField;
            }
            set {
                this.opisNieruchomosciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numerKW", typeof(NumerKWTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("numerZadania", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("pozycjaDzKW", typeof(PozycjaDzKWTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
    public partial class IdentyfikatorDzialkiTyp {
        
        private object[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;
        
        private int lpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IdDzialki", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("IdPozycjiKW", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("IdentyfikatorDzialkiPole", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("NumerDzialki", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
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
    public partial class PolozenieTyp {
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string gminaField;
        
        private string miejscowoscField;
        
        private string dzielnicaField;
        
        private int lpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dzielnica {
            get {
                return this.dzielnicaField;
            }
            set {
                this.dzielnicaField = value;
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
    public partial class PolozenieDzialkiTyp {
        
        private IdentyfikatorDzialkiTyp identyfikatorDzialkiField;
        
        private string sposobKorzystaniaField;
        
        private PolozenieTyp[] polozeniaField;
        
        private int lpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorDzialkiTyp identyfikatorDzialki {
            get {
                return this.identyfikatorDzialkiField;
            }
            set {
                this.identyfikatorDzialkiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sposobKorzystania {
            get {
                return this.sposobKorzystaniaField;
            }
            set {
                this.sposobKorzystaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozenia", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieTyp[] polozenia {
            get {
                return this.polozeniaField;
            }
            set {
                this.polozeniaField = value;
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolozenieBudynkuDoWpisuTypDzialka1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolozenieBudynkuDoWpisuTypDzialka0))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class PolozenieBudynkuDoWpisuTyp {
        
        private int lpField;
        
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
    public partial class PolozenieBudynkuDoWpisuTypDzialka0 : PolozenieBudynkuDoWpisuTyp {
        
        private PolozenieTyp[] polozeniaField;
        
        private IdentyfikatorDzialkiTyp[] daneDzialkiField;
        
        private string[] identyfikatoryBudynkowField;
        
        private DaneAdresoweBudynkuTyp[] daneAdresoweField;
        
        private int liczbaKondygnacjiField;
        
        private bool liczbaKondygnacjiSpecifiedField;
        
        private int liczbaSamodzielnychLokaliField;
        
        private bool liczbaSamodzielnychLokaliSpecifiedField;
        
        private string przeznaczenieBudynkuField;
        
        private decimal powierzchniaUzytkowaField;
        
        private object[] itemsField;
        
        private object[] items1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozenia", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieTyp[] polozenia {
            get {
                return this.polozeniaField;
            }
            set {
                this.polozeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneDzialki", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorDzialkiTyp[] daneDzialki {
            get {
                return this.daneDzialkiField;
            }
            set {
                this.daneDzialkiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("identyfikatoryBudynkow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] identyfikatoryBudynkow {
            get {
                return this.identyfikatoryBudynkowField;
            }
            set {
                this.identyfikatoryBudynkowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneAdresowe", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneAdresoweBudynkuTyp[] daneAdresowe {
            get {
                return this.daneAdresoweField;
            }
            set {
                this.daneAdresoweField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int liczbaKondygnacji {
            get {
                return this.liczbaKondygnacjiField;
            }
            set {
                this.liczbaKondygnacjiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool liczbaKondygnacjiSpecified {
            get {
                return this.liczbaKondygnacjiSpecifiedField;
            }
            set {
                this.liczbaKondygnacjiSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int liczbaSamodzielnychLokali {
            get {
                return this.liczbaSamodzielnychLokaliField;
            }
            set {
                this.liczbaSamodzielnychLokaliField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool liczbaSamodzielnychLokaliSpecified {
            get {
                return this.liczbaSamodzielnychLokaliSpecifiedField;
            }
            set {
                this.liczbaSamodzielnychLokaliSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przeznaczenieBudynku {
            get {
                return this.przeznaczenieBudynkuField;
            }
            set {
                this.przeznaczenieBudynkuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal powierzchniaUzytkowa {
            get {
                return this.powierzchniaUzytkowaField;
            }
            set {
                this.powierzchniaUzytkowaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dalszyOpisBudynku", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dalszyOpisBudynkuPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("odlaczenieBudynku", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("odlaczenieBudynkuPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class PolozenieBudynkuDoWpisuTypDzialka1 : PolozenieBudynkuDoWpisuTyp {
        
        private PolozenieTyp[] polozeniaField;
        
        private IdentyfikatorDzialkiTyp[] daneDzialkiField;
        
        private string[] identyfikatoryBudynkowField;
        
        private DaneAdresoweBudynkuTyp[] daneAdresoweField;
        
        private int liczbaKondygnacjiField;
        
        private bool liczbaKondygnacjiSpecifiedField;
        
        private int liczbaSamodzielnychLokaliField;
        
        private bool liczbaSamodzielnychLokaliSpecifiedField;
        
        private string przeznaczenieBudynkuField;
        
        private decimal powierzchniaUzytkowaField;
        
        private object[] itemsField;
        
        private object[] items1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozenia", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieTyp[] polozenia {
            get {
                return this.polozeniaField;
            }
            set {
                this.polozeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneDzialki", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorDzialkiTyp[] daneDzialki {
            get {
                return this.daneDzialkiField;
            }
            set {
                this.daneDzialkiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("identyfikatoryBudynkow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] identyfikatoryBudynkow {
            get {
                return this.identyfikatoryBudynkowField;
            }
            set {
                this.identyfikatoryBudynkowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneAdresowe", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneAdresoweBudynkuTyp[] daneAdresowe {
            get {
                return this.daneAdresoweField;
            }
            set {
                this.daneAdresoweField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int liczbaKondygnacji {
            get {
                return this.liczbaKondygnacjiField;
            }
            set {
                this.liczbaKondygnacjiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool liczbaKondygnacjiSpecified {
            get {
                return this.liczbaKondygnacjiSpecifiedField;
            }
            set {
                this.liczbaKondygnacjiSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int liczbaSamodzielnychLokali {
            get {
                return this.liczbaSamodzielnychLokaliField;
            }
            set {
                this.liczbaSamodzielnychLokaliField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool liczbaSamodzielnychLokaliSpecified {
            get {
                return this.liczbaSamodzielnychLokaliSpecifiedField;
            }
            set {
                this.liczbaSamodzielnychLokaliSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przeznaczenieBudynku {
            get {
                return this.przeznaczenieBudynkuField;
            }
            set {
                this.przeznaczenieBudynkuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal powierzchniaUzytkowa {
            get {
                return this.powierzchniaUzytkowaField;
            }
            set {
                this.powierzchniaUzytkowaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dalszyOpisBudynku", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dalszyOpisBudynkuPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("odlaczenieBudynku", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("odlaczenieBudynkuPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class PolozenieUrzadzeniaTypDzialka0 {
        
        private string opisUrzadzeniaField;
        
        private PolozenieTyp[] polozeniaField;
        
        private IdentyfikatorDzialkiTyp[] daneDzialkiField;
        
        private int lpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string opisUrzadzenia {
            get {
                return this.opisUrzadzeniaField;
            }
            set {
                this.opisUrzadzeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozenia", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieTyp[] polozenia {
            get {
                return this.polozeniaField;
            }
            set {
                this.polozeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneDzialki", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorDzialkiTyp[] daneDzialki {
            get {
                return this.daneDzialkiField;
            }
            set {
                this.daneDzialkiField = value;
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
    public partial class PolozenieUrzadzeniaTypDzialka1 {
        
        private string opisUrzadzeniaField;
        
        private PolozenieTyp[] polozeniaField;
        
        private IdentyfikatorDzialkiTyp[] daneDzialkiField;
        
        private int lpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string opisUrzadzenia {
            get {
                return this.opisUrzadzeniaField;
            }
            set {
                this.opisUrzadzeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozenia", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieTyp[] polozenia {
            get {
                return this.polozeniaField;
            }
            set {
                this.polozeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneDzialki", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorDzialkiTyp[] daneDzialki {
            get {
                return this.daneDzialkiField;
            }
            set {
                this.daneDzialkiField = value;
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
    public partial class DaneAdresoweBudynkuTyp {
        
        private string ulicaField;
        
        private string numerBudynkuField;
        
        private int lpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerBudynku {
            get {
                return this.numerBudynkuField;
            }
            set {
                this.numerBudynkuField = value;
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
    public partial class PolozenieLokaluTypNieruchomosc {
        
        private string identyfikatorLokaluField;
        
        private string przeznaczenieLokaluField;
        
        private string ulicaField;
        
        private string numerBudynkuField;
        
        private string numerLokaluField;
        
        private int kondygnacjaField;
        
        private decimal powierzchniaUzytkowaField;
        
        private OpisIzbTyp[] opisIzbField;
        
        private OpisPomieszczenTyp[] opisPomieszczenField;
        
        private UsytuowanieNieruchomosciTyp[] usytuowanieBudynkuField;
        
        private PolozenieTyp[] polozeniaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string identyfikatorLokalu {
            get {
                return this.identyfikatorLokaluField;
            }
            set {
                this.identyfikatorLokaluField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przeznaczenieLokalu {
            get {
                return this.przeznaczenieLokaluField;
            }
            set {
                this.przeznaczenieLokaluField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerBudynku {
            get {
                return this.numerBudynkuField;
            }
            set {
                this.numerBudynkuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerLokalu {
            get {
                return this.numerLokaluField;
            }
            set {
                this.numerLokaluField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kondygnacja {
            get {
                return this.kondygnacjaField;
            }
            set {
                this.kondygnacjaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal powierzchniaUzytkowa {
            get {
                return this.powierzchniaUzytkowaField;
            }
            set {
                this.powierzchniaUzytkowaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("opisIzb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OpisIzbTyp[] opisIzb {
            get {
                return this.opisIzbField;
            }
            set {
                this.opisIzbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("opisPomieszczen", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OpisPomieszczenTyp[] opisPomieszczen {
            get {
                return this.opisPomieszczenField;
            }
            set {
                this.opisPomieszczenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("usytuowanieBudynku", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UsytuowanieNieruchomosciTyp[] usytuowanieBudynku {
            get {
                return this.usytuowanieBudynkuField;
            }
            set {
                this.usytuowanieBudynkuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozenia", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieTyp[] polozenia {
            get {
                return this.polozeniaField;
            }
            set {
                this.polozeniaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class OpisPomieszczenTyp {
        
        private string pomPrzynalezneField;
        
        private int pomIloscField;
        
        private bool pomIloscSpecifiedField;
        
        private int lpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pomPrzynalezne {
            get {
                return this.pomPrzynalezneField;
            }
            set {
                this.pomPrzynalezneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int pomIlosc {
            get {
                return this.pomIloscField;
            }
            set {
                this.pomIloscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pomIloscSpecified {
            get {
                return this.pomIloscSpecifiedField;
            }
            set {
                this.pomIloscSpecifiedField = value;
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
    public partial class OpisIzbTyp {
        
        private string rodzajIzbyField;
        
        private int liczbaIzbField;
        
        private int lpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajIzby {
            get {
                return this.rodzajIzbyField;
            }
            set {
                this.rodzajIzbyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int liczbaIzb {
            get {
                return this.liczbaIzbField;
            }
            set {
                this.liczbaIzbField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        pesel,
        
        /// <remarks/>
        czyPosiadaPesel,
        
        /// <remarks/>
        nip,
        
        /// <remarks/>
        czyPosiadaNip,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        
        /// <remarks/>
        nazwaKonta,
        
        /// <remarks/>
        otrzymywanieZawiadomienOWpisieDrogaElektroniczna,
        
        /// <remarks/>
        zrzeczeniePrawaDoOtrzymywaniaZawiadomienaOWpisie,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {
        
        /// <remarks/>
        IdPozycjiKW,
        
        /// <remarks/>
        IdDzialki,
        
        /// <remarks/>
        IdentyfikatorDzialkiPole,
        
        /// <remarks/>
        NumerDzialki,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        grunt,
        
        /// <remarks/>
        prawoWieczystyUzytkowania,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01", IncludeInSchema=false)]
    public enum ItemChoiceType104 {
        
        /// <remarks/>
        udzialW50MilionowychPrzypadajacyNaA,
        
        /// <remarks/>
        udzialW50MilionowychPrzypadajacyNaB,
    }