namespace CYVANO.Eft.Mercury.MercuryServic {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.mercurypay.com/", ConfigurationName="TransactionServiceSoap")]
public interface TransactionServiceSoap {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditPreAuthToken", ReplyAction="*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditTransactionBase))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdminTransactionBase))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    CreditResponse CreditPreAuthToken(CreditPreAuthToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditPreAuthToken", ReplyAction="*")]
    System.Threading.Tasks.Task<CreditResponse> CreditPreAuthTokenAsync(CreditPreAuthToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditPreAuthCaptureToken", ReplyAction="*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditTransactionBase))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdminTransactionBase))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    CreditResponse CreditPreAuthCaptureToken(CreditPreAuthCaptureToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditPreAuthCaptureToken", ReplyAction="*")]
    System.Threading.Tasks.Task<CreditResponse> CreditPreAuthCaptureTokenAsync(CreditPreAuthCaptureToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditSaleToken", ReplyAction="*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditTransactionBase))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdminTransactionBase))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    CreditResponse CreditSaleToken(CreditSaleToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditSaleToken", ReplyAction="*")]
    System.Threading.Tasks.Task<CreditResponse> CreditSaleTokenAsync(CreditSaleToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditVoidSaleToken", ReplyAction="*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditTransactionBase))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdminTransactionBase))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    CreditResponse CreditVoidSaleToken(CreditVoidSaleToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditVoidSaleToken", ReplyAction="*")]
    System.Threading.Tasks.Task<CreditResponse> CreditVoidSaleTokenAsync(CreditVoidSaleToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditReturnToken", ReplyAction="*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditTransactionBase))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdminTransactionBase))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    CreditResponse CreditReturnToken(CreditReturnToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditReturnToken", ReplyAction="*")]
    System.Threading.Tasks.Task<CreditResponse> CreditReturnTokenAsync(CreditReturnToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditVoidReturnToken", ReplyAction="*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditTransactionBase))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdminTransactionBase))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    CreditResponse CreditVoidReturnToken(CreditVoidReturnToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditVoidReturnToken", ReplyAction="*")]
    System.Threading.Tasks.Task<CreditResponse> CreditVoidReturnTokenAsync(CreditVoidReturnToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditReversalToken", ReplyAction="*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditTransactionBase))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdminTransactionBase))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    CreditResponse CreditReversalToken(CreditReversalToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditReversalToken", ReplyAction="*")]
    System.Threading.Tasks.Task<CreditResponse> CreditReversalTokenAsync(CreditReversalToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditAdjustToken", ReplyAction="*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditTransactionBase))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdminTransactionBase))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    CreditResponse CreditAdjustToken(CreditAdjustToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/CreditAdjustToken", ReplyAction="*")]
    System.Threading.Tasks.Task<CreditResponse> CreditAdjustTokenAsync(CreditAdjustToken request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/BatchClear", ReplyAction="*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditTransactionBase))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdminTransactionBase))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    BatchClearResponse BatchClear(BatchClear request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/BatchClear", ReplyAction="*")]
    System.Threading.Tasks.Task<BatchClearResponse> BatchClearAsync(BatchClear request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/BatchClose", ReplyAction="*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditTransactionBase))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdminTransactionBase))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    BatchCloseResponse BatchClose(BatchClose request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/BatchClose", ReplyAction="*")]
    System.Threading.Tasks.Task<BatchCloseResponse> BatchCloseAsync(BatchClose request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/BatchSummary", ReplyAction="*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditTransactionBase))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdminTransactionBase))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    BatchSummaryResponse BatchSummary(BatchSummary request, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.mercurypay.com/BatchSummary", ReplyAction="*")]
    System.Threading.Tasks.Task<BatchSummaryResponse> BatchSummaryAsync(BatchSummary request, string password);
}

}
