namespace CYVANO.Eft.Mercury.MercuryServic {
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadCSSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadCSS", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.DownloadCSSRequestBody Body;
        
        public DownloadCSSRequest() {
        }
        
        public DownloadCSSRequest(CYVANO.Eft.Mercury.MercuryServic.DownloadCSSRequestBody Body) {
            this.Body = Body;
        }
    }
}
