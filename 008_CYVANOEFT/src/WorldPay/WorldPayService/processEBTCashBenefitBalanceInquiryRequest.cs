namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTCashBenefitBalanceInquiry", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processEBTCashBenefitBalanceInquiryRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.EBTInfo ebtinfo;

        public processEBTCashBenefitBalanceInquiryRequest() {
        }

        public processEBTCashBenefitBalanceInquiryRequest(CYVANO.Eft.WorldPay.WorldPayService.EBTInfo ebtinfo) {
            this.ebtinfo = ebtinfo;
        }
    }
}
