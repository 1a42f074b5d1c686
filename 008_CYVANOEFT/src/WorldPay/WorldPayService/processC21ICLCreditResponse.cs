namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processC21ICLCreditResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processC21ICLCreditResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processC21ICLCreditReturn;

        public processC21ICLCreditResponse() {
        }

        public processC21ICLCreditResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processC21ICLCreditReturn) {
            this.processC21ICLCreditReturn = processC21ICLCreditReturn;
        }
    }
}
