namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processDebitPinlessCreditResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processDebitPinlessCreditResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processDebitPinlessCreditReturn;

        public processDebitPinlessCreditResponse() {
        }

        public processDebitPinlessCreditResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processDebitPinlessCreditReturn) {
            this.processDebitPinlessCreditReturn = processDebitPinlessCreditReturn;
        }
    }
}
