namespace CYVANO.Eft.Mercury.MercuryServic {
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VerifyPaymentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyPayment", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.VerifyPaymentRequestBody Body;
        
        public VerifyPaymentRequest() {
        }
        
        public VerifyPaymentRequest(CYVANO.Eft.Mercury.MercuryServic.VerifyPaymentRequestBody Body) {
            this.Body = Body;
        }
    }
}
