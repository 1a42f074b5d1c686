namespace CYVANO.Eft.VeriFone.CommideaService {
    
    /// <summary>
    /// The Commidea (Vanguard) XML gateway: one operation that takes a message and answers with one.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.commidea.webservices.com", ConfigurationName="CommideaService.CommideaGatewaySoap")]
    public interface CommideaGatewaySoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.commidea.webservices.com/ProcessMsg", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ProcessMsgResult")]
        CYVANO.Eft.VeriFone.CommideaService.Message ProcessMsg(CYVANO.Eft.VeriFone.CommideaService.Message Message);
    }
}
