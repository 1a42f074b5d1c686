namespace CYVANO.Eft.Synergy.ServiceProxy {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GiftLoadBonusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GiftLoadBonusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GiftLoadBonusResult;
        
        public GiftLoadBonusResponse() {
        }
        
        public GiftLoadBonusResponse(string GiftLoadBonusResult) {
            this.GiftLoadBonusResult = GiftLoadBonusResult;
        }
    }
}
