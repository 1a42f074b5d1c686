namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processCCAuthenticationResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processCCAuthenticationResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processCCAuthenticationReturn;

        public processCCAuthenticationResponse() {
        }

        public processCCAuthenticationResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processCCAuthenticationReturn) {
            this.processCCAuthenticationReturn = processCCAuthenticationReturn;
        }
    }
}
