namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processExtACHProfileAdd", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processExtACHProfileAddRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ACHInfo achinfo;

        public processExtACHProfileAddRequest() {
        }

        public processExtACHProfileAddRequest(CYVANO.Eft.WorldPay.WorldPayService.ACHInfo achinfo) {
            this.achinfo = achinfo;
        }
    }
}
