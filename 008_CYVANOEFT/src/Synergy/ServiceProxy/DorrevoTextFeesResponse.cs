namespace CYVANO.Eft.Synergy.ServiceProxy {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DorrevoTextFeesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DorrevoTextFeesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string DorrevoTextFeesResult;
        
        public DorrevoTextFeesResponse() {
        }
        
        public DorrevoTextFeesResponse(string DorrevoTextFeesResult) {
            this.DorrevoTextFeesResult = DorrevoTextFeesResult;
        }
    }
}
