namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processTransRetrieveResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processTransRetrieveResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processTransRetrieveReturn;

        public processTransRetrieveResponse() {
        }

        public processTransRetrieveResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processTransRetrieveReturn) {
            this.processTransRetrieveReturn = processTransRetrieveReturn;
        }
    }
}
