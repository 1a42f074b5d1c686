namespace CYVANO.Eft.Cayan.CayanService
{
    /// <summary>
    /// Message of the transport service's CreateTransaction; no caller in this program fills or
    /// reads it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateTransactionResponse", WrapperNamespace = "http://transport.merchantware.net/v4/", IsWrapped = true)]
    public partial class CreateTransactionResponse
    {
    }
}
