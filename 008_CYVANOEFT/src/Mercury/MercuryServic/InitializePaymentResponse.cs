namespace CYVANO.Eft.Mercury.MercuryServic {
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitializePaymentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InitializePaymentResponse", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.InitializePaymentResponseBody Body;
        
        public InitializePaymentResponse() {
        }
        
        public InitializePaymentResponse(CYVANO.Eft.Mercury.MercuryServic.InitializePaymentResponseBody Body) {
            this.Body = Body;
        }
    }
}
