namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processACHSale", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processACHSaleRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ACHInfo ckinfo;

        public processACHSaleRequest() {
        }

        public processACHSaleRequest(CYVANO.Eft.WorldPay.WorldPayService.ACHInfo ckinfo) {
            this.ckinfo = ckinfo;
        }
    }
}
