namespace CYVANO.Eft.Mercury.MercuryServic {
    
    /// <summary>
    /// Answer of the token credit operations; no caller reads its members.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mercurypay.com/")]
    public partial class CreditResponse {
    }
}
