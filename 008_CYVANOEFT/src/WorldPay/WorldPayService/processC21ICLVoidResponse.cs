namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processC21ICLVoidResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processC21ICLVoidResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processC21ICLVoidReturn;

        public processC21ICLVoidResponse() {
        }

        public processC21ICLVoidResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processC21ICLVoidReturn) {
            this.processC21ICLVoidReturn = processC21ICLVoidReturn;
        }
    }
}
