namespace NordeZa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class WniosekPostepowaniaWieczystoksiegowegoTypDane {
        
        private string daneFormField;
        
        private byte[] daneBinaryField;
        
        /// <remarks/>
        public string daneForm {
            get {
                return this.daneFormField;
            }
            set {
                this.daneFormField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] daneBinary {
            get {
                return this.daneBinaryField;
            }
            set {
                this.daneBinaryField = value;
            }
        }
    }
}
