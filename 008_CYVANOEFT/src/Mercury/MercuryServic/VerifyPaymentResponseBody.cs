namespace CYVANO.Eft.Mercury.MercuryServic {
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VerifyPaymentResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.PaymentInfoResponse VerifyPaymentResult;
        
        public VerifyPaymentResponseBody() {
        }
        
        public VerifyPaymentResponseBody(CYVANO.Eft.Mercury.MercuryServic.PaymentInfoResponse VerifyPaymentResult) {
            this.VerifyPaymentResult = VerifyPaymentResult;
        }
    }
}
