namespace MisaRen.KeyGenerator {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Client of the key generator web service; its address is the setting MisaRen_KeyGenerator_KeyGenerator
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="KeyGeneratorSoap", Namespace="http://www.vendor.example/Servies/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactEmailDB))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactPhoneDB))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactAddressDB))]
    public class KeyGenerator : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private Auth authValueField;
        
        public KeyGenerator() {
            this.Url = global::MisaRen.Properties.Settings.Default.MisaRen_KeyGenerator_KeyGenerator;
        }
        
        public Auth AuthValue {
            get {
                return this.authValueField;
            }
            set {
                this.authValueField = value;
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/Servies/ValidateClientRequest", RequestNamespace="http://www.vendor.example/Servies/", ResponseNamespace="http://www.vendor.example/Servies/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BOClientResponse ValidateClientRequest(string CreditKey, long SoftwareId, string SoftwareKey, string ProductNm, string Version) {
            object[] results = this.Invoke("ValidateClientRequest", new object[] {
                        CreditKey,
                        SoftwareId,
                        SoftwareKey,
                        ProductNm,
                        Version});
            return ((BOClientResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/Servies/GenerateKeyFill", RequestNamespace="http://www.vendor.example/Servies/", ResponseNamespace="http://www.vendor.example/Servies/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BOClientResponse GenerateKeyFill(BOClientResponse ObjClient) {
            object[] results = this.Invoke("GenerateKeyFill", new object[] {
                        ObjClient});
            return ((BOClientResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/Servies/CreateStore", RequestNamespace="http://www.vendor.example/Servies/", ResponseNamespace="http://www.vendor.example/Servies/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Company CreateStore(Company BOObjCompany, object[] Emails, object[] Addrs, object[] Phones) {
            object[] results = this.Invoke("CreateStore", new object[] {
                        BOObjCompany,
                        Emails,
                        Addrs,
                        Phones});
            return ((Company)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/Servies/GetSynchonise", RequestNamespace="http://www.vendor.example/Servies/", ResponseNamespace="http://www.vendor.example/Servies/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Synchro GetSynchonise(Synchro SyncRequest) {
            object[] results = this.Invoke("GetSynchonise", new object[] {
                        SyncRequest});
            return ((Synchro)(results[0]));
        }
    }
}
