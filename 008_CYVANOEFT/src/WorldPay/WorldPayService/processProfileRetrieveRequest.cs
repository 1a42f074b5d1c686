namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processProfileRetrieve", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processProfileRetrieveRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProfileRetrieve miscprocess;

        public processProfileRetrieveRequest() {
        }

        public processProfileRetrieveRequest(CYVANO.Eft.WorldPay.WorldPayService.ProfileRetrieve miscprocess) {
            this.miscprocess = miscprocess;
        }
    }
}
