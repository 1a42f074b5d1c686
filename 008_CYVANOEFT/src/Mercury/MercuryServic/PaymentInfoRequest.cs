namespace CYVANO.Eft.Mercury.MercuryServic {
    
    /// <summary>
    /// Hosted checkout data passed through the client as it is; this program reads none of its
    /// members, so only the unknown elements the service sends are kept.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentInfoRequest", Namespace="http://www.mercurypay.com/")]
    public partial class PaymentInfoRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
