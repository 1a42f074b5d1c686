namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processRecurCancel", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processRecurCancelRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.RecurringInfo recurringinfo;

        public processRecurCancelRequest() {
        }

        public processRecurCancelRequest(CYVANO.Eft.WorldPay.WorldPayService.RecurringInfo recurringinfo) {
            this.recurringinfo = recurringinfo;
        }
    }
}
