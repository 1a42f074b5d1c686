namespace CYVANO.Eft.Cayan.MOTOService {
    
    /// <summary>
    /// Merchantware v4 credit result: the members CayanEft reads. Status and CardType carry the
    /// names of TranStatus and CardType.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public partial class CreditResponse4 {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Status { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Token { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AuthorizationCode { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Amount { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CardNumber { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CardType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ErrorMessage { get; set; }
    }
}
