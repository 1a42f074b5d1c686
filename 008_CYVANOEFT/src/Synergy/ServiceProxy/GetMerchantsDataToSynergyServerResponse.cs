namespace CYVANO.Eft.Synergy.ServiceProxy {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantsDataToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetMerchantsDataToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.XmlNode GetMerchantsDataToSynergyServerResult;
        
        public GetMerchantsDataToSynergyServerResponse() {
        }
        
        public GetMerchantsDataToSynergyServerResponse(System.Xml.XmlNode GetMerchantsDataToSynergyServerResult) {
            this.GetMerchantsDataToSynergyServerResult = GetMerchantsDataToSynergyServerResult;
        }
    }
}
