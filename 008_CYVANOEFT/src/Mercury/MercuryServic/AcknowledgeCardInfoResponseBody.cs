namespace CYVANO.Eft.Mercury.MercuryServic {
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AcknowledgeCardInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int AcknowledgeCardInfoResult;
        
        public AcknowledgeCardInfoResponseBody() {
        }
        
        public AcknowledgeCardInfoResponseBody(int AcknowledgeCardInfoResult) {
            this.AcknowledgeCardInfoResult = AcknowledgeCardInfoResult;
        }
    }
}
