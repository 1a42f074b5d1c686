namespace MisaRen.KeyGenerator {
    
    
    /// <summary>
    ///SOAP header carrying the access token of the key generator web service
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Servies/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/Servies/", IsNullable=false)]
    public class Auth : System.Web.Services.Protocols.SoapHeader {
        
        private string webServiceAccessTokenField;
        
        public string WebServiceAccessToken {
            get {
                return this.webServiceAccessTokenField;
            }
            set {
                this.webServiceAccessTokenField = value;
            }
        }
    }
}
