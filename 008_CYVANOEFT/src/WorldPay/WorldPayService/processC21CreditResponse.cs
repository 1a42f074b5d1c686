namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processC21CreditResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processC21CreditResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processC21CreditReturn;

        public processC21CreditResponse() {
        }

        public processC21CreditResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processC21CreditReturn) {
            this.processC21CreditReturn = processC21CreditReturn;
        }
    }
}
