namespace CYVANO.Eft.Mercury.MercuryServic {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.mercurypay.com/", ConfigurationName="HCServiceSoap")]
public interface HCServiceSoap {
    
    // CODEGEN: Generating message contract since the operation InitializePayment is neither RPC nor document wrapped.
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/InitializePayment", ReplyAction="*")]
    InitializePaymentResponse InitializePayment(InitializePaymentRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/InitializePayment", ReplyAction="*")]
    System.Threading.Tasks.Task<InitializePaymentResponse> InitializePaymentAsync(InitializePaymentRequest request);
    
    // CODEGEN: Generating message contract since the operation VerifyPayment is neither RPC nor document wrapped.
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/VerifyPayment", ReplyAction="*")]
    VerifyPaymentResponse VerifyPayment(VerifyPaymentRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/VerifyPayment", ReplyAction="*")]
    System.Threading.Tasks.Task<VerifyPaymentResponse> VerifyPaymentAsync(VerifyPaymentRequest request);
    
    // CODEGEN: Generating message contract since the operation AcknowledgePayment is neither RPC nor document wrapped.
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/AcknowledgePayment", ReplyAction="*")]
    AcknowledgePaymentResponse AcknowledgePayment(AcknowledgePaymentRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/AcknowledgePayment", ReplyAction="*")]
    System.Threading.Tasks.Task<AcknowledgePaymentResponse> AcknowledgePaymentAsync(AcknowledgePaymentRequest request);
    
    // CODEGEN: Generating message contract since the operation InitializeCardInfo is neither RPC nor document wrapped.
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/InitializeCardInfo", ReplyAction="*")]
    InitializeCardInfoResponse InitializeCardInfo(InitializeCardInfoRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/InitializeCardInfo", ReplyAction="*")]
    System.Threading.Tasks.Task<InitializeCardInfoResponse> InitializeCardInfoAsync(InitializeCardInfoRequest request);
    
    // CODEGEN: Generating message contract since the operation VerifyCardInfo is neither RPC nor document wrapped.
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/VerifyCardInfo", ReplyAction="*")]
    VerifyCardInfoResponse VerifyCardInfo(VerifyCardInfoRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/VerifyCardInfo", ReplyAction="*")]
    System.Threading.Tasks.Task<VerifyCardInfoResponse> VerifyCardInfoAsync(VerifyCardInfoRequest request);
    
    // CODEGEN: Generating message contract since the operation AcknowledgeCardInfo is neither RPC nor document wrapped.
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/AcknowledgeCardInfo", ReplyAction="*")]
    AcknowledgeCardInfoResponse AcknowledgeCardInfo(AcknowledgeCardInfoRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/AcknowledgeCardInfo", ReplyAction="*")]
    System.Threading.Tasks.Task<AcknowledgeCardInfoResponse> AcknowledgeCardInfoAsync(AcknowledgeCardInfoRequest request);
    
    // CODEGEN: Generating message contract since the operation UploadCSS is neither RPC nor document wrapped.
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/UploadCSS", ReplyAction="*")]
    UploadCSSResponse UploadCSS(UploadCSSRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/UploadCSS", ReplyAction="*")]
    System.Threading.Tasks.Task<UploadCSSResponse> UploadCSSAsync(UploadCSSRequest request);
    
    // CODEGEN: Generating message contract since the operation DownloadCSS is neither RPC nor document wrapped.
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/DownloadCSS", ReplyAction="*")]
    DownloadCSSResponse DownloadCSS(DownloadCSSRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/DownloadCSS", ReplyAction="*")]
    System.Threading.Tasks.Task<DownloadCSSResponse> DownloadCSSAsync(DownloadCSSRequest request);
    
    // CODEGEN: Generating message contract since the operation RemoveCSS is neither RPC nor document wrapped.
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/RemoveCSS", ReplyAction="*")]
    RemoveCSSResponse RemoveCSS(RemoveCSSRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/RemoveCSS", ReplyAction="*")]
    System.Threading.Tasks.Task<RemoveCSSResponse> RemoveCSSAsync(RemoveCSSRequest request);
}

}
