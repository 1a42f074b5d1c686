namespace CYVANO.Eft.VeriFone.CommideaService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CommideaGatewaySoapClient : System.ServiceModel.ClientBase<CYVANO.Eft.VeriFone.CommideaService.CommideaGatewaySoap>, CYVANO.Eft.VeriFone.CommideaService.CommideaGatewaySoap {
        
        public CommideaGatewaySoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CYVANO.Eft.VeriFone.CommideaService.Message ProcessMsg(CYVANO.Eft.VeriFone.CommideaService.Message Message) {
            return base.Channel.ProcessMsg(Message);
        }
    }
}
