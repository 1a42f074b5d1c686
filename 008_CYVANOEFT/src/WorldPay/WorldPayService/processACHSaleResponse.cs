namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processACHSaleResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processACHSaleResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processACHSaleReturn;

        public processACHSaleResponse() {
        }

        public processACHSaleResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processACHSaleReturn) {
            this.processACHSaleReturn = processACHSaleReturn;
        }
    }
}
