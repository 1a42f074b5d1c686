namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processRecurRetrieve", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processRecurRetrieveRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.RecurRetrieve miscprocess;

        public processRecurRetrieveRequest() {
        }

        public processRecurRetrieveRequest(CYVANO.Eft.WorldPay.WorldPayService.RecurRetrieve miscprocess) {
            this.miscprocess = miscprocess;
        }
    }
}
