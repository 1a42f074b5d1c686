namespace CYVANO.Eft.VeriFone.CommideaService {
    
    /// <summary>
    /// One gateway message: the client header, the message type (TXN, CNF, ERROR...) and its XML.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.commidea.webservices.com")]
    public partial class Message {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CYVANO.Eft.VeriFone.CommideaService.ClientHeader ClientHeader { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MsgType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MsgData { get; set; }
    }
}
