namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processC21ICLSaleResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processC21ICLSaleResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processC21ICLSaleReturn;

        public processC21ICLSaleResponse() {
        }

        public processC21ICLSaleResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processC21ICLSaleReturn) {
            this.processC21ICLSaleReturn = processC21ICLSaleReturn;
        }
    }
}
