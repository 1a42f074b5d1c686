namespace CYVANO.Eft.Mercury.MercuryServic {
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AcknowledgePaymentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AcknowledgePaymentResponse", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.AcknowledgePaymentResponseBody Body;
        
        public AcknowledgePaymentResponse() {
        }
        
        public AcknowledgePaymentResponse(CYVANO.Eft.Mercury.MercuryServic.AcknowledgePaymentResponseBody Body) {
            this.Body = Body;
        }
    }
}
