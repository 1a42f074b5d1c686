#pragma warning disable 1591

namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processCCCredit", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processCCCreditRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.CreditCardInfo ccinfo;

        public processCCCreditRequest() {
        }
        
        public processCCCreditRequest(CYVANO.Eft.WorldPay.WorldPayService.CreditCardInfo ccinfo) {
            this.ccinfo = ccinfo;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processCCCreditResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processCCCreditResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processCCCreditReturn;

        public processCCCreditResponse() {
        }

        public processCCCreditResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processCCCreditReturn) {
            this.processCCCreditReturn = processCCCreditReturn;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processACHCredit", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processACHCreditRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ACHInfo ckinfo;

        public processACHCreditRequest() {
        }
        
        public processACHCreditRequest(CYVANO.Eft.WorldPay.WorldPayService.ACHInfo ckinfo) {
            this.ckinfo = ckinfo;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processACHCreditResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processACHCreditResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processACHCreditReturn;

        public processACHCreditResponse() {
        }

        public processACHCreditResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processACHCreditReturn) {
            this.processACHCreditReturn = processACHCreditReturn;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processCredit", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processCreditRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.VoidCreditPost miscprocess;

        public processCreditRequest() {
        }
        
        public processCreditRequest(CYVANO.Eft.WorldPay.WorldPayService.VoidCreditPost miscprocess) {
            this.miscprocess = miscprocess;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processDebitSale", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processDebitSaleRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.DebitInfo debitinfo;

        public processDebitSaleRequest() {
        }
        
        public processDebitSaleRequest(CYVANO.Eft.WorldPay.WorldPayService.DebitInfo debitinfo) {
            this.debitinfo = debitinfo;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processDebitReturn", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processDebitReturnRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.DebitReturn debitreturn;

        public processDebitReturnRequest() {
        }
        
        public processDebitReturnRequest(CYVANO.Eft.WorldPay.WorldPayService.DebitReturn debitreturn) {
            this.debitreturn = debitreturn;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processDebitReturnResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processDebitReturnResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processDebitReturnReturn;

        public processDebitReturnResponse() {
        }

        public processDebitReturnResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processDebitReturnReturn) {
            this.processDebitReturnReturn = processDebitReturnReturn;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processCCProfileAdd", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processCCProfileAddRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.CreditCardInfo ccinfo;

        public processCCProfileAddRequest() {
        }
        
        public processCCProfileAddRequest(CYVANO.Eft.WorldPay.WorldPayService.CreditCardInfo ccinfo) {
            this.ccinfo = ccinfo;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processCKProfileAdd", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processCKProfileAddRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ACHInfo achinfo;

        public processCKProfileAddRequest() {
        }
        
        public processCKProfileAddRequest(CYVANO.Eft.WorldPay.WorldPayService.ACHInfo achinfo) {
            this.achinfo = achinfo;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processCKProfileAddResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processCKProfileAddResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessProfileResult processCKProfileAddReturn;

        public processCKProfileAddResponse() {
        }

        public processCKProfileAddResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessProfileResult processCKProfileAddReturn) {
            this.processCKProfileAddReturn = processCKProfileAddReturn;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processProfileRetrieveResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processProfileRetrieveResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessProfileResult processProfileRetrieveReturn;

        public processProfileRetrieveResponse() {
        }

        public processProfileRetrieveResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessProfileResult processProfileRetrieveReturn) {
            this.processProfileRetrieveReturn = processProfileRetrieveReturn;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processProfileSale", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processProfileSaleRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProfileSale miscprocess;

        public processProfileSaleRequest() {
        }
        
        public processProfileSaleRequest(CYVANO.Eft.WorldPay.WorldPayService.ProfileSale miscprocess) {
            this.miscprocess = miscprocess;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processProfileSaleResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processProfileSaleResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessProfileResult processProfileSaleReturn;

        public processProfileSaleResponse() {
        }

        public processProfileSaleResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessProfileResult processProfileSaleReturn) {
            this.processProfileSaleReturn = processProfileSaleReturn;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processProfileCredit", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processProfileCreditRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProfileCredit miscprocess;

        public processProfileCreditRequest() {
        }
        
        public processProfileCreditRequest(CYVANO.Eft.WorldPay.WorldPayService.ProfileCredit miscprocess) {
            this.miscprocess = miscprocess;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processProfileCreditResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processProfileCreditResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessProfileResult processProfileCreditReturn;

        public processProfileCreditResponse() {
        }

        public processProfileCreditResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessProfileResult processProfileCreditReturn) {
            this.processProfileCreditReturn = processProfileCreditReturn;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processC21Credit", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processC21CreditRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.VoidCreditC21 miscprocess;

        public processC21CreditRequest() {
        }
        
        public processC21CreditRequest(CYVANO.Eft.WorldPay.WorldPayService.VoidCreditC21 miscprocess) {
            this.miscprocess = miscprocess;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processExtACHCreditResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processExtACHCreditResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processExtACHCreditReturn;

        public processExtACHCreditResponse() {
        }

        public processExtACHCreditResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processExtACHCreditReturn) {
            this.processExtACHCreditReturn = processExtACHCreditReturn;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processExtACHSaleResponse", WrapperNamespace="https://trans.worldpay.us/Web/services/TransactionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processExtACHSaleResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processExtACHSaleReturn;

        public processExtACHSaleResponse() {
        }

        public processExtACHSaleResponse(CYVANO.Eft.WorldPay.WorldPayService.ProcessResult processExtACHSaleReturn) {
            this.processExtACHSaleReturn = processExtACHSaleReturn;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processExtACHConsumerDisbursement", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processExtACHConsumerDisbursementRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.ACHInfo ckinfo;

        public processExtACHConsumerDisbursementRequest() {
        }
        
        public processExtACHConsumerDisbursementRequest(CYVANO.Eft.WorldPay.WorldPayService.ACHInfo ckinfo) {
            this.ckinfo = ckinfo;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processTransRetrieve", WrapperNamespace="http://MPTransProcess", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class processTransRetrieveRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CYVANO.Eft.WorldPay.WorldPayService.TransRetrieve miscprocess;

        public processTransRetrieveRequest() {
        }
        
        public processTransRetrieveRequest(CYVANO.Eft.WorldPay.WorldPayService.TransRetrieve miscprocess) {
            this.miscprocess = miscprocess;
        }
    }
}

#pragma warning restore 1591
