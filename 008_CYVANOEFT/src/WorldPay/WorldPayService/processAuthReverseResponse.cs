namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processAuthReverseResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processAuthReverseResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processAuthReverseReturn;

        public processAuthReverseResponse() {
        }

        public processAuthReverseResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processAuthReverseReturn) {
            this.processAuthReverseReturn = processAuthReverseReturn;
        }
    }
}
