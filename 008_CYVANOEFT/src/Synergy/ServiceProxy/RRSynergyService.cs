namespace CYVANO.Eft.Synergy.ServiceProxy {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadActivateGiftCardToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class LoadActivateGiftCardToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal NumPoints;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClerkID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CheckNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string SynergyServerLocation;
        
        public LoadActivateGiftCardToSynergyServerRequest() {
        }
        
        public LoadActivateGiftCardToSynergyServerRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.NumPoints = NumPoints;
            this.CardAction = CardAction;
            this.ClerkID = ClerkID;
            this.CheckNumber = CheckNumber;
            this.AccountType = AccountType;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadActivateGiftCardToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class LoadActivateGiftCardToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string LoadActivateGiftCardToSynergyServerResult;
        
        public LoadActivateGiftCardToSynergyServerResponse() {
        }
        
        public LoadActivateGiftCardToSynergyServerResponse(string LoadActivateGiftCardToSynergyServerResult) {
            this.LoadActivateGiftCardToSynergyServerResult = LoadActivateGiftCardToSynergyServerResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="BalanceInquiryToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class BalanceInquiryToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal NumPoints;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClerkID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CheckNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string SynergyServerLocation;
        
        public BalanceInquiryToSynergyServerRequest() {
        }
        
        public BalanceInquiryToSynergyServerRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.NumPoints = NumPoints;
            this.CardAction = CardAction;
            this.ClerkID = ClerkID;
            this.CheckNumber = CheckNumber;
            this.AccountType = AccountType;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="BalanceInquiryToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class BalanceInquiryToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string BalanceInquiryToSynergyServerResult;
        
        public BalanceInquiryToSynergyServerResponse() {
        }
        
        public BalanceInquiryToSynergyServerResponse(string BalanceInquiryToSynergyServerResult) {
            this.BalanceInquiryToSynergyServerResult = BalanceInquiryToSynergyServerResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalSavingsToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetTotalSavingsToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string SynergyServerLocation;
        
        public GetTotalSavingsToSynergyServerRequest() {
        }
        
        public GetTotalSavingsToSynergyServerRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string CustomerCardNumber, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.CustomerCardNumber = CustomerCardNumber;
            this.CardAction = CardAction;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalSavingsToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetTotalSavingsToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetTotalSavingsToSynergyServerResult;
        
        public GetTotalSavingsToSynergyServerResponse() {
        }
        
        public GetTotalSavingsToSynergyServerResponse(string GetTotalSavingsToSynergyServerResult) {
            this.GetTotalSavingsToSynergyServerResult = GetTotalSavingsToSynergyServerResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalSavings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetTotalSavingsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string NeworkID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string SynergyServerLocation;
        
        public GetTotalSavingsRequest() {
        }
        
        public GetTotalSavingsRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string CustomerCardNumber, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string NeworkID, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.CustomerCardNumber = CustomerCardNumber;
            this.CardAction = CardAction;
            this.NeworkID = NeworkID;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalSavingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetTotalSavingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetTotalSavingsResult;
        
        public GetTotalSavingsResponse() {
        }
        
        public GetTotalSavingsResponse(string GetTotalSavingsResult) {
            this.GetTotalSavingsResult = GetTotalSavingsResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateCardNumberToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class ValidateCardNumberToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string SynergyServerLocation;
        
        public ValidateCardNumberToSynergyServerRequest() {
        }
        
        public ValidateCardNumberToSynergyServerRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string CustomerCardNumber, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.CustomerCardNumber = CustomerCardNumber;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateCardNumberToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class ValidateCardNumberToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ValidateCardNumberToSynergyServerResult;
        
        public ValidateCardNumberToSynergyServerResponse() {
        }
        
        public ValidateCardNumberToSynergyServerResponse(string ValidateCardNumberToSynergyServerResult) {
            this.ValidateCardNumberToSynergyServerResult = ValidateCardNumberToSynergyServerResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCardTransactionsToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetCardTransactionsToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string NetworkID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string SynergyServerLocation;
        
        public GetCardTransactionsToSynergyServerRequest() {
        }
        
        public GetCardTransactionsToSynergyServerRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string CustomerCardNumber, string StartDate, string EndDate, string NetworkID, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.CustomerCardNumber = CustomerCardNumber;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.NetworkID = NetworkID;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCardTransactionsToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetCardTransactionsToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetCardTransactionsToSynergyServerResult;
        
        public GetCardTransactionsToSynergyServerResponse() {
        }
        
        public GetCardTransactionsToSynergyServerResponse(string GetCardTransactionsToSynergyServerResult) {
            this.GetCardTransactionsToSynergyServerResult = GetCardTransactionsToSynergyServerResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextCardNumber", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetNextCardNumberRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        public GetNextCardNumberRequest() {
        }
        
        public GetNextCardNumberRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string GroupNumber, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
            this.UserCredentials = UserCredentials;
            this.GroupNumber = GroupNumber;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextCardNumberResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetNextCardNumberResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetNextCardNumberResult;
        
        public GetNextCardNumberResponse() {
        }
        
        public GetNextCardNumberResponse(string GetNextCardNumberResult) {
            this.GetNextCardNumberResult = GetNextCardNumberResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="VoidToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class VoidToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string AuthNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClerkID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CheckNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string SynergyServerLocation;
        
        public VoidToSynergyServerRequest() {
        }
        
        public VoidToSynergyServerRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, string AuthNumber, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.AuthNumber = AuthNumber;
            this.CardAction = CardAction;
            this.ClerkID = ClerkID;
            this.CheckNumber = CheckNumber;
            this.AccountType = AccountType;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="VoidToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class VoidToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string VoidToSynergyServerResult;
        
        public VoidToSynergyServerResponse() {
        }
        
        public VoidToSynergyServerResponse(string VoidToSynergyServerResult) {
            this.VoidToSynergyServerResult = VoidToSynergyServerResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertXmlToJSON", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class ConvertXmlToJSONRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.XmlNode xDoc;
        
        public ConvertXmlToJSONRequest() {
        }
        
        public ConvertXmlToJSONRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, System.Xml.XmlNode xDoc) {
            this.UserCredentials = UserCredentials;
            this.xDoc = xDoc;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertXmlToJSONResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class ConvertXmlToJSONResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ConvertXmlToJSONResult;
        
        public ConvertXmlToJSONResponse() {
        }
        
        public ConvertXmlToJSONResponse(string ConvertXmlToJSONResult) {
            this.ConvertXmlToJSONResult = ConvertXmlToJSONResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProgramFAQToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetProgramFAQToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ProgramName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string SynergyServerLocation;
        
        public GetProgramFAQToSynergyServerRequest() {
        }
        
        public GetProgramFAQToSynergyServerRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string ProgramName, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.ProgramName = ProgramName;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProgramFAQToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetProgramFAQToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetProgramFAQToSynergyServerResult;
        
        public GetProgramFAQToSynergyServerResponse() {
        }
        
        public GetProgramFAQToSynergyServerResponse(string GetProgramFAQToSynergyServerResult) {
            this.GetProgramFAQToSynergyServerResult = GetProgramFAQToSynergyServerResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProgramIntroPageToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetProgramIntroPageToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ProgramName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string SynergyServerLocation;
        
        public GetProgramIntroPageToSynergyServerRequest() {
        }
        
        public GetProgramIntroPageToSynergyServerRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string ProgramName, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.ProgramName = ProgramName;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProgramIntroPageToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetProgramIntroPageToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetProgramIntroPageToSynergyServerResult;
        
        public GetProgramIntroPageToSynergyServerResponse() {
        }
        
        public GetProgramIntroPageToSynergyServerResponse(string GetProgramIntroPageToSynergyServerResult) {
            this.GetProgramIntroPageToSynergyServerResult = GetProgramIntroPageToSynergyServerResult;
        }
    }
}
