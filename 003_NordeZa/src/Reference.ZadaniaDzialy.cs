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
    public partial class NotZadanieRodzaj1Typ {
        
        private NotZadanieRodzaj1ZawartoscTyp zawartoscZadaniaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotZadanieRodzaj1ZawartoscTyp zawartoscZadania {
            get {
                return this.zawartoscZadaniaField;
            }
            set {
                this.zawartoscZadaniaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj1ZawartoscTyp {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp1", typeof(NotZadanieRodzaj1Podtyp1Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp2", typeof(NotZadanieRodzaj1Podtyp2Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp3", typeof(NotZadanieRodzaj1Podtyp3Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp4", typeof(NotZadanieRodzaj1Podtyp4Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp5", typeof(NotZadanieRodzaj1Podtyp5Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp6", typeof(NotZadanieRodzaj1Podtyp6Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp7", typeof(NotZadanieRodzaj1Podtyp7Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
    public partial class NotZadanieRodzaj1Podtyp1Typ {
        
        private string stanWCzasieZalozeniaKWField;
        
        private OznaczenieWydzialu oznaczenieWydzialuField;
        
        private bool polozeniaDzialekPosiadaField;
        
        private PolozenieDzialkiTyp[] polozeniaDzialekField;
        
        private object[] itemsField;
        
        private object[] items1Field;
        
        private bool dzialIOModyfikowanyField;
        
        private object[] items2Field;
        
        private object[] items3Field;
        
        private object[] items4Field;
        
        private bool dzialIIModyfikowanyField;
        
        private object[] items5Field;
        
        private object[] items6Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanWCzasieZalozeniaKW {
            get {
                return this.stanWCzasieZalozeniaKWField;
            }
            set {
                this.stanWCzasieZalozeniaKWField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool polozeniaDzialekPosiada {
            get {
                return this.polozeniaDzialekPosiadaField;
            }
            set {
                this.polozeniaDzialekPosiadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaDzialek", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieDzialkiTyp[] polozeniaDzialek {
            get {
                return this.polozeniaDzialekField;
            }
            set {
                this.polozeniaDzialekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaBudynkowPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("polozenieBudynku", typeof(PolozenieBudynkuDoWpisuTypDzialka1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaUrzadzenPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("polozenieUrzadzenia", typeof(PolozenieUrzadzeniaTypDzialka1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIOModyfikowany {
            get {
                return this.dzialIOModyfikowanyField;
            }
            set {
                this.dzialIOModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialISp", typeof(DzialISpTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialISpPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlasciciel", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicielePosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items3 {
            get {
                return this.items3Field;
            }
            set {
                this.items3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlascicielWyodrebnionegoLokalu", typeof(WlascicielWyodrebnionegoLokaluTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicieleWyodrebnionychLokaliPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items4 {
            get {
                return this.items4Field;
            }
            set {
                this.items4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIIModyfikowany {
            get {
                return this.dzialIIModyfikowanyField;
            }
            set {
                this.dzialIIModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIII", typeof(DzialIIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items5 {
            get {
                return this.items5Field;
            }
            set {
                this.items5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVRozszerzonyNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items6 {
            get {
                return this.items6Field;
            }
            set {
                this.items6Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj1Podtyp2Typ {
        
        private string stanWCzasieZalozeniaKWField;
        
        private OznaczenieWydzialu oznaczenieWydzialuField;
        
        private PolozenieDzialkiTyp[] polozeniaDzialekField;
        
        private bool dzialIOModyfikowanyField;
        
        private bool uzytkowanieWieczystePosiadaField;
        
        private UzytkowanieWieczysteTyp uzytkowanieWieczysteField;
        
        private object[] itemsField;
        
        private bool dzialISpModyfikowanyField;
        
        private object[] items1Field;
        
        private object[] items2Field;
        
        private object[] items3Field;
        
        private bool dzialIIModyfikowanyField;
        
        private object[] items4Field;
        
        private object[] items5Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanWCzasieZalozeniaKW {
            get {
                return this.stanWCzasieZalozeniaKWField;
            }
            set {
                this.stanWCzasieZalozeniaKWField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaDzialek", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieDzialkiTyp[] polozeniaDzialek {
            get {
                return this.polozeniaDzialekField;
            }
            set {
                this.polozeniaDzialekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIOModyfikowany {
            get {
                return this.dzialIOModyfikowanyField;
            }
            set {
                this.dzialIOModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool uzytkowanieWieczystePosiada {
            get {
                return this.uzytkowanieWieczystePosiadaField;
            }
            set {
                this.uzytkowanieWieczystePosiadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UzytkowanieWieczysteTyp uzytkowanieWieczyste {
            get {
                return this.uzytkowanieWieczysteField;
            }
            set {
                this.uzytkowanieWieczysteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialISp", typeof(DzialISpTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialISpPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialISpModyfikowany {
            get {
                return this.dzialISpModyfikowanyField;
            }
            set {
                this.dzialISpModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlasciciel", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicielePosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlascicielWyodrebnionegoLokalu", typeof(WlascicielWyodrebnionegoLokaluTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicieleWyodrebnionychLokaliPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("uzytkownicyWieczysciPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("uzytkownikWieczysty", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items3 {
            get {
                return this.items3Field;
            }
            set {
                this.items3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIIModyfikowany {
            get {
                return this.dzialIIModyfikowanyField;
            }
            set {
                this.dzialIIModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIII", typeof(DzialIIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items4 {
            get {
                return this.items4Field;
            }
            set {
                this.items4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVRozszerzonyNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items5 {
            get {
                return this.items5Field;
            }
            set {
                this.items5Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj1Podtyp3Typ {
        
        private string stanWCzasieZalozeniaKWField;
        
        private OznaczenieWydzialu oznaczenieWydzialuField;
        
        private PolozenieDzialkiTyp[] polozeniaDzialekField;
        
        private PolozenieBudynkuDoWpisuTypDzialka1[] polozeniaBudynkowField;
        
        private bool dzialIOModyfikowanyField;
        
        private bool uzytkowanieWieczystePosiadaField;
        
        private UzytkowanieWieczysteTyp uzytkowanieWieczysteField;
        
        private object[] itemsField;
        
        private bool dzialISpModyfikowanyField;
        
        private object[] items1Field;
        
        private object[] items2Field;
        
        private object[] items3Field;
        
        private bool dzialIIModyfikowanyField;
        
        private object[] items4Field;
        
        private object[] items5Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanWCzasieZalozeniaKW {
            get {
                return this.stanWCzasieZalozeniaKWField;
            }
            set {
                this.stanWCzasieZalozeniaKWField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaDzialek", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieDzialkiTyp[] polozeniaDzialek {
            get {
                return this.polozeniaDzialekField;
            }
            set {
                this.polozeniaDzialekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaBudynkow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieBudynkuDoWpisuTypDzialka1[] polozeniaBudynkow {
            get {
                return this.polozeniaBudynkowField;
            }
            set {
                this.polozeniaBudynkowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIOModyfikowany {
            get {
                return this.dzialIOModyfikowanyField;
            }
            set {
                this.dzialIOModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool uzytkowanieWieczystePosiada {
            get {
                return this.uzytkowanieWieczystePosiadaField;
            }
            set {
                this.uzytkowanieWieczystePosiadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UzytkowanieWieczysteTyp uzytkowanieWieczyste {
            get {
                return this.uzytkowanieWieczysteField;
            }
            set {
                this.uzytkowanieWieczysteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialISp", typeof(DzialISpTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialISpPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialISpModyfikowany {
            get {
                return this.dzialISpModyfikowanyField;
            }
            set {
                this.dzialISpModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlasciciel", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicielePosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("uzytkownicyWieczysciPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("uzytkownikWieczysty", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlascicielWyodrebnionegoLokalu", typeof(WlascicielWyodrebnionegoLokaluTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicieleWyodrebnionychLokaliPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items3 {
            get {
                return this.items3Field;
            }
            set {
                this.items3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIIModyfikowany {
            get {
                return this.dzialIIModyfikowanyField;
            }
            set {
                this.dzialIIModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIII", typeof(DzialIIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items4 {
            get {
                return this.items4Field;
            }
            set {
                this.items4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVRozszerzonyNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items5 {
            get {
                return this.items5Field;
            }
            set {
                this.items5Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj1Podtyp4Typ {
        
        private string stanWCzasieZalozeniaKWField;
        
        private OznaczenieWydzialu oznaczenieWydzialuField;
        
        private PolozenieDzialkiTyp[] polozeniaDzialekField;
        
        private PolozenieUrzadzeniaTypDzialka1[] polozeniaUrzadzenField;
        
        private bool dzialIOModyfikowanyField;
        
        private bool uzytkowanieWieczystePosiadaField;
        
        private UzytkowanieWieczysteTyp uzytkowanieWieczysteField;
        
        private object[] itemsField;
        
        private bool dzialISpModyfikowanyField;
        
        private object[] items1Field;
        
        private object[] items2Field;
        
        private object[] items3Field;
        
        private bool dzialIIModyfikowanyField;
        
        private object[] items4Field;
        
        private object[] items5Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanWCzasieZalozeniaKW {
            get {
                return this.stanWCzasieZalozeniaKWField;
            }
            set {
                this.stanWCzasieZalozeniaKWField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaDzialek", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieDzialkiTyp[] polozeniaDzialek {
            get {
                return this.polozeniaDzialekField;
            }
            set {
                this.polozeniaDzialekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaUrzadzen", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieUrzadzeniaTypDzialka1[] polozeniaUrzadzen {
            get {
                return this.polozeniaUrzadzenField;
            }
            set {
                this.polozeniaUrzadzenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIOModyfikowany {
            get {
                return this.dzialIOModyfikowanyField;
            }
            set {
                this.dzialIOModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool uzytkowanieWieczystePosiada {
            get {
                return this.uzytkowanieWieczystePosiadaField;
            }
            set {
                this.uzytkowanieWieczystePosiadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UzytkowanieWieczysteTyp uzytkowanieWieczyste {
            get {
                return this.uzytkowanieWieczysteField;
            }
            set {
                this.uzytkowanieWieczysteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialISp", typeof(DzialISpTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialISpPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialISpModyfikowany {
            get {
                return this.dzialISpModyfikowanyField;
            }
            set {
                this.dzialISpModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlasciciel", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicielePosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlascicielWyodrebnionegoLokalu", typeof(WlascicielWyodrebnionegoLokaluTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicieleWyodrebnionychLokaliPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("uzytkownicyWieczysciPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("uzytkownikWieczysty", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items3 {
            get {
                return this.items3Field;
            }
            set {
                this.items3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIIModyfikowany {
            get {
                return this.dzialIIModyfikowanyField;
            }
            set {
                this.dzialIIModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIII", typeof(DzialIIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items4 {
            get {
                return this.items4Field;
            }
            set {
                this.items4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVRozszerzonyNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items5 {
            get {
                return this.items5Field;
            }
            set {
                this.items5Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj1Podtyp5Typ {
        
        private string stanWCzasieZalozeniaKWField;
        
        private OznaczenieWydzialu oznaczenieWydzialuField;
        
        private PolozenieDzialkiTyp[] polozeniaDzialekField;
        
        private PolozenieBudynkuDoWpisuTypDzialka1[] polozeniaBudynkowField;
        
        private PolozenieUrzadzeniaTypDzialka1[] polozeniaUrzadzenField;
        
        private bool dzialIOModyfikowanyField;
        
        private bool uzytkowanieWieczystePosiadaField;
        
        private UzytkowanieWieczysteTyp uzytkowanieWieczysteField;
        
        private object[] itemsField;
        
        private bool dzialISpModyfikowanyField;
        
        private object[] items1Field;
        
        private object[] items2Field;
        
        private object[] items3Field;
        
        private bool dzialIIModyfikowanyField;
        
        private object[] items4Field;
        
        private object[] items5Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanWCzasieZalozeniaKW {
            get {
                return this.stanWCzasieZalozeniaKWField;
            }
            set {
                this.stanWCzasieZalozeniaKWField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaDzialek", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieDzialkiTyp[] polozeniaDzialek {
            get {
                return this.polozeniaDzialekField;
            }
            set {
                this.polozeniaDzialekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaBudynkow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieBudynkuDoWpisuTypDzialka1[] polozeniaBudynkow {
            get {
                return this.polozeniaBudynkowField;
            }
            set {
                this.polozeniaBudynkowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaUrzadzen", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieUrzadzeniaTypDzialka1[] polozeniaUrzadzen {
            get {
                return this.polozeniaUrzadzenField;
            }
            set {
                this.polozeniaUrzadzenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIOModyfikowany {
            get {
                return this.dzialIOModyfikowanyField;
            }
            set {
                this.dzialIOModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool uzytkowanieWieczystePosiada {
            get {
                return this.uzytkowanieWieczystePosiadaField;
            }
            set {
                this.uzytkowanieWieczystePosiadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UzytkowanieWieczysteTyp uzytkowanieWieczyste {
            get {
                return this.uzytkowanieWieczysteField;
            }
            set {
                this.uzytkowanieWieczysteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialISp", typeof(DzialISpTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialISpPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialISpModyfikowany {
            get {
                return this.dzialISpModyfikowanyField;
            }
            set {
                this.dzialISpModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlasciciel", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicielePosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlascicielWyodrebnionegoLokalu", typeof(WlascicielWyodrebnionegoLokaluTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicieleWyodrebnionychLokaliPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("uzytkownicyWieczysciPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("uzytkownikWieczysty", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items3 {
            get {
                return this.items3Field;
            }
            set {
                this.items3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIIModyfikowany {
            get {
                return this.dzialIIModyfikowanyField;
            }
            set {
                this.dzialIIModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIII", typeof(DzialIIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items4 {
            get {
                return this.items4Field;
            }
            set {
                this.items4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVRozszerzonyNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items5 {
            get {
                return this.items5Field;
            }
            set {
                this.items5Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj1Podtyp6Typ {
        
        private string stanWCzasieZalozeniaKWField;
        
        private OznaczenieWydzialu oznaczenieWydzialuField;
        
        private PolozenieBudynkuDoWpisuTypDzialka0[] polozeniaBudynkowField;
        
        private bool dzialIOModyfikowanyField;
        
        private object[] itemsField;
        
        private object[] items1Field;
        
        private object[] items2Field;
        
        private bool dzialIIModyfikowanyField;
        
        private object[] items3Field;
        
        private object[] items4Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanWCzasieZalozeniaKW {
            get {
                return this.stanWCzasieZalozeniaKWField;
            }
            set {
                this.stanWCzasieZalozeniaKWField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaBudynkow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieBudynkuDoWpisuTypDzialka0[] polozeniaBudynkow {
            get {
                return this.polozeniaBudynkowField;
            }
            set {
                this.polozeniaBudynkowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIOModyfikowany {
            get {
                return this.dzialIOModyfikowanyField;
            }
            set {
                this.dzialIOModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialISp", typeof(DzialISpTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialISpPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlasciciel", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicielePosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlascicielWyodrebnionegoLokalu", typeof(WlascicielWyodrebnionegoLokaluTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicieleWyodrebnionychLokaliPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIIModyfikowany {
            get {
                return this.dzialIIModyfikowanyField;
            }
            set {
                this.dzialIIModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIII", typeof(DzialIIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items3 {
            get {
                return this.items3Field;
            }
            set {
                this.items3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVRozszerzonyNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items4 {
            get {
                return this.items4Field;
            }
            set {
                this.items4Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj1Podtyp7Typ {
        
        private string stanWCzasieZalozeniaKWField;
        
        private OznaczenieWydzialu oznaczenieWydzialuField;
        
        private object[] itemsField;
        
        private object[] items1Field;
        
        private bool dzialIOModyfikowanyField;
        
        private bool spoldzielniaMieszkaniowaPosiadaField;
        
        private SpoldzelniaMieszkaniowaTyp spoldzielniaMieszkaniowaField;
        
        private object[] items2Field;
        
        private bool dzialISpModyfikowanyField;
        
        private DaneWlascicielaTyp[] daneUprawnionychField;
        
        private bool dzialIIModyfikowanyField;
        
        private object[] items3Field;
        
        private object[] items4Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanWCzasieZalozeniaKW {
            get {
                return this.stanWCzasieZalozeniaKWField;
            }
            set {
                this.stanWCzasieZalozeniaKWField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaBudynkowPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("polozenieBudynku", typeof(PolozenieBudynkuDoWpisuTypDzialka0), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozenieLokalu", typeof(PolozenieLokaluTypNieruchomosc), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("polozenieLokaluPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIOModyfikowany {
            get {
                return this.dzialIOModyfikowanyField;
            }
            set {
                this.dzialIOModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool spoldzielniaMieszkaniowaPosiada {
            get {
                return this.spoldzielniaMieszkaniowaPosiadaField;
            }
            set {
                this.spoldzielniaMieszkaniowaPosiadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SpoldzelniaMieszkaniowaTyp spoldzielniaMieszkaniowa {
            get {
                return this.spoldzielniaMieszkaniowaField;
            }
            set {
                this.spoldzielniaMieszkaniowaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialISp", typeof(DzialISpTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialISpPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialISpModyfikowany {
            get {
                return this.dzialISpModyfikowanyField;
            }
            set {
                this.dzialISpModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneUprawnionych", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneWlascicielaTyp[] daneUprawnionych {
            get {
                return this.daneUprawnionychField;
            }
            set {
                this.daneUprawnionychField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIIModyfikowany {
            get {
                return this.dzialIIModyfikowanyField;
            }
            set {
                this.dzialIIModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIII", typeof(DzialIIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items3 {
            get {
                return this.items3Field;
            }
            set {
                this.items3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVRozszerzonyNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items4 {
            get {
                return this.items4Field;
            }
            set {
                this.items4Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj2Typ {
        
        private NieruchomoscOdlaczanaTyp[] nieruchomosciOdlaczaneField;
        
        private object[] itemsField;
        
        private object[] items1Field;
        
        private object[] items2Field;
        
        private object[] items3Field;
        
        private object[] items4Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nieruchomoscOdlaczana", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NieruchomoscOdlaczanaTyp[] nieruchomosciOdlaczane {
            get {
                return this.nieruchomosciOdlaczaneField;
            }
            set {
                this.nieruchomosciOdlaczaneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIO", typeof(DzialIOTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIOPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialISp", typeof(DzialISpTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialISpPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialII", typeof(DzialIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIII", typeof(DzialIIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items3 {
            get {
                return this.items3Field;
            }
            set {
                this.items3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVRozszerzonyNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items4 {
            get {
                return this.items4Field;
            }
            set {
                this.items4Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj3Typ {
        
        private object itemField;
        
        private NieruchomoscOdlaczanaTyp[] nieruchomosciOdlaczaneField;
        
        private object[] itemsField;
        
        private object[] items1Field;
        
        private object[] items2Field;
        
        private object[] items3Field;
        
        private object[] items4Field;
        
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
        [System.Xml.Serialization.XmlElementAttribute("nieruchomoscOdlaczana", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NieruchomoscOdlaczanaTyp[] nieruchomosciOdlaczane {
            get {
                return this.nieruchomosciOdlaczaneField;
            }
            set {
                this.nieruchomosciOdlaczaneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIO", typeof(DzialIOTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIOPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialISp", typeof(DzialISpTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialISpPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialII", typeof(DzialIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIII", typeof(DzialIIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items3 {
            get {
                return this.items3Field;
            }
            set {
                this.items3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVRodzajWpisuNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items4 {
            get {
                return this.items4Field;
            }
            set {
                this.items4Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj4Typ {
        
        private object itemField;
        
        private PolozenieLokaluTypNieruchomosc polozenieLokalField;
        
        private bool dzialIOModyfikowanyField;
        
        private UjawnienieUdzialuTyp ujawnienieUdzialuField;
        
        private DaneWlascicielaTyp[] daneWlascicieliField;
        
        private bool dzialIIModyfikowanyField;
        
        private object[] itemsField;
        
        private object[] items1Field;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieLokaluTypNieruchomosc polozenieLokal {
            get {
                return this.polozenieLokalField;
            }
            set {
                this.polozenieLokalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIOModyfikowany {
            get {
                return this.dzialIOModyfikowanyField;
            }
            set {
                this.dzialIOModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UjawnienieUdzialuTyp ujawnienieUdzialu {
            get {
                return this.ujawnienieUdzialuField;
            }
            set {
                this.ujawnienieUdzialuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneWlascicieli", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneWlascicielaTyp[] daneWlascicieli {
            get {
                return this.daneWlascicieliField;
            }
            set {
                this.daneWlascicieliField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIIModyfikowany {
            get {
                return this.dzialIIModyfikowanyField;
            }
            set {
                this.dzialIIModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIII", typeof(DzialIIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVRozszerzonyNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
    public partial class NotZadanieRodzaj5Typ {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj5Podtyp1", typeof(NotZadanieRodzaj5Podtyp1Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj5Podtyp2", typeof(NotZadanieRodzaj5Podtyp2Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj5Podtyp3", typeof(NotZadanieRodzaj5Podtyp3Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj5Podtyp4", typeof(NotZadanieRodzaj5Podtyp4Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
    public partial class NotZadanieRodzaj5Podtyp1Typ {
        
        private object itemField;
        
        private string trescZadania_ISPField;
        
        private bool dzialISpModyfikowanyField;
        
        private string trescZadania_IIField;
        
        private bool dzialIIModyfikowanyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numerKW", typeof(NumerKWTypPodstawowy), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania_ISP {
            get {
                return this.trescZadania_ISPField;
            }
            set {
                this.trescZadania_ISPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialISpModyfikowany {
            get {
                return this.dzialISpModyfikowanyField;
            }
            set {
                this.dzialISpModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania_II {
            get {
                return this.trescZadania_IIField;
            }
            set {
                this.trescZadania_IIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIIModyfikowany {
            get {
                return this.dzialIIModyfikowanyField;
            }
            set {
                this.dzialIIModyfikowanyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj5Podtyp2Typ {
        
        private object itemField;
        
        private string trescZadania_ISPField;
        
        private bool dzialISpModyfikowanyField;
        
        private string trescZadania_IIField;
        
        private bool dzialIIModyfikowanyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numerKW", typeof(NumerKWTypPodstawowy), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania_ISP {
            get {
                return this.trescZadania_ISPField;
            }
            set {
                this.trescZadania_ISPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialISpModyfikowany {
            get {
                return this.dzialISpModyfikowanyField;
            }
            set {
                this.dzialISpModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania_II {
            get {
                return this.trescZadania_IIField;
            }
            set {
                this.trescZadania_IIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIIModyfikowany {
            get {
                return this.dzialIIModyfikowanyField;
            }
            set {
                this.dzialIIModyfikowanyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj5Podtyp3Typ {
        
        private object itemField;
        
        private string trescZadania_ISPField;
        
        private bool dzialISpModyfikowanyField;
        
        private string trescZadania_IIField;
        
        private bool dzialIIModyfikowanyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numerKW", typeof(NumerKWTypPodstawowy), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania_ISP {
            get {
                return this.trescZadania_ISPField;
            }
            set {
                this.trescZadania_ISPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialISpModyfikowany {
            get {
                return this.dzialISpModyfikowanyField;
            }
            set {
                this.dzialISpModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania_II {
            get {
                return this.trescZadania_IIField;
            }
            set {
                this.trescZadania_IIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIIModyfikowany {
            get {
                return this.dzialIIModyfikowanyField;
            }
            set {
                this.dzialIIModyfikowanyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj5Podtyp4Typ {
        
        private object itemField;
        
        private string trescZadania_ISPField;
        
        private bool dzialISpModyfikowanyField;
        
        private string trescZadania_IIField;
        
        private bool dzialIIModyfikowanyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numerKW", typeof(NumerKWTypPodstawowy), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania_ISP {
            get {
                return this.trescZadania_ISPField;
            }
            set {
                this.trescZadania_ISPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialISpModyfikowany {
            get {
                return this.dzialISpModyfikowanyField;
            }
            set {
                this.dzialISpModyfikowanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania_II {
            get {
                return this.trescZadania_IIField;
            }
            set {
                this.trescZadania_IIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIIModyfikowany {
            get {
                return this.dzialIIModyfikowanyField;
            }
            set {
                this.dzialIIModyfikowanyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj6Typ {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj6Podtyp1", typeof(NotZadanieRodzaj6Podtyp1Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj6Podtyp2", typeof(NotZadanieRodzaj6Podtyp2Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj6Podtyp3", typeof(NotZadanieRodzaj6Podtyp3Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj6Podtyp4", typeof(NotZadanieRodzaj6Podtyp4Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj6Podtyp5", typeof(NotZadanieRodzaj6Podtyp5Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
    public partial class NotZadanieRodzaj6Podtyp1Typ {
        
        private NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp[] ksiegiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ksiegi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp[] ksiegi {
            get {
                return this.ksiegiField;
            }
            set {
                this.ksiegiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp {
        
        private object itemField;
        
        private string dzialField;
        
        private string trescZadaniaField;
        
        private int lpField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dzial {
            get {
                return this.dzialField;
            }
            set {
                this.dzialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania {
            get {
                return this.trescZadaniaField;
            }
            set {
                this.trescZadaniaField = value;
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
    public partial class NotZadanieRodzaj6Podtyp2Typ {
        
        private NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp[] ksiegiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ksiegi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp[] ksiegi {
            get {
                return this.ksiegiField;
            }
            set {
                this.ksiegiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj6Podtyp3Typ {
        
        private NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp[] ksiegiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ksiegi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp[] ksiegi {
            get {
                return this.ksiegiField;
            }
            set {
                this.ksiegiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj6Podtyp4Typ {
        
        private NotZadanieRodzaj6Podtyp4TypKsiegaBudynku ksiegaBudynkuField;
        
        private WlascicielWyodrebnionegoLokaluTyp[] wlascicielWyodrebnionegoLokaluField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotZadanieRodzaj6Podtyp4TypKsiegaBudynku ksiegaBudynku {
            get {
                return this.ksiegaBudynkuField;
            }
            set {
                this.ksiegaBudynkuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlascicielWyodrebnionegoLokalu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WlascicielWyodrebnionegoLokaluTyp[] wlascicielWyodrebnionegoLokalu {
            get {
                return this.wlascicielWyodrebnionegoLokaluField;
            }
            set {
                this.wlascicielWyodrebnionegoLokaluField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class NotZadanieRodzaj6Podtyp4TypKsiegaBudynku {
        
        private object itemField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj6Podtyp5Typ {
        
        private NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp[] ksiegiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ksiegi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp[] ksiegi {
            get {
                return this.ksiegiField;
            }
            set {
                this.ksiegiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class NotZadanieRodzaj7Typ {
        
        private object itemField;
        
        private object[] itemsField;
        
        private object[] items1Field;
        
        private object[] items2Field;
        
        private object[] items3Field;
        
        private object[] items4Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numerKW", typeof(NumerKWTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute("dzialIO", typeof(DzialIOTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIOPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialISp", typeof(DzialISpTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialISpPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialII", typeof(DzialIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIII", typeof(DzialIIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIIPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items3 {
            get {
                return this.items3Field;
            }
            set {
                this.items3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVRodzajWpisuNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items4 {
            get {
                return this.items4Field;
            }
            set {
                this.items4Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class DzialIOTyp {
        
        private string trescZadaniaField;
        
        private object[] itemsField;
        
        private object[] items1Field;
        
        private object[] items2Field;
        
        private object[] items3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania {
            get {
                return this.trescZadaniaField;
            }
            set {
                this.trescZadaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaDzialekPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("polozenieDzialki", typeof(PolozenieDzialkiTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaBudynkowPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("polozenieBudynku", typeof(PolozenieBudynkuDoWpisuTypDzialka0), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozeniaUrzadzenPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("polozenieUrzadzenia", typeof(PolozenieUrzadzeniaTypDzialka0), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("polozenieLokalu", typeof(PolozenieLokaluTypNieruchomosc), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("polozenieLokaluPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items3 {
            get {
                return this.items3Field;
            }
            set {
                this.items3Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class DzialISpTyp {
        
        private string trescZadaniaField;
        
        private int lpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania {
            get {
                return this.trescZadaniaField;
            }
            set {
                this.trescZadaniaField = value;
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
    public partial class DzialIITyp {
        
        private string trescZadaniaField;
        
        private object[] itemsField;
        
        private object[] items1Field;
        
        private object[] items2Field;
        
        private object[] items3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania {
            get {
                return this.trescZadaniaField;
            }
            set {
                this.trescZadaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlasciciel", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicielePosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("uzytkownicyWieczysciPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("uzytkownikWieczysty", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("uprawnieniPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("uprawniony", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlascicielWyodrebnionegoLokalu", typeof(WlascicielWyodrebnionegoLokaluTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wlascicieleWyodrebnionychLokaliPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items3 {
            get {
                return this.items3Field;
            }
            set {
                this.items3Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class DzialIIITyp {
        
        private string trescZadaniaField;
        
        private DaneOsobowePodmiotuUprawnionegoTyp[] daneOsobPodmiotuUprawnionegoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania {
            get {
                return this.trescZadaniaField;
            }
            set {
                this.trescZadaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneOsobPodmiotuUprawnionego", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneOsobowePodmiotuUprawnionegoTyp[] daneOsobPodmiotuUprawnionego {
            get {
                return this.daneOsobPodmiotuUprawnionegoField;
            }
            set {
                this.daneOsobPodmiotuUprawnionegoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class DzialIVTyp {
        
        private string trescZadaniaField;
        
        private DaneWierzycielaTyp[] daneWierzycieliField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania {
            get {
                return this.trescZadaniaField;
            }
            set {
                this.trescZadaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneWierzycieli", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneWierzycielaTyp[] daneWierzycieli {
            get {
                return this.daneWierzycieliField;
            }
            set {
                this.daneWierzycieliField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class DzialIVTypProsty {
        
        private string trescZadaniaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania {
            get {
                return this.trescZadaniaField;
            }
            set {
                this.trescZadaniaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class DzialIVRozszerzonyNotariuszaTyp {
        
        private string trescZadaniaField;
        
        private DaneHipotekiTyp daneHipotekiField;
        
        private DaneWierzycielaTyp[] daneWierzycieliField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trescZadania {
            get {
                return this.trescZadaniaField;
            }
            set {
                this.trescZadaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneHipotekiTyp daneHipoteki {
            get {
                return this.daneHipotekiField;
            }
            set {
                this.daneHipotekiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneWierzycieli", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneWierzycielaTyp[] daneWierzycieli {
            get {
                return this.daneWierzycieliField;
            }
            set {
                this.daneWierzycieliField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class DzialIVRodzajWpisuNotariuszaTyp {
        
        private int liczbaPorzadkowaField;
        
        private object[] itemsField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("daneWierzyciela", typeof(DaneWierzycielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVProsty", typeof(DzialIVTypProsty), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVRozszerzony", typeof(DzialIVRozszerzonyNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("trescZadania", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class DaneHipotekiTyp {
        
        private string rodzajHipotekiField;
        
        private decimal sumaField;
        
        private string walutaField;
        
        private string[] udzialField;
        
        private string[] hipotekaNaWierzytelnosciHipotecznejField;
        
        private NumerKWTypPodstawowy[] ksiegaWspolobciazonaField;
        
        private string[] pierwszenstwoField;
        
        private string hipotekaLubRoszczenieUprawnioneZpierwszenstwaField;
        
        private string numerHipotekiRzhlzField;
        
        private string inneInformacjeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajHipoteki {
            get {
                return this.rodzajHipotekiField;
            }
            set {
                this.rodzajHipotekiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal suma {
            get {
                return this.sumaField;
            }
            set {
                this.sumaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string waluta {
            get {
                return this.walutaField;
            }
            set {
                this.walutaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("udzial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] udzial {
            get {
                return this.udzialField;
            }
            set {
                this.udzialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hipotekaNaWierzytelnosciHipotecznej", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] hipotekaNaWierzytelnosciHipotecznej {
            get {
                return this.hipotekaNaWierzytelnosciHipotecznejField;
            }
            set {
                this.hipotekaNaWierzytelnosciHipotecznejField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ksiegaWspolobciazona", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NumerKWTypPodstawowy[] ksiegaWspolobciazona {
            get {
                return this.ksiegaWspolobciazonaField;
            }
            set {
                this.ksiegaWspolobciazonaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pierwszenstwo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] pierwszenstwo {
            get {
                return this.pierwszenstwoField;
            }
            set {
                this.pierwszenstwoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hipotekaLubRoszczenieUprawnioneZpierwszenstwa {
            get {
                return this.hipotekaLubRoszczenieUprawnioneZpierwszenstwaField;
            }
            set {
                this.hipotekaLubRoszczenieUprawnioneZpierwszenstwaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerHipotekiRzhlz {
            get {
                return this.numerHipotekiRzhlzField;
            }
            set {
                this.numerHipotekiRzhlzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inneInformacje {
            get {
                return this.inneInformacjeField;
            }
            set {
                this.inneInformacjeField = value;
            }
        }
    }