namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processACHVerification", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processACHVerificationRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ACHInfo ckinfo;

        public processACHVerificationRequest() {
        }

        public processACHVerificationRequest(CYVANO.Eft.WorldPay.WorldPayService.ACHInfo ckinfo) {
            this.ckinfo = ckinfo;
        }
    }
}
