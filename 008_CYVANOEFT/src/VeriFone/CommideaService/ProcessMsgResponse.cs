namespace CYVANO.Eft.VeriFone.CommideaService {
    
    /// <summary>
    /// The wrapped answer of ProcessMsg.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ProcessMsgResponse {
        
        public CYVANO.Eft.VeriFone.CommideaService.Message ProcessMsgResult;
    }
}
