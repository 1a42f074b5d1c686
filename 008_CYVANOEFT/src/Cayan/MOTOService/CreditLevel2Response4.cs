namespace CYVANO.Eft.Cayan.MOTOService {
    
    /// <summary>
    /// Merchantware v4 result; no caller in this program reads its members.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public partial class CreditLevel2Response4 {
    }
}
