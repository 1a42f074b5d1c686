namespace CYVANO.Eft.Mercury.MercuryServic {
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VerifyPaymentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyPaymentResponse", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.VerifyPaymentResponseBody Body;
        
        public VerifyPaymentResponse() {
        }
        
        public VerifyPaymentResponse(CYVANO.Eft.Mercury.MercuryServic.VerifyPaymentResponseBody Body) {
            this.Body = Body;
        }
    }
}
