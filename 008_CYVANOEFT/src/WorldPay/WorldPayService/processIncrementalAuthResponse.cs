namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processIncrementalAuthResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processIncrementalAuthResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processIncrementalAuthReturn;

        public processIncrementalAuthResponse() {
        }

        public processIncrementalAuthResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processIncrementalAuthReturn) {
            this.processIncrementalAuthReturn = processIncrementalAuthReturn;
        }
    }
}
