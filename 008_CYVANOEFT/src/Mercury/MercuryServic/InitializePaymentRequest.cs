namespace CYVANO.Eft.Mercury.MercuryServic {
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitializePaymentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InitializePayment", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.InitializePaymentRequestBody Body;
        
        public InitializePaymentRequest() {
        }
        
        public InitializePaymentRequest(CYVANO.Eft.Mercury.MercuryServic.InitializePaymentRequestBody Body) {
            this.Body = Body;
        }
    }
}
