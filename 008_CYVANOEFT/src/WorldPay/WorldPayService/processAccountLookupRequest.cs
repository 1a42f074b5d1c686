namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processAccountLookup", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processAccountLookupRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.AccountLookup miscprocess;

        public processAccountLookupRequest() {
        }

        public processAccountLookupRequest(CYVANO.Eft.WorldPay.WorldPayService.AccountLookup miscprocess) {
            this.miscprocess = miscprocess;
        }
    }
}
