namespace CYVANO.Eft.Mercury.MercuryServic {
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UploadCSSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadCSSResponse", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.UploadCSSResponseBody Body;
        
        public UploadCSSResponse() {
        }
        
        public UploadCSSResponse(CYVANO.Eft.Mercury.MercuryServic.UploadCSSResponseBody Body) {
            this.Body = Body;
        }
    }
}
