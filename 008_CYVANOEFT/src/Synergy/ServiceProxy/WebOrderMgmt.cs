namespace CYVANO.Eft.Synergy.ServiceProxy
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPointsWithReferralResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddPointsWithReferralResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AddPointsWithReferralResult;

        public AddPointsWithReferralResponse()
        {
        }
        
        public AddPointsWithReferralResponse(string AddPointsWithReferralResult)
        {
            this.AddPointsWithReferralResult = AddPointsWithReferralResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WOMLinkCardsAllTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class WOMLinkCardsAllTypesRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public CYVANO.Eft.Synergy.ServiceProxy.AccountType SourceCardType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CYVANO.Eft.Synergy.ServiceProxy.LinkedCardType LinkedCardType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CommaSeparatedCardsToLink;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;

        public WOMLinkCardsAllTypesRequest()
        {
        }
        
        public WOMLinkCardsAllTypesRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType SourceCardType, CYVANO.Eft.Synergy.ServiceProxy.LinkedCardType LinkedCardType, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string CommaSeparatedCardsToLink, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat)
        {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.SourceCardType = SourceCardType;
            this.LinkedCardType = LinkedCardType;
            this.CardAction = CardAction;
            this.CommaSeparatedCardsToLink = CommaSeparatedCardsToLink;
            this.ResponseFormat = ResponseFormat;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WOMLinkCardsAllTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class WOMLinkCardsAllTypesResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string WOMLinkCardsAllTypesResult;

        public WOMLinkCardsAllTypesResponse()
        {
        }
        
        public WOMLinkCardsAllTypesResponse(string WOMLinkCardsAllTypesResult)
        {
            this.WOMLinkCardsAllTypesResult = WOMLinkCardsAllTypesResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WOMLinkCards", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class WOMLinkCardsRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string CommaSeparatedCardsToLink;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;

        public WOMLinkCardsRequest()
        {
        }
        
        public WOMLinkCardsRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string CommaSeparatedCardsToLink, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat)
        {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.CardAction = CardAction;
            this.CommaSeparatedCardsToLink = CommaSeparatedCardsToLink;
            this.ResponseFormat = ResponseFormat;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WOMLinkCardsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class WOMLinkCardsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string WOMLinkCardsResult;

        public WOMLinkCardsResponse()
        {
        }
        
        public WOMLinkCardsResponse(string WOMLinkCardsResult)
        {
            this.WOMLinkCardsResult = WOMLinkCardsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WOMUnLinkCards", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class WOMUnLinkCardsRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CommaSeparatedCardsToUnLink;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;

        public WOMUnLinkCardsRequest()
        {
        }
        
        public WOMUnLinkCardsRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string CommaSeparatedCardsToUnLink, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat)
        {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CardAction = CardAction;
            this.CommaSeparatedCardsToUnLink = CommaSeparatedCardsToUnLink;
            this.ResponseFormat = ResponseFormat;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WOMUnLinkCardsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class WOMUnLinkCardsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string WOMUnLinkCardsResult;

        public WOMUnLinkCardsResponse()
        {
        }
        
        public WOMUnLinkCardsResponse(string WOMUnLinkCardsResult)
        {
            this.WOMUnLinkCardsResult = WOMUnLinkCardsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WOMCardholderReport", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class WOMCardholderReportRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime FromDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.DateTime ToDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;

        public WOMCardholderReportRequest()
        {
        }
        
        public WOMCardholderReportRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, System.DateTime FromDate, System.DateTime ToDate, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat)
        {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.FromDate = FromDate;
            this.ToDate = ToDate;
            this.CardAction = CardAction;
            this.ResponseFormat = ResponseFormat;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WOMCardholderReportResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class WOMCardholderReportResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string WOMCardholderReportResult;

        public WOMCardholderReportResponse()
        {
        }
        
        public WOMCardholderReportResponse(string WOMCardholderReportResult)
        {
            this.WOMCardholderReportResult = WOMCardholderReportResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WOMSummaryReport", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class WOMSummaryReportRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime FromDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime ToDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;

        public WOMSummaryReportRequest()
        {
        }
        
        public WOMSummaryReportRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, System.DateTime FromDate, System.DateTime ToDate, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat)
        {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.FromDate = FromDate;
            this.ToDate = ToDate;
            this.ResponseFormat = ResponseFormat;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WOMSummaryReportResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class WOMSummaryReportResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string WOMSummaryReportResult;

        public WOMSummaryReportResponse()
        {
        }
        
        public WOMSummaryReportResponse(string WOMSummaryReportResult)
        {
            this.WOMSummaryReportResult = WOMSummaryReportResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RedeemGiftCardOrReward", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RedeemGiftCardOrRewardRequest
    {
        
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

        public RedeemGiftCardOrRewardRequest()
        {
        }
        
        public RedeemGiftCardOrRewardRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat)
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RedeemGiftCardOrRewardResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RedeemGiftCardOrRewardResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string RedeemGiftCardOrRewardResult;

        public RedeemGiftCardOrRewardResponse()
        {
        }
        
        public RedeemGiftCardOrRewardResponse(string RedeemGiftCardOrRewardResult)
        {
            this.RedeemGiftCardOrRewardResult = RedeemGiftCardOrRewardResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPointsorRedeemReward", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddPointsorRedeemRewardRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal GrossSale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClerkID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CheckNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public decimal RewardAmount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string ReferralNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string POSName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public string SynergyServerLocation;

        public AddPointsorRedeemRewardRequest()
        {
        }
        
        public AddPointsorRedeemRewardRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal GrossSale, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, decimal RewardAmount, string ReferralNumber, string POSName, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.GrossSale = GrossSale;
            this.CardAction = CardAction;
            this.ClerkID = ClerkID;
            this.CheckNumber = CheckNumber;
            this.RewardAmount = RewardAmount;
            this.ReferralNumber = ReferralNumber;
            this.POSName = POSName;
            this.AccountType = AccountType;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPointsorRedeemRewardResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddPointsorRedeemRewardResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AddPointsorRedeemRewardResult;

        public AddPointsorRedeemRewardResponse()
        {
        }
        
        public AddPointsorRedeemRewardResponse(string AddPointsorRedeemRewardResult)
        {
            this.AddPointsorRedeemRewardResult = AddPointsorRedeemRewardResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RedeemGiftCardOrRewardWithReferral", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RedeemGiftCardOrRewardWithReferralRequest
    {
        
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
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;

        public RedeemGiftCardOrRewardWithReferralRequest()
        {
        }
        
        public RedeemGiftCardOrRewardWithReferralRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, string ReferralNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat)
        {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.NumPoints = NumPoints;
            this.CardAction = CardAction;
            this.ClerkID = ClerkID;
            this.CheckNumber = CheckNumber;
            this.ReferralNumber = ReferralNumber;
            this.AccountType = AccountType;
            this.ResponseFormat = ResponseFormat;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RedeemGiftCardOrRewardWithReferralResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RedeemGiftCardOrRewardWithReferralResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string RedeemGiftCardOrRewardWithReferralResult;

        public RedeemGiftCardOrRewardWithReferralResponse()
        {
        }
        
        public RedeemGiftCardOrRewardWithReferralResponse(string RedeemGiftCardOrRewardWithReferralResult)
        {
            this.RedeemGiftCardOrRewardWithReferralResult = RedeemGiftCardOrRewardWithReferralResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RedeemGiftCardOrRewardBatch", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RedeemGiftCardOrRewardBatchRequest
    {
        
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

        public RedeemGiftCardOrRewardBatchRequest()
        {
        }
        
        public RedeemGiftCardOrRewardBatchRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, string ClerkID, string CheckNumber, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat)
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RedeemGiftCardOrRewardBatchResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RedeemGiftCardOrRewardBatchResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string RedeemGiftCardOrRewardBatchResult;

        public RedeemGiftCardOrRewardBatchResponse()
        {
        }
        
        public RedeemGiftCardOrRewardBatchResponse(string RedeemGiftCardOrRewardBatchResult)
        {
            this.RedeemGiftCardOrRewardBatchResult = RedeemGiftCardOrRewardBatchResult;
        }
    }
}
