using System;
using System.Xml.Serialization;

namespace CYVANO.Eft.Synergy.ServiceProxy
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    public enum GiftLoadType
    {
        LoadRedeemFirst,

        LoadToAmount,

        JustLoad,
    }
}
