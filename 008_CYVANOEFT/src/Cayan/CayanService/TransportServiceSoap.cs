namespace CYVANO.Eft.Cayan.CayanService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://transport.merchantware.net/v4/", ConfigurationName = "CayanService.TransportServiceSoap")]
    public interface TransportServiceSoap
    {

        // CODEGEN: Generating message contract since the operation CreateTransaction is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "http://transport.merchantware.net/v4/CreateTransaction", ReplyAction = "*")]
        CreateTransactionResponse CreateTransaction(CreateTransactionRequest request);
    }
}
