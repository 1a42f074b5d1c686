namespace CYVANO.Eft.VeriFone.CommideaService {
    
    /// <summary>
    /// Who sends a gateway message: system id, GUID and passcode, the attempt number and the
    /// processing database named by the gateway's reply.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.commidea.webservices.com")]
    public partial class ClientHeader {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal SystemID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SystemGUID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Passcode { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int SendAttempt { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ProcessingDB { get; set; }
    }
}
