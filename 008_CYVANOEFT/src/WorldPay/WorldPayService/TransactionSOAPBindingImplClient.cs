namespace CYVANO.Eft.WorldPay.WorldPayService {
    #pragma warning disable 1591
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TransactionSOAPBindingImplClient : System.ServiceModel.ClientBase<TransactionSOAPBindingImpl>, TransactionSOAPBindingImpl {
        
        public TransactionSOAPBindingImplClient() {
        }
        
        public TransactionSOAPBindingImplClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TransactionSOAPBindingImplClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TransactionSOAPBindingImplClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TransactionSOAPBindingImplClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processCCSaleResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processCCSale(processCCSaleRequest request) {
            return base.Channel.processCCSale(request);
        }
        
        public ProcessResult processCCSale(CreditCardInfo ccinfo) {
            processCCSaleRequest inValue = new processCCSaleRequest();
            inValue.ccinfo = ccinfo;
            processCCSaleResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processCCSale(inValue);
            return retVal.processCCSaleReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processCCAuthResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processCCAuth(processCCAuthRequest request) {
            return base.Channel.processCCAuth(request);
        }
        
        public ProcessResult processCCAuth(CreditCardInfo ccinfo) {
            processCCAuthRequest inValue = new processCCAuthRequest();
            inValue.ccinfo = ccinfo;
            processCCAuthResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processCCAuth(inValue);
            return retVal.processCCAuthReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processCCVoidResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processCCVoid(processCCVoidRequest request) {
            return base.Channel.processCCVoid(request);
        }
        
        public ProcessResult processCCVoid(VoidCreditPost miscprocess) {
            processCCVoidRequest inValue = new processCCVoidRequest();
            inValue.miscprocess = miscprocess;
            processCCVoidResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processCCVoid(inValue);
            return retVal.processCCVoidReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processCCPostResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processCCPost(processCCPostRequest request) {
            return base.Channel.processCCPost(request);
        }
        
        public ProcessResult processCCPost(VoidCreditPost miscprocess) {
            processCCPostRequest inValue = new processCCPostRequest();
            inValue.miscprocess = miscprocess;
            processCCPostResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processCCPost(inValue);
            return retVal.processCCPostReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processACHSaleResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processACHSale(processACHSaleRequest request) {
            return base.Channel.processACHSale(request);
        }
        
        public ProcessResult processACHSale(ACHInfo ckinfo) {
            processACHSaleRequest inValue = new processACHSaleRequest();
            inValue.ckinfo = ckinfo;
            processACHSaleResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processACHSale(inValue);
            return retVal.processACHSaleReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processACHVerificationResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processACHVerification(processACHVerificationRequest request) {
            return base.Channel.processACHVerification(request);
        }
        
        public ProcessResult processACHVerification(ACHInfo ckinfo) {
            processACHVerificationRequest inValue = new processACHVerificationRequest();
            inValue.ckinfo = ckinfo;
            processACHVerificationResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processACHVerification(inValue);
            return retVal.processACHVerificationReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processC21SaleResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processC21Sale(processC21SaleRequest request) {
            return base.Channel.processC21Sale(request);
        }
        
        public ProcessResult processC21Sale(C21Info ckinfo) {
            processC21SaleRequest inValue = new processC21SaleRequest();
            inValue.ckinfo = ckinfo;
            processC21SaleResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processC21Sale(inValue);
            return retVal.processC21SaleReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processCCCreditResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processCCCredit(processCCCreditRequest request) {
            return base.Channel.processCCCredit(request);
        }
        
        public ProcessResult processCCCredit(CreditCardInfo ccinfo) {
            processCCCreditRequest inValue = new processCCCreditRequest();
            inValue.ccinfo = ccinfo;
            processCCCreditResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processCCCredit(inValue);
            return retVal.processCCCreditReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processACHCreditResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processACHCredit(processACHCreditRequest request) {
            return base.Channel.processACHCredit(request);
        }
        
        public ProcessResult processACHCredit(ACHInfo ckinfo) {
            processACHCreditRequest inValue = new processACHCreditRequest();
            inValue.ckinfo = ckinfo;
            processACHCreditResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processACHCredit(inValue);
            return retVal.processACHCreditReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processCreditResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processCredit(processCreditRequest request) {
            return base.Channel.processCredit(request);
        }
        
        public ProcessResult processCredit(VoidCreditPost miscprocess) {
            processCreditRequest inValue = new processCreditRequest();
            inValue.miscprocess = miscprocess;
            processCreditResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processCredit(inValue);
            return retVal.processCreditReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processDebitSaleResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processDebitSale(processDebitSaleRequest request) {
            return base.Channel.processDebitSale(request);
        }
        
        public ProcessResult processDebitSale(DebitInfo debitinfo) {
            processDebitSaleRequest inValue = new processDebitSaleRequest();
            inValue.debitinfo = debitinfo;
            processDebitSaleResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processDebitSale(inValue);
            return retVal.processDebitSaleReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processDebitReturnResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processDebitReturn(processDebitReturnRequest request) {
            return base.Channel.processDebitReturn(request);
        }
        
        public ProcessResult processDebitReturn(DebitReturn debitreturn) {
            processDebitReturnRequest inValue = new processDebitReturnRequest();
            inValue.debitreturn = debitreturn;
            processDebitReturnResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processDebitReturn(inValue);
            return retVal.processDebitReturnReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processCCProfileAddResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processCCProfileAdd(processCCProfileAddRequest request) {
            return base.Channel.processCCProfileAdd(request);
        }
        
        public ProcessProfileResult processCCProfileAdd(CreditCardInfo ccinfo) {
            processCCProfileAddRequest inValue = new processCCProfileAddRequest();
            inValue.ccinfo = ccinfo;
            processCCProfileAddResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processCCProfileAdd(inValue);
            return retVal.processCCProfileAddReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processCKProfileAddResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processCKProfileAdd(processCKProfileAddRequest request) {
            return base.Channel.processCKProfileAdd(request);
        }
        
        public ProcessProfileResult processCKProfileAdd(ACHInfo achinfo) {
            processCKProfileAddRequest inValue = new processCKProfileAddRequest();
            inValue.achinfo = achinfo;
            processCKProfileAddResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processCKProfileAdd(inValue);
            return retVal.processCKProfileAddReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processProfileRetrieveResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processProfileRetrieve(processProfileRetrieveRequest request) {
            return base.Channel.processProfileRetrieve(request);
        }
        
        public ProcessProfileResult processProfileRetrieve(ProfileRetrieve miscprocess) {
            processProfileRetrieveRequest inValue = new processProfileRetrieveRequest();
            inValue.miscprocess = miscprocess;
            processProfileRetrieveResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processProfileRetrieve(inValue);
            return retVal.processProfileRetrieveReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processProfileDeleteResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processProfileDelete(processProfileDeleteRequest request) {
            return base.Channel.processProfileDelete(request);
        }
        
        public ProcessProfileResult processProfileDelete(ProfileDelete miscprocess) {
            processProfileDeleteRequest inValue = new processProfileDeleteRequest();
            inValue.miscprocess = miscprocess;
            processProfileDeleteResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processProfileDelete(inValue);
            return retVal.processProfileDeleteReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processProfileSaleResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processProfileSale(processProfileSaleRequest request) {
            return base.Channel.processProfileSale(request);
        }
        
        public ProcessProfileResult processProfileSale(ProfileSale miscprocess) {
            processProfileSaleRequest inValue = new processProfileSaleRequest();
            inValue.miscprocess = miscprocess;
            processProfileSaleResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processProfileSale(inValue);
            return retVal.processProfileSaleReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processProfileUpdateResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processProfileUpdate(processProfileUpdateRequest request) {
            return base.Channel.processProfileUpdate(request);
        }
        
        public ProcessProfileResult processProfileUpdate(ProfileUpdate miscprocess) {
            processProfileUpdateRequest inValue = new processProfileUpdateRequest();
            inValue.miscprocess = miscprocess;
            processProfileUpdateResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processProfileUpdate(inValue);
            return retVal.processProfileUpdateReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processProfileCreditResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processProfileCredit(processProfileCreditRequest request) {
            return base.Channel.processProfileCredit(request);
        }
        
        public ProcessProfileResult processProfileCredit(ProfileCredit miscprocess) {
            processProfileCreditRequest inValue = new processProfileCreditRequest();
            inValue.miscprocess = miscprocess;
            processProfileCreditResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processProfileCredit(inValue);
            return retVal.processProfileCreditReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processC21VoidResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processC21Void(processC21VoidRequest request) {
            return base.Channel.processC21Void(request);
        }
        
        public ProcessResult processC21Void(VoidCreditC21 miscprocess) {
            processC21VoidRequest inValue = new processC21VoidRequest();
            inValue.miscprocess = miscprocess;
            processC21VoidResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processC21Void(inValue);
            return retVal.processC21VoidReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processC21CreditResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processC21Credit(processC21CreditRequest request) {
            return base.Channel.processC21Credit(request);
        }
        
        public ProcessResult processC21Credit(VoidCreditC21 miscprocess) {
            processC21CreditRequest inValue = new processC21CreditRequest();
            inValue.miscprocess = miscprocess;
            processC21CreditResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processC21Credit(inValue);
            return retVal.processC21CreditReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processExtACHVoidResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processExtACHVoid(processExtACHVoidRequest request) {
            return base.Channel.processExtACHVoid(request);
        }
        
        public ProcessResult processExtACHVoid(VoidCreditPost miscprocess) {
            processExtACHVoidRequest inValue = new processExtACHVoidRequest();
            inValue.miscprocess = miscprocess;
            processExtACHVoidResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processExtACHVoid(inValue);
            return retVal.processExtACHVoidReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processExtACHCreditResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processExtACHCredit(processExtACHCreditRequest request) {
            return base.Channel.processExtACHCredit(request);
        }
        
        public ProcessResult processExtACHCredit(VoidCreditPost miscprocess) {
            processExtACHCreditRequest inValue = new processExtACHCreditRequest();
            inValue.miscprocess = miscprocess;
            processExtACHCreditResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processExtACHCredit(inValue);
            return retVal.processExtACHCreditReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processExtACHSaleResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processExtACHSale(processExtACHSaleRequest request) {
            return base.Channel.processExtACHSale(request);
        }
        
        public ProcessResult processExtACHSale(ACHInfo ckinfo) {
            processExtACHSaleRequest inValue = new processExtACHSaleRequest();
            inValue.ckinfo = ckinfo;
            processExtACHSaleResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processExtACHSale(inValue);
            return retVal.processExtACHSaleReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processExtACHConsumerDisbursementResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processExtACHConsumerDisbursement(processExtACHConsumerDisbursementRequest request) {
            return base.Channel.processExtACHConsumerDisbursement(request);
        }
        
        public ProcessResult processExtACHConsumerDisbursement(ACHInfo ckinfo) {
            processExtACHConsumerDisbursementRequest inValue = new processExtACHConsumerDisbursementRequest();
            inValue.ckinfo = ckinfo;
            processExtACHConsumerDisbursementResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processExtACHConsumerDisbursement(inValue);
            return retVal.processExtACHConsumerDisbursementReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processTransRetrieveResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processTransRetrieve(processTransRetrieveRequest request) {
            return base.Channel.processTransRetrieve(request);
        }
        
        public ProcessResult processTransRetrieve(TransRetrieve miscprocess) {
            processTransRetrieveRequest inValue = new processTransRetrieveRequest();
            inValue.miscprocess = miscprocess;
            processTransRetrieveResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processTransRetrieve(inValue);
            return retVal.processTransRetrieveReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processRecurRetrieveResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processRecurRetrieve(processRecurRetrieveRequest request) {
            return base.Channel.processRecurRetrieve(request);
        }
        
        public ProcessRecurRetrieveResult processRecurRetrieve(RecurRetrieve miscprocess) {
            processRecurRetrieveRequest inValue = new processRecurRetrieveRequest();
            inValue.miscprocess = miscprocess;
            processRecurRetrieveResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processRecurRetrieve(inValue);
            return retVal.processRecurRetrieveReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processC21ICLSaleResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processC21ICLSale(processC21ICLSaleRequest request) {
            return base.Channel.processC21ICLSale(request);
        }
        
        public ProcessResult processC21ICLSale(C21Info ckinfo) {
            processC21ICLSaleRequest inValue = new processC21ICLSaleRequest();
            inValue.ckinfo = ckinfo;
            processC21ICLSaleResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processC21ICLSale(inValue);
            return retVal.processC21ICLSaleReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processC21ICLVoidResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processC21ICLVoid(processC21ICLVoidRequest request) {
            return base.Channel.processC21ICLVoid(request);
        }
        
        public ProcessResult processC21ICLVoid(VoidCreditC21 miscprocess) {
            processC21ICLVoidRequest inValue = new processC21ICLVoidRequest();
            inValue.miscprocess = miscprocess;
            processC21ICLVoidResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processC21ICLVoid(inValue);
            return retVal.processC21ICLVoidReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processC21ICLCreditResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processC21ICLCredit(processC21ICLCreditRequest request) {
            return base.Channel.processC21ICLCredit(request);
        }
        
        public ProcessResult processC21ICLCredit(VoidCreditC21 miscprocess) {
            processC21ICLCreditRequest inValue = new processC21ICLCreditRequest();
            inValue.miscprocess = miscprocess;
            processC21ICLCreditResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processC21ICLCredit(inValue);
            return retVal.processC21ICLCreditReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processCCAuthenticationResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processCCAuthentication(processCCAuthenticationRequest request) {
            return base.Channel.processCCAuthentication(request);
        }
        
        public ProcessResult processCCAuthentication(CreditCardInfo ccinfo) {
            processCCAuthenticationRequest inValue = new processCCAuthenticationRequest();
            inValue.ccinfo = ccinfo;
            processCCAuthenticationResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processCCAuthentication(inValue);
            return retVal.processCCAuthenticationReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processCCSalesResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processCCSales(processCCSalesRequest request) {
            return base.Channel.processCCSales(request);
        }
        
        public ProcessResults processCCSales(CreditCardInfo ccinfo) {
            processCCSalesRequest inValue = new processCCSalesRequest();
            inValue.ccinfo = ccinfo;
            processCCSalesResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processCCSales(inValue);
            return retVal.processCCSalesReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processCCAuthsResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processCCAuths(processCCAuthsRequest request) {
            return base.Channel.processCCAuths(request);
        }
        
        public ProcessResults processCCAuths(CreditCardInfo ccinfo) {
            processCCAuthsRequest inValue = new processCCAuthsRequest();
            inValue.ccinfo = ccinfo;
            processCCAuthsResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processCCAuths(inValue);
            return retVal.processCCAuthsReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processCCCreditsResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processCCCredits(processCCCreditsRequest request) {
            return base.Channel.processCCCredits(request);
        }
        
        public ProcessResults processCCCredits(CreditCardInfo ccinfo) {
            processCCCreditsRequest inValue = new processCCCreditsRequest();
            inValue.ccinfo = ccinfo;
            processCCCreditsResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processCCCredits(inValue);
            return retVal.processCCCreditsReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processDebitSalesResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processDebitSales(processDebitSalesRequest request) {
            return base.Channel.processDebitSales(request);
        }
        
        public ProcessResults processDebitSales(DebitInfo debitinfo) {
            processDebitSalesRequest inValue = new processDebitSalesRequest();
            inValue.debitinfo = debitinfo;
            processDebitSalesResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processDebitSales(inValue);
            return retVal.processDebitSalesReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processDebitReturnsResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processDebitReturns(processDebitReturnsRequest request) {
            return base.Channel.processDebitReturns(request);
        }
        
        public ProcessResults processDebitReturns(DebitReturn debitreturn) {
            processDebitReturnsRequest inValue = new processDebitReturnsRequest();
            inValue.debitreturn = debitreturn;
            processDebitReturnsResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processDebitReturns(inValue);
            return retVal.processDebitReturnsReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processDebitAuthResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processDebitAuth(processDebitAuthRequest request) {
            return base.Channel.processDebitAuth(request);
        }
        
        public ProcessResult processDebitAuth(DebitInfo debitinfo) {
            processDebitAuthRequest inValue = new processDebitAuthRequest();
            inValue.debitinfo = debitinfo;
            processDebitAuthResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processDebitAuth(inValue);
            return retVal.processDebitAuthReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processDebitVoidResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processDebitVoid(processDebitVoidRequest request) {
            return base.Channel.processDebitVoid(request);
        }
        
        public ProcessResult processDebitVoid(DebitReturn debitvoid) {
            processDebitVoidRequest inValue = new processDebitVoidRequest();
            inValue.debitvoid = debitvoid;
            processDebitVoidResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processDebitVoid(inValue);
            return retVal.processDebitVoidReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processDebitPostResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processDebitPost(processDebitPostRequest request) {
            return base.Channel.processDebitPost(request);
        }
        
        public ProcessResult processDebitPost(DebitReturn debitpost) {
            processDebitPostRequest inValue = new processDebitPostRequest();
            inValue.debitpost = debitpost;
            processDebitPostResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processDebitPost(inValue);
            return retVal.processDebitPostReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processVoidResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processVoid(processVoidRequest request) {
            return base.Channel.processVoid(request);
        }
        
        public ProcessResult processVoid(VoidCreditPost miscprocess) {
            processVoidRequest inValue = new processVoidRequest();
            inValue.miscprocess = miscprocess;
            processVoidResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processVoid(inValue);
            return retVal.processVoidReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processDebitPinlessResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processDebitPinless(processDebitPinlessRequest request) {
            return base.Channel.processDebitPinless(request);
        }
        
        public ProcessResult processDebitPinless(CreditCardInfo ccinfo) {
            processDebitPinlessRequest inValue = new processDebitPinlessRequest();
            inValue.ccinfo = ccinfo;
            processDebitPinlessResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processDebitPinless(inValue);
            return retVal.processDebitPinlessReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processAccountLookupResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processAccountLookup(processAccountLookupRequest request) {
            return base.Channel.processAccountLookup(request);
        }
        
        public ProcessAccountLookupResult processAccountLookup(AccountLookup miscprocess) {
            processAccountLookupRequest inValue = new processAccountLookupRequest();
            inValue.miscprocess = miscprocess;
            processAccountLookupResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processAccountLookup(inValue);
            return retVal.processAccountLookupReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processAuthReverseResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processAuthReverse(processAuthReverseRequest request) {
            return base.Channel.processAuthReverse(request);
        }
        
        public ProcessResult processAuthReverse(VoidCreditPost miscprocess) {
            processAuthReverseRequest inValue = new processAuthReverseRequest();
            inValue.miscprocess = miscprocess;
            processAuthReverseResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processAuthReverse(inValue);
            return retVal.processAuthReverseReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processIncrementalAuthResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processIncrementalAuth(processIncrementalAuthRequest request) {
            return base.Channel.processIncrementalAuth(request);
        }
        
        public ProcessResult processIncrementalAuth(VoidCreditPost miscprocess) {
            processIncrementalAuthRequest inValue = new processIncrementalAuthRequest();
            inValue.miscprocess = miscprocess;
            processIncrementalAuthResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processIncrementalAuth(inValue);
            return retVal.processIncrementalAuthReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processExtACHProfileAddResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processExtACHProfileAdd(processExtACHProfileAddRequest request) {
            return base.Channel.processExtACHProfileAdd(request);
        }
        
        public ProcessProfileResult processExtACHProfileAdd(ACHInfo achinfo) {
            processExtACHProfileAddRequest inValue = new processExtACHProfileAddRequest();
            inValue.achinfo = achinfo;
            processExtACHProfileAddResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processExtACHProfileAdd(inValue);
            return retVal.processExtACHProfileAddReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processDebitPinlessCreditResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processDebitPinlessCredit(processDebitPinlessCreditRequest request) {
            return base.Channel.processDebitPinlessCredit(request);
        }
        
        public ProcessResult processDebitPinlessCredit(VoidCreditPost miscprocess) {
            processDebitPinlessCreditRequest inValue = new processDebitPinlessCreditRequest();
            inValue.miscprocess = miscprocess;
            processDebitPinlessCreditResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processDebitPinlessCredit(inValue);
            return retVal.processDebitPinlessCreditReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processSVSaleResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processSVSale(processSVSaleRequest request) {
            return base.Channel.processSVSale(request);
        }
        
        public ProcessResult processSVSale(CreditCardInfo ccinfo) {
            processSVSaleRequest inValue = new processSVSaleRequest();
            inValue.ccinfo = ccinfo;
            processSVSaleResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processSVSale(inValue);
            return retVal.processSVSaleReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processSVAddValueResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processSVAddValue(processSVAddValueRequest request) {
            return base.Channel.processSVAddValue(request);
        }
        
        public ProcessResult processSVAddValue(CreditCardInfo ccinfo) {
            processSVAddValueRequest inValue = new processSVAddValueRequest();
            inValue.ccinfo = ccinfo;
            processSVAddValueResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processSVAddValue(inValue);
            return retVal.processSVAddValueReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processSVIssueResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processSVIssue(processSVIssueRequest request) {
            return base.Channel.processSVIssue(request);
        }
        
        public ProcessResult processSVIssue(CreditCardInfo ccinfo) {
            processSVIssueRequest inValue = new processSVIssueRequest();
            inValue.ccinfo = ccinfo;
            processSVIssueResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processSVIssue(inValue);
            return retVal.processSVIssueReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processSVDeactivateResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processSVDeactivate(processSVDeactivateRequest request) {
            return base.Channel.processSVDeactivate(request);
        }
        
        public ProcessResult processSVDeactivate(CreditCardInfo ccinfo) {
            processSVDeactivateRequest inValue = new processSVDeactivateRequest();
            inValue.ccinfo = ccinfo;
            processSVDeactivateResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processSVDeactivate(inValue);
            return retVal.processSVDeactivateReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processSVBalanceInquiryResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processSVBalanceInquiry(processSVBalanceInquiryRequest request) {
            return base.Channel.processSVBalanceInquiry(request);
        }
        
        public ProcessResult processSVBalanceInquiry(CreditCardInfo ccinfo) {
            processSVBalanceInquiryRequest inValue = new processSVBalanceInquiryRequest();
            inValue.ccinfo = ccinfo;
            processSVBalanceInquiryResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processSVBalanceInquiry(inValue);
            return retVal.processSVBalanceInquiryReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processSVRefundResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processSVRefund(processSVRefundRequest request) {
            return base.Channel.processSVRefund(request);
        }
        
        public ProcessResult processSVRefund(VoidCreditPost miscprocess) {
            processSVRefundRequest inValue = new processSVRefundRequest();
            inValue.miscprocess = miscprocess;
            processSVRefundResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processSVRefund(inValue);
            return retVal.processSVRefundReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processEBTBalanceInquiryResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processEBTBalanceInquiry(processEBTBalanceInquiryRequest request) {
            return base.Channel.processEBTBalanceInquiry(request);
        }
        
        public ProcessResult processEBTBalanceInquiry(EBTInfo ebtinfo) {
            processEBTBalanceInquiryRequest inValue = new processEBTBalanceInquiryRequest();
            inValue.ebtinfo = ebtinfo;
            processEBTBalanceInquiryResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processEBTBalanceInquiry(inValue);
            return retVal.processEBTBalanceInquiryReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processEBTCashBenefitBalanceInquiryResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processEBTCashBenefitBalanceInquiry(processEBTCashBenefitBalanceInquiryRequest request) {
            return base.Channel.processEBTCashBenefitBalanceInquiry(request);
        }
        
        public ProcessResult processEBTCashBenefitBalanceInquiry(EBTInfo ebtinfo) {
            processEBTCashBenefitBalanceInquiryRequest inValue = new processEBTCashBenefitBalanceInquiryRequest();
            inValue.ebtinfo = ebtinfo;
            processEBTCashBenefitBalanceInquiryResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processEBTCashBenefitBalanceInquiry(inValue);
            return retVal.processEBTCashBenefitBalanceInquiryReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processEBTCashBenefitReturnResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processEBTCashBenefitReturn(processEBTCashBenefitReturnRequest request) {
            return base.Channel.processEBTCashBenefitReturn(request);
        }
        
        public ProcessResult processEBTCashBenefitReturn(EBTInfo ebtinfo) {
            processEBTCashBenefitReturnRequest inValue = new processEBTCashBenefitReturnRequest();
            inValue.ebtinfo = ebtinfo;
            processEBTCashBenefitReturnResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processEBTCashBenefitReturn(inValue);
            return retVal.processEBTCashBenefitReturnReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processEBTCashBenefitWithdrawalResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processEBTCashBenefitWithdrawal(processEBTCashBenefitWithdrawalRequest request) {
            return base.Channel.processEBTCashBenefitWithdrawal(request);
        }
        
        public ProcessResult processEBTCashBenefitWithdrawal(EBTInfo ebtinfo) {
            processEBTCashBenefitWithdrawalRequest inValue = new processEBTCashBenefitWithdrawalRequest();
            inValue.ebtinfo = ebtinfo;
            processEBTCashBenefitWithdrawalResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processEBTCashBenefitWithdrawal(inValue);
            return retVal.processEBTCashBenefitWithdrawalReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processEBTCashBenefitSaleResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processEBTCashBenefitSale(processEBTCashBenefitSaleRequest request) {
            return base.Channel.processEBTCashBenefitSale(request);
        }
        
        public ProcessResult processEBTCashBenefitSale(EBTInfo ebtinfo) {
            processEBTCashBenefitSaleRequest inValue = new processEBTCashBenefitSaleRequest();
            inValue.ebtinfo = ebtinfo;
            processEBTCashBenefitSaleResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processEBTCashBenefitSale(inValue);
            return retVal.processEBTCashBenefitSaleReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processEBTFoodStampVoucherSaleResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processEBTFoodStampVoucherSale(processEBTFoodStampVoucherSaleRequest request) {
            return base.Channel.processEBTFoodStampVoucherSale(request);
        }
        
        public ProcessResult processEBTFoodStampVoucherSale(EBTInfo ebtinfo) {
            processEBTFoodStampVoucherSaleRequest inValue = new processEBTFoodStampVoucherSaleRequest();
            inValue.ebtinfo = ebtinfo;
            processEBTFoodStampVoucherSaleResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processEBTFoodStampVoucherSale(inValue);
            return retVal.processEBTFoodStampVoucherSaleReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processEBTFoodStampReturnResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processEBTFoodStampReturn(processEBTFoodStampReturnRequest request) {
            return base.Channel.processEBTFoodStampReturn(request);
        }
        
        public ProcessResult processEBTFoodStampReturn(EBTInfo ebtinfo) {
            processEBTFoodStampReturnRequest inValue = new processEBTFoodStampReturnRequest();
            inValue.ebtinfo = ebtinfo;
            processEBTFoodStampReturnResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processEBTFoodStampReturn(inValue);
            return retVal.processEBTFoodStampReturnReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processEBTFoodStampSaleResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processEBTFoodStampSale(processEBTFoodStampSaleRequest request) {
            return base.Channel.processEBTFoodStampSale(request);
        }
        
        public ProcessResult processEBTFoodStampSale(EBTInfo ebtinfo) {
            processEBTFoodStampSaleRequest inValue = new processEBTFoodStampSaleRequest();
            inValue.ebtinfo = ebtinfo;
            processEBTFoodStampSaleResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processEBTFoodStampSale(inValue);
            return retVal.processEBTFoodStampSaleReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processEBTFoodStampBalanceInquiryResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processEBTFoodStampBalanceInquiry(processEBTFoodStampBalanceInquiryRequest request) {
            return base.Channel.processEBTFoodStampBalanceInquiry(request);
        }
        
        public ProcessResult processEBTFoodStampBalanceInquiry(EBTInfo ebtinfo) {
            processEBTFoodStampBalanceInquiryRequest inValue = new processEBTFoodStampBalanceInquiryRequest();
            inValue.ebtinfo = ebtinfo;
            processEBTFoodStampBalanceInquiryResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processEBTFoodStampBalanceInquiry(inValue);
            return retVal.processEBTFoodStampBalanceInquiryReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processEBTVoidResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processEBTVoid(processEBTVoidRequest request) {
            return base.Channel.processEBTVoid(request);
        }
        
        public ProcessResult processEBTVoid(VoidCreditPost miscprocess) {
            processEBTVoidRequest inValue = new processEBTVoidRequest();
            inValue.miscprocess = miscprocess;
            processEBTVoidResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processEBTVoid(inValue);
            return retVal.processEBTVoidReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processRecurAddResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processRecurAdd(processRecurAddRequest request) {
            return base.Channel.processRecurAdd(request);
        }
        
        public ProcessResult processRecurAdd(RecurringInfo recurringinfo) {
            processRecurAddRequest inValue = new processRecurAddRequest();
            inValue.recurringinfo = recurringinfo;
            processRecurAddResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processRecurAdd(inValue);
            return retVal.processRecurAddReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processRecurUpdateResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processRecurUpdate(processRecurUpdateRequest request) {
            return base.Channel.processRecurUpdate(request);
        }
        
        public ProcessResult processRecurUpdate(RecurringInfo recurringinfo) {
            processRecurUpdateRequest inValue = new processRecurUpdateRequest();
            inValue.recurringinfo = recurringinfo;
            processRecurUpdateResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processRecurUpdate(inValue);
            return retVal.processRecurUpdateReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processRecurCancelResponse CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl.processRecurCancel(processRecurCancelRequest request) {
            return base.Channel.processRecurCancel(request);
        }
        
        public ProcessResult processRecurCancel(RecurringInfo recurringinfo) {
            processRecurCancelRequest inValue = new processRecurCancelRequest();
            inValue.recurringinfo = recurringinfo;
            processRecurCancelResponse retVal = ((CYVANO.Eft.WorldPay.WorldPayService.TransactionSOAPBindingImpl)(this)).processRecurCancel(inValue);
            return retVal.processRecurCancelReturn;
        }
    }
    #pragma warning restore 1591
}
