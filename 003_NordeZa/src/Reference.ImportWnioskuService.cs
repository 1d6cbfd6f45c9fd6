namespace NordeZa.ms {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ImportWnioskuServiceSoapBinding", Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class ImportWnioskuService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ImportWnioskuService() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ms.gov.pl/ekw/epw/2015/01/ImportujWniosek", RequestNamespace="http://ms.gov.pl/ekw/epw/2015/01", ResponseNamespace="http://ms.gov.pl/ekw/epw/2015/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wynik", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Wynik ImportujWniosek([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref string idWniosku, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] Wniosek wniosek, [System.Xml.Serialization.XmlElementAttribute("dokumentyElektroniczne", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] DokumentElektroniczny[] dokumentyElektroniczne) {
            object[] results = this.Invoke("ImportujWniosek", new object[] {
                        idWniosku,
                        wniosek,
                        dokumentyElektroniczne});
            idWniosku = ((string)(results[1]));
            return ((Wynik)(results[0]));
        }
    }
}
