namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTCashBenefitReturn", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processEBTCashBenefitReturnRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.EBTInfo ebtinfo;

        public processEBTCashBenefitReturnRequest() {
        }

        public processEBTCashBenefitReturnRequest(CYVANO.Eft.WorldPay.WorldPayService.EBTInfo ebtinfo) {
            this.ebtinfo = ebtinfo;
        }
    }
}
