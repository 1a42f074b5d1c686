namespace CYVANO.Eft.Cayan.CayanService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "EntryMode", Namespace = "http://transport.merchantware.net/v4/")]
    public enum EntryMode
    {
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Keyed,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Swiped,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeyedSwiped,
    }
}
