namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processC21ICLVoid", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processC21ICLVoidRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.VoidCreditC21 miscprocess;

        public processC21ICLVoidRequest() {
        }

        public processC21ICLVoidRequest(CYVANO.Eft.WorldPay.WorldPayService.VoidCreditC21 miscprocess) {
            this.miscprocess = miscprocess;
        }
    }
}
