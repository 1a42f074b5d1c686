namespace CYVANO.Eft.Mercury.MercuryServic {
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitializePaymentResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.InitPaymentResponse InitializePaymentResult;
        
        public InitializePaymentResponseBody() {
        }
        
        public InitializePaymentResponseBody(CYVANO.Eft.Mercury.MercuryServic.InitPaymentResponse InitializePaymentResult) {
            this.InitializePaymentResult = InitializePaymentResult;
        }
    }
}
