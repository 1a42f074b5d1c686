namespace CYVANO.Eft.WorldPay.WorldPayService
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processSVSaleResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processSVSaleResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processSVSaleReturn;
        
        public processSVSaleResponse()
        {
        }
        
        public processSVSaleResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processSVSaleReturn)
        {
            this.processSVSaleReturn = processSVSaleReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processSVAddValue", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processSVAddValueRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.CreditCardInfo ccinfo;
        
        public processSVAddValueRequest()
        {
        }
        
        public processSVAddValueRequest(CYVANO.Eft.WorldPay.WorldPayService.CreditCardInfo ccinfo)
        {
            this.ccinfo = ccinfo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processSVAddValueResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processSVAddValueResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processSVAddValueReturn;
        
        public processSVAddValueResponse()
        {
        }
        
        public processSVAddValueResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processSVAddValueReturn)
        {
            this.processSVAddValueReturn = processSVAddValueReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processSVIssueResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processSVIssueResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processSVIssueReturn;
        
        public processSVIssueResponse()
        {
        }
        
        public processSVIssueResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processSVIssueReturn)
        {
            this.processSVIssueReturn = processSVIssueReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processSVDeactivateResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processSVDeactivateResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processSVDeactivateReturn;
        
        public processSVDeactivateResponse()
        {
        }
        
        public processSVDeactivateResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processSVDeactivateReturn)
        {
            this.processSVDeactivateReturn = processSVDeactivateReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processSVBalanceInquiry", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processSVBalanceInquiryRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.CreditCardInfo ccinfo;
        
        public processSVBalanceInquiryRequest()
        {
        }
        
        public processSVBalanceInquiryRequest(CYVANO.Eft.WorldPay.WorldPayService.CreditCardInfo ccinfo)
        {
            this.ccinfo = ccinfo;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processSVBalanceInquiryResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processSVBalanceInquiryResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processSVBalanceInquiryReturn;
        
        public processSVBalanceInquiryResponse()
        {
        }
        
        public processSVBalanceInquiryResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processSVBalanceInquiryReturn)
        {
            this.processSVBalanceInquiryReturn = processSVBalanceInquiryReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processSVRefund", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processSVRefundRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.VoidCreditPost miscprocess;
        
        public processSVRefundRequest()
        {
        }
        
        public processSVRefundRequest(CYVANO.Eft.WorldPay.WorldPayService.VoidCreditPost miscprocess)
        {
            this.miscprocess = miscprocess;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processSVRefundResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processSVRefundResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processSVRefundReturn;
        
        public processSVRefundResponse()
        {
        }
        
        public processSVRefundResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processSVRefundReturn)
        {
            this.processSVRefundReturn = processSVRefundReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTBalanceInquiryResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTBalanceInquiryResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTBalanceInquiryReturn;
        
        public processEBTBalanceInquiryResponse()
        {
        }
        
        public processEBTBalanceInquiryResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTBalanceInquiryReturn)
        {
            this.processEBTBalanceInquiryReturn = processEBTBalanceInquiryReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTCashBenefitBalanceInquiryResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTCashBenefitBalanceInquiryResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTCashBenefitBalanceInquiryReturn;
        
        public processEBTCashBenefitBalanceInquiryResponse()
        {
        }
        
        public processEBTCashBenefitBalanceInquiryResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTCashBenefitBalanceInquiryReturn)
        {
            this.processEBTCashBenefitBalanceInquiryReturn = processEBTCashBenefitBalanceInquiryReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTCashBenefitReturnResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTCashBenefitReturnResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTCashBenefitReturnReturn;
        
        public processEBTCashBenefitReturnResponse()
        {
        }
        
        public processEBTCashBenefitReturnResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTCashBenefitReturnReturn)
        {
            this.processEBTCashBenefitReturnReturn = processEBTCashBenefitReturnReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTCashBenefitWithdrawal", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTCashBenefitWithdrawalRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.EBTInfo ebtinfo;
        
        public processEBTCashBenefitWithdrawalRequest()
        {
        }
        
        public processEBTCashBenefitWithdrawalRequest(CYVANO.Eft.WorldPay.WorldPayService.EBTInfo ebtinfo)
        {
            this.ebtinfo = ebtinfo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTCashBenefitWithdrawalResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTCashBenefitWithdrawalResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTCashBenefitWithdrawalReturn;
        
        public processEBTCashBenefitWithdrawalResponse()
        {
        }
        
        public processEBTCashBenefitWithdrawalResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTCashBenefitWithdrawalReturn)
        {
            this.processEBTCashBenefitWithdrawalReturn = processEBTCashBenefitWithdrawalReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTCashBenefitSale", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTCashBenefitSaleRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.EBTInfo ebtinfo;
        
        public processEBTCashBenefitSaleRequest()
        {
        }
        
        public processEBTCashBenefitSaleRequest(CYVANO.Eft.WorldPay.WorldPayService.EBTInfo ebtinfo)
        {
            this.ebtinfo = ebtinfo;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTFoodStampVoucherSaleResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTFoodStampVoucherSaleResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTFoodStampVoucherSaleReturn;
        
        public processEBTFoodStampVoucherSaleResponse()
        {
        }
        
        public processEBTFoodStampVoucherSaleResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTFoodStampVoucherSaleReturn)
        {
            this.processEBTFoodStampVoucherSaleReturn = processEBTFoodStampVoucherSaleReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTFoodStampReturn", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTFoodStampReturnRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.EBTInfo ebtinfo;
        
        public processEBTFoodStampReturnRequest()
        {
        }
        
        public processEBTFoodStampReturnRequest(CYVANO.Eft.WorldPay.WorldPayService.EBTInfo ebtinfo)
        {
            this.ebtinfo = ebtinfo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTFoodStampReturnResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTFoodStampReturnResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTFoodStampReturnReturn;
        
        public processEBTFoodStampReturnResponse()
        {
        }
        
        public processEBTFoodStampReturnResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTFoodStampReturnReturn)
        {
            this.processEBTFoodStampReturnReturn = processEBTFoodStampReturnReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTFoodStampSale", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTFoodStampSaleRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.EBTInfo ebtinfo;
        
        public processEBTFoodStampSaleRequest()
        {
        }
        
        public processEBTFoodStampSaleRequest(CYVANO.Eft.WorldPay.WorldPayService.EBTInfo ebtinfo)
        {
            this.ebtinfo = ebtinfo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTFoodStampSaleResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTFoodStampSaleResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTFoodStampSaleReturn;
        
        public processEBTFoodStampSaleResponse()
        {
        }
        
        public processEBTFoodStampSaleResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTFoodStampSaleReturn)
        {
            this.processEBTFoodStampSaleReturn = processEBTFoodStampSaleReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTFoodStampBalanceInquiryResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTFoodStampBalanceInquiryResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTFoodStampBalanceInquiryReturn;
        
        public processEBTFoodStampBalanceInquiryResponse()
        {
        }
        
        public processEBTFoodStampBalanceInquiryResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTFoodStampBalanceInquiryReturn)
        {
            this.processEBTFoodStampBalanceInquiryReturn = processEBTFoodStampBalanceInquiryReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTVoid", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTVoidRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.VoidCreditPost miscprocess;
        
        public processEBTVoidRequest()
        {
        }
        
        public processEBTVoidRequest(CYVANO.Eft.WorldPay.WorldPayService.VoidCreditPost miscprocess)
        {
            this.miscprocess = miscprocess;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processEBTVoidResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processEBTVoidResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTVoidReturn;
        
        public processEBTVoidResponse()
        {
        }
        
        public processEBTVoidResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processEBTVoidReturn)
        {
            this.processEBTVoidReturn = processEBTVoidReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processRecurAdd", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processRecurAddRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.RecurringInfo recurringinfo;
        
        public processRecurAddRequest()
        {
        }
        
        public processRecurAddRequest(CYVANO.Eft.WorldPay.WorldPayService.RecurringInfo recurringinfo)
        {
            this.recurringinfo = recurringinfo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processRecurAddResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processRecurAddResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processRecurAddReturn;
        
        public processRecurAddResponse()
        {
        }
        
        public processRecurAddResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processRecurAddReturn)
        {
            this.processRecurAddReturn = processRecurAddReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processRecurUpdate", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processRecurUpdateRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.RecurringInfo recurringinfo;
        
        public processRecurUpdateRequest()
        {
        }
        
        public processRecurUpdateRequest(CYVANO.Eft.WorldPay.WorldPayService.RecurringInfo recurringinfo)
        {
            this.recurringinfo = recurringinfo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processRecurUpdateResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class processRecurUpdateResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processRecurUpdateReturn;
        
        public processRecurUpdateResponse()
        {
        }
        
        public processRecurUpdateResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processRecurUpdateReturn)
        {
            this.processRecurUpdateReturn = processRecurUpdateReturn;
        }
    }
}
