namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processExtACHProfileAddResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processExtACHProfileAddResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessProfileResult processExtACHProfileAddReturn;

        public processExtACHProfileAddResponse() {
        }

        public processExtACHProfileAddResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessProfileResult processExtACHProfileAddReturn) {
            this.processExtACHProfileAddReturn = processExtACHProfileAddReturn;
        }
    }
}
