namespace CYVANO.Eft.Synergy.ServiceProxy
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;


    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="LoadActivateGiftCard", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class LoadActivateGiftCardRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal NumPoints;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CardAction CardAction;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClerkID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CheckNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public AccountType AccountType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public ResponseFormat ResponseFormat;
        
        public LoadActivateGiftCardRequest()
        {
        }
        
        public LoadActivateGiftCardRequest(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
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
    
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="LoadActivateGiftCardResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class LoadActivateGiftCardResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string LoadActivateGiftCardResult;
        
        public LoadActivateGiftCardResponse()
        {
        }
        
        public LoadActivateGiftCardResponse(string LoadActivateGiftCardResult)
        {
            this.LoadActivateGiftCardResult = LoadActivateGiftCardResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="BalanceInquiry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class BalanceInquiryRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal NumPoints;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CardAction CardAction;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClerkID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CheckNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public AccountType AccountType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public ResponseFormat ResponseFormat;
        
        public BalanceInquiryRequest()
        {
        }
        
        public BalanceInquiryRequest(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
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
    
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="BalanceInquiryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class BalanceInquiryResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string BalanceInquiryResult;
        
        public BalanceInquiryResponse()
        {
        }
        
        public BalanceInquiryResponse(string BalanceInquiryResult)
        {
            this.BalanceInquiryResult = BalanceInquiryResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="BalanceInquiryBatch", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class BalanceInquiryBatchRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal NumPoints;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CardAction CardAction;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClerkID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CheckNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public AccountType AccountType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public ResponseFormat ResponseFormat;
        
        public BalanceInquiryBatchRequest()
        {
        }
        
        public BalanceInquiryBatchRequest(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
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
    
    [MessageContractAttribute(WrapperName="BalanceInquiryBatchResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class BalanceInquiryBatchResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string BalanceInquiryBatchResult;
        
        public BalanceInquiryBatchResponse()
        {
        }
        
        public BalanceInquiryBatchResponse(string BalanceInquiryBatchResult)
        {
            this.BalanceInquiryBatchResult = BalanceInquiryBatchResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="Void", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class VoidRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string AuthNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CardAction CardAction;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClerkID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CheckNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public AccountType AccountType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public ResponseFormat ResponseFormat;
        
        public VoidRequest()
        {
        }
        
        public VoidRequest(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, string AuthNumber, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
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
    
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="VoidResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class VoidResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string VoidResult;
        
        public VoidResponse()
        {
        }
        
        public VoidResponse(string VoidResult)
        {
            this.VoidResult = VoidResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="RedeemGiftCardOnlyToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class RedeemGiftCardOnlyToSynergyServerRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal NumPoints;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CardAction CardAction;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClerkID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CheckNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public AccountType AccountType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public ResponseFormat ResponseFormat;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string SynergyServerLocation;
        
        public RedeemGiftCardOnlyToSynergyServerRequest()
        {
        }
        
        public RedeemGiftCardOnlyToSynergyServerRequest(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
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
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="RedeemGiftCardOnlyToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class RedeemGiftCardOnlyToSynergyServerResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string RedeemGiftCardOnlyToSynergyServerResult;
        
        public RedeemGiftCardOnlyToSynergyServerResponse()
        {
        }
        
        public RedeemGiftCardOnlyToSynergyServerResponse(string RedeemGiftCardOnlyToSynergyServerResult)
        {
            this.RedeemGiftCardOnlyToSynergyServerResult = RedeemGiftCardOnlyToSynergyServerResult;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="LoadRewardCardMoneyToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LoadRewardCardMoneyToSynergyServerRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal NumPoints;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CardAction CardAction;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClerkID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CheckNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public AccountType AccountType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public ResponseFormat ResponseFormat;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string SynergyServerLocation;
        
        public LoadRewardCardMoneyToSynergyServerRequest()
        {
        }
        
        public LoadRewardCardMoneyToSynergyServerRequest(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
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
    
    [MessageContractAttribute(WrapperName="LoadRewardCardMoneyToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LoadRewardCardMoneyToSynergyServerResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string LoadRewardCardMoneyToSynergyServerResult;
        
        public LoadRewardCardMoneyToSynergyServerResponse()
        {
        }
        
        public LoadRewardCardMoneyToSynergyServerResponse(string LoadRewardCardMoneyToSynergyServerResult)
        {
            this.LoadRewardCardMoneyToSynergyServerResult = LoadRewardCardMoneyToSynergyServerResult;
        }
    }
    
    [MessageContractAttribute(WrapperName="DeductPointsToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class DeductPointsToSynergyServerRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal NumPoints;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CardAction CardAction;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClerkID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CheckNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public AccountType AccountType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public ResponseFormat ResponseFormat;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string SynergyServerLocation;
        
        public DeductPointsToSynergyServerRequest()
        {
        }
        
        public DeductPointsToSynergyServerRequest(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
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
    
    [MessageContractAttribute(WrapperName="DeductPointsToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    public class DeductPointsToSynergyServerResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string DeductPointsToSynergyServerResult;
        
        public DeductPointsToSynergyServerResponse()
        {
        }
        
        public DeductPointsToSynergyServerResponse(string DeductPointsToSynergyServerResult)
        {
            this.DeductPointsToSynergyServerResult = DeductPointsToSynergyServerResult;
        }
    }
    
    [MessageContractAttribute(WrapperName="AddPointsToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class AddPointsToSynergyServerRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal NumPoints;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CardAction CardAction;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClerkID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CheckNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public AccountType AccountType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public bool SurveyFlag;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public ResponseFormat ResponseFormat;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string SynergyServerLocation;
        
        public AddPointsToSynergyServerRequest()
        {
        }
        
        public AddPointsToSynergyServerRequest(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, bool SurveyFlag, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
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
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="AddPointsToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AddPointsToSynergyServerResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AddPointsToSynergyServerResult;
        
        public AddPointsToSynergyServerResponse()
        {
        }
        
        public AddPointsToSynergyServerResponse(string AddPointsToSynergyServerResult)
        {
            this.AddPointsToSynergyServerResult = AddPointsToSynergyServerResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="RedeemGiftCardOrRewardToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class RedeemGiftCardOrRewardToSynergyServerRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal NumPoints;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CardAction CardAction;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClerkID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CheckNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public AccountType AccountType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public ResponseFormat ResponseFormat;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string SynergyServerLocation;
        
        public RedeemGiftCardOrRewardToSynergyServerRequest()
        {
        }
        
        public RedeemGiftCardOrRewardToSynergyServerRequest(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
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
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="RedeemGiftCardOrRewardToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RedeemGiftCardOrRewardToSynergyServerResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string RedeemGiftCardOrRewardToSynergyServerResult;
        
        public RedeemGiftCardOrRewardToSynergyServerResponse()
        {
        }
        
        public RedeemGiftCardOrRewardToSynergyServerResponse(string RedeemGiftCardOrRewardToSynergyServerResult)
        {
            this.RedeemGiftCardOrRewardToSynergyServerResult = RedeemGiftCardOrRewardToSynergyServerResult;
        }
    }
}
