namespace CYVANO.Eft.Synergy.ServiceProxy {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadRewardCardMoneyBatch", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class LoadRewardCardMoneyBatchRequest {
        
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
        
        public LoadRewardCardMoneyBatchRequest() {
        }
        
        public LoadRewardCardMoneyBatchRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.NumPoints = NumPoints;
            this.CardAction = CardAction;
            this.ClerkID = ClerkID;
            this.CheckNumber = CheckNumber;
            this.AccountType = AccountType;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadRewardCardMoneyBatchResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LoadRewardCardMoneyBatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string LoadRewardCardMoneyBatchResult;
        
        public LoadRewardCardMoneyBatchResponse() {
        }
        
        public LoadRewardCardMoneyBatchResponse(string LoadRewardCardMoneyBatchResult) {
            this.LoadRewardCardMoneyBatchResult = LoadRewardCardMoneyBatchResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadRewardCardMoneyBatchTest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LoadRewardCardMoneyBatchTestRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Group_MerchantID_ClientSurrogate_Amount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        public LoadRewardCardMoneyBatchTestRequest() {
        }
        
        public LoadRewardCardMoneyBatchTestRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string Group_MerchantID_ClientSurrogate_Amount, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
            this.UserCredentials = UserCredentials;
            this.Group_MerchantID_ClientSurrogate_Amount = Group_MerchantID_ClientSurrogate_Amount;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadRewardCardMoneyBatchTestResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LoadRewardCardMoneyBatchTestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string LoadRewardCardMoneyBatchTestResult;
        
        public LoadRewardCardMoneyBatchTestResponse() {
        }
        
        public LoadRewardCardMoneyBatchTestResponse(string LoadRewardCardMoneyBatchTestResult) {
            this.LoadRewardCardMoneyBatchTestResult = LoadRewardCardMoneyBatchTestResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AllCardGiftRewardData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AllCardGiftRewardDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Number;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string MerchantID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string DateFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string DateTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string SynergyServerLocation;
        
        public AllCardGiftRewardDataRequest() {
        }
        
        public AllCardGiftRewardDataRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string Number, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, string MerchantID, string GroupNumber, string DateFrom, string DateTo, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.Number = Number;
            this.AccountType = AccountType;
            this.MerchantID = MerchantID;
            this.GroupNumber = GroupNumber;
            this.DateFrom = DateFrom;
            this.DateTo = DateTo;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AllCardGiftRewardDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AllCardGiftRewardDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AllCardGiftRewardDataResult;
        
        public AllCardGiftRewardDataResponse() {
        }
        
        public AllCardGiftRewardDataResponse(string AllCardGiftRewardDataResult) {
            this.AllCardGiftRewardDataResult = AllCardGiftRewardDataResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPointsBatch", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddPointsBatchRequest {
        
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
        public bool SurveyFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        public AddPointsBatchRequest() {
        }
        
        public AddPointsBatchRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, bool SurveyFlag, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.NumPoints = NumPoints;
            this.CardAction = CardAction;
            this.ClerkID = ClerkID;
            this.CheckNumber = CheckNumber;
            this.AccountType = AccountType;
            this.SurveyFlag = SurveyFlag;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPointsBatchResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddPointsBatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AddPointsBatchResult;
        
        public AddPointsBatchResponse() {
        }
        
        public AddPointsBatchResponse(string AddPointsBatchResult) {
            this.AddPointsBatchResult = AddPointsBatchResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VoidBatch", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class VoidBatchRequest {
        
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
        
        public VoidBatchRequest() {
        }
        
        public VoidBatchRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, string AuthNumber, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.AuthNumber = AuthNumber;
            this.CardAction = CardAction;
            this.ClerkID = ClerkID;
            this.CheckNumber = CheckNumber;
            this.AccountType = AccountType;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VoidBatchResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class VoidBatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string VoidBatchResult;
        
        public VoidBatchResponse() {
        }
        
        public VoidBatchResponse(string VoidBatchResult) {
            this.VoidBatchResult = VoidBatchResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadPromoRewardAmount", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LoadPromoRewardAmountRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal Amount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ExpirationDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string MerchantSpecific;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string SynergyServerLocation;
        
        public LoadPromoRewardAmountRequest() {
        }
        
        public LoadPromoRewardAmountRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal Amount, string ExpirationDate, string MerchantSpecific, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.Amount = Amount;
            this.ExpirationDate = ExpirationDate;
            this.MerchantSpecific = MerchantSpecific;
            this.CardAction = CardAction;
            this.AccountType = AccountType;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadPromoRewardAmountResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LoadPromoRewardAmountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string LoadPromoRewardAmountResult;
        
        public LoadPromoRewardAmountResponse() {
        }
        
        public LoadPromoRewardAmountResponse(string LoadPromoRewardAmountResult) {
            this.LoadPromoRewardAmountResult = LoadPromoRewardAmountResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeductPoints", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeductPointsRequest {
        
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
        
        public DeductPointsRequest() {
        }
        
        public DeductPointsRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.NumPoints = NumPoints;
            this.CardAction = CardAction;
            this.ClerkID = ClerkID;
            this.CheckNumber = CheckNumber;
            this.AccountType = AccountType;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeductPointsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeductPointsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string DeductPointsResult;
        
        public DeductPointsResponse() {
        }
        
        public DeductPointsResponse(string DeductPointsResult) {
            this.DeductPointsResult = DeductPointsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeductPointsBatch", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeductPointsBatchRequest {
        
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
        
        public DeductPointsBatchRequest() {
        }
        
        public DeductPointsBatchRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.NumPoints = NumPoints;
            this.CardAction = CardAction;
            this.ClerkID = ClerkID;
            this.CheckNumber = CheckNumber;
            this.AccountType = AccountType;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeductPointsBatchResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeductPointsBatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string DeductPointsBatchResult;
        
        public DeductPointsBatchResponse() {
        }
        
        public DeductPointsBatchResponse(string DeductPointsBatchResult) {
            this.DeductPointsBatchResult = DeductPointsBatchResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPoints", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddPointsRequest {
        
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
        public bool SurveyFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        public AddPointsRequest() {
        }
        
        public AddPointsRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, bool SurveyFlag, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.NumPoints = NumPoints;
            this.CardAction = CardAction;
            this.ClerkID = ClerkID;
            this.CheckNumber = CheckNumber;
            this.AccountType = AccountType;
            this.SurveyFlag = SurveyFlag;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPointsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddPointsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AddPointsResult;
        
        public AddPointsResponse() {
        }
        
        public AddPointsResponse(string AddPointsResult) {
            this.AddPointsResult = AddPointsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPointsWithReferral", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddPointsWithReferralRequest {
        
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
        public string ReferralNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public bool SurveyFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        public AddPointsWithReferralRequest() {
        }
        
        public AddPointsWithReferralRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, string ReferralNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, bool SurveyFlag, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.NumPoints = NumPoints;
            this.CardAction = CardAction;
            this.ClerkID = ClerkID;
            this.CheckNumber = CheckNumber;
            this.ReferralNumber = ReferralNumber;
            this.AccountType = AccountType;
            this.SurveyFlag = SurveyFlag;
            this.ResponseFormat = ResponseFormat;
        }
    }
}
