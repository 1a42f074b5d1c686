namespace CYVANO.Eft.Synergy.ServiceProxy
{
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PushServiceToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PushServiceToSynergyServerRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string device_token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int push_new_merchant;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int push_synergy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ProgramName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string CustomerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string ZipCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string SynergyServerLocation;
        
        public PushServiceToSynergyServerRequest()
        {
        }
        
        public PushServiceToSynergyServerRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string device_token, int push_new_merchant, int push_synergy, string ProgramName, string CustomerName, string ZipCode, string SynergyServerLocation)
        {
            this.UserCredentials = UserCredentials;
            this.device_token = device_token;
            this.push_new_merchant = push_new_merchant;
            this.push_synergy = push_synergy;
            this.ProgramName = ProgramName;
            this.CustomerName = CustomerName;
            this.ZipCode = ZipCode;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PushServiceToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PushServiceToSynergyServerResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string PushServiceToSynergyServerResult;
        
        public PushServiceToSynergyServerResponse()
        {
        }
        
        public PushServiceToSynergyServerResponse(string PushServiceToSynergyServerResult)
        {
            this.PushServiceToSynergyServerResult = PushServiceToSynergyServerResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetIPhoneDeviceMessages", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetIPhoneDeviceMessagesRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ProgramName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string device_token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat responseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string SynergyServerLocation;
        
        public GetIPhoneDeviceMessagesRequest()
        {
        }
        
        public GetIPhoneDeviceMessagesRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string ProgramName, string device_token, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat responseFormat, string SynergyServerLocation)
        {
            this.UserCredentials = UserCredentials;
            this.ProgramName = ProgramName;
            this.device_token = device_token;
            this.responseFormat = responseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetIPhoneDeviceMessagesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetIPhoneDeviceMessagesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetIPhoneDeviceMessagesResult;
        
        public GetIPhoneDeviceMessagesResponse()
        {
        }
        
        public GetIPhoneDeviceMessagesResponse(string GetIPhoneDeviceMessagesResult)
        {
            this.GetIPhoneDeviceMessagesResult = GetIPhoneDeviceMessagesResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeactivateIPhoneMessage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeactivateIPhoneMessageRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string IPhoneMessageID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string SynergyServerLocation;
        
        public DeactivateIPhoneMessageRequest()
        {
        }
        
        public DeactivateIPhoneMessageRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string DeviceID, string IPhoneMessageID, string SynergyServerLocation)
        {
            this.UserCredentials = UserCredentials;
            this.DeviceID = DeviceID;
            this.IPhoneMessageID = IPhoneMessageID;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeactivateIPhoneMessageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeactivateIPhoneMessageResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string DeactivateIPhoneMessageResult;
        
        public DeactivateIPhoneMessageResponse()
        {
        }
        
        public DeactivateIPhoneMessageResponse(string DeactivateIPhoneMessageResult)
        {
            this.DeactivateIPhoneMessageResult = DeactivateIPhoneMessageResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateCoupon", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CreateCouponRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CoupDesc;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int CoupType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public decimal CoupAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public decimal CoupMin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public System.DateTime CoupExpire;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool CoupOneTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public bool CoupAllDays;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public bool CoupMon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string CoupMonFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string CoupMonTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public bool CoupTue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public string CoupTueFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public string CoupTueTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=14)]
        public bool CoupWed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=15)]
        public string CoupWedFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=16)]
        public string CoupWedTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=17)]
        public bool CoupThu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=18)]
        public string CoupThuFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=19)]
        public string CoupThuTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=20)]
        public bool CoupFri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=21)]
        public string CoupFriFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=22)]
        public string CoupFriTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=23)]
        public bool CoupSat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=24)]
        public string CoupSatFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=25)]
        public string CoupSatTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=26)]
        public bool CoupSun;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=27)]
        public string CoupSunFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=28)]
        public string CoupSunTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=29)]
        public int CoupGroupSel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=30)]
        public bool CoupNoRoll;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=31)]
        public int CoupDays;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=32)]
        public int CoupDay2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=33)]
        public int CoupDayX;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=34)]
        public int CoupLast;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=35)]
        public bool CoupRegMerch;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=36)]
        public System.DateTime CoupStart;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=37)]
        public bool CoupNoReward;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=38)]
        public string CoupCampaign;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=39)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=40)]
        public string SynergyServerLocation;
        
        public CreateCouponRequest()
        {
        }
        
        public CreateCouponRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantID, string CoupDesc, int CoupType, decimal CoupAmt, decimal CoupMin, System.DateTime CoupExpire, bool CoupOneTime, bool CoupAllDays, bool CoupMon, string CoupMonFrom, string CoupMonTo, bool CoupTue, string CoupTueFrom, string CoupTueTo, bool CoupWed, string CoupWedFrom, string CoupWedTo, bool CoupThu, string CoupThuFrom, string CoupThuTo, bool CoupFri, string CoupFriFrom, string CoupFriTo, bool CoupSat, string CoupSatFrom, string CoupSatTo, bool CoupSun, string CoupSunFrom, string CoupSunTo, int CoupGroupSel, bool CoupNoRoll, int CoupDays, int CoupDay2, int CoupDayX, int CoupLast, bool CoupRegMerch, System.DateTime CoupStart, bool CoupNoReward, string CoupCampaign, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            this.UserCredentials = UserCredentials;
            this.MerchantID = MerchantID;
            this.CoupDesc = CoupDesc;
            this.CoupType = CoupType;
            this.CoupAmt = CoupAmt;
            this.CoupMin = CoupMin;
            this.CoupExpire = CoupExpire;
            this.CoupOneTime = CoupOneTime;
            this.CoupAllDays = CoupAllDays;
            this.CoupMon = CoupMon;
            this.CoupMonFrom = CoupMonFrom;
            this.CoupMonTo = CoupMonTo;
            this.CoupTue = CoupTue;
            this.CoupTueFrom = CoupTueFrom;
            this.CoupTueTo = CoupTueTo;
            this.CoupWed = CoupWed;
            this.CoupWedFrom = CoupWedFrom;
            this.CoupWedTo = CoupWedTo;
            this.CoupThu = CoupThu;
            this.CoupThuFrom = CoupThuFrom;
            this.CoupThuTo = CoupThuTo;
            this.CoupFri = CoupFri;
            this.CoupFriFrom = CoupFriFrom;
            this.CoupFriTo = CoupFriTo;
            this.CoupSat = CoupSat;
            this.CoupSatFrom = CoupSatFrom;
            this.CoupSatTo = CoupSatTo;
            this.CoupSun = CoupSun;
            this.CoupSunFrom = CoupSunFrom;
            this.CoupSunTo = CoupSunTo;
            this.CoupGroupSel = CoupGroupSel;
            this.CoupNoRoll = CoupNoRoll;
            this.CoupDays = CoupDays;
            this.CoupDay2 = CoupDay2;
            this.CoupDayX = CoupDayX;
            this.CoupLast = CoupLast;
            this.CoupRegMerch = CoupRegMerch;
            this.CoupStart = CoupStart;
            this.CoupNoReward = CoupNoReward;
            this.CoupCampaign = CoupCampaign;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateCouponResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CreateCouponResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CreateCouponResult;
        
        public CreateCouponResponse()
        {
        }
        
        public CreateCouponResponse(string CreateCouponResult)
        {
            this.CreateCouponResult = CreateCouponResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddClientToCoupon", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddClientToCouponRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CampaignID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string MerchantID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string CommaSeparatedNumbers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string SynergyServerLocation;
        
        public AddClientToCouponRequest()
        {
        }
        
        public AddClientToCouponRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string CampaignID, string GroupNumber, string MerchantID, CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, string CommaSeparatedNumbers, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            this.UserCredentials = UserCredentials;
            this.CampaignID = CampaignID;
            this.GroupNumber = GroupNumber;
            this.MerchantID = MerchantID;
            this.AccountType = AccountType;
            this.CommaSeparatedNumbers = CommaSeparatedNumbers;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddClientToCouponResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddClientToCouponResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AddClientToCouponResult;
        
        public AddClientToCouponResponse()
        {
        }
        
        public AddClientToCouponResponse(string AddClientToCouponResult)
        {
            this.AddClientToCouponResult = AddClientToCouponResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BalanceInquiryWithoutMerchant", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class BalanceInquiryWithoutMerchantRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string SynergyServerLocation;
        
        public BalanceInquiryWithoutMerchantRequest()
        {
        }
        
        public BalanceInquiryWithoutMerchantRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string CardNumber, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            this.UserCredentials = UserCredentials;
            this.CardNumber = CardNumber;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BalanceInquiryWithoutMerchantResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class BalanceInquiryWithoutMerchantResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string BalanceInquiryWithoutMerchantResult;
        
        public BalanceInquiryWithoutMerchantResponse()
        {
        }
        
        public BalanceInquiryWithoutMerchantResponse(string BalanceInquiryWithoutMerchantResult)
        {
            this.BalanceInquiryWithoutMerchantResult = BalanceInquiryWithoutMerchantResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BalanceInquiryWithNetwork", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class BalanceInquiryWithNetworkRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string NetworkID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string SynergyServerLocation;
        
        public BalanceInquiryWithNetworkRequest()
        {
        }
        
        public BalanceInquiryWithNetworkRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string CardNumber, string NetworkID, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            this.UserCredentials = UserCredentials;
            this.CardNumber = CardNumber;
            this.NetworkID = NetworkID;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BalanceInquiryWithNetworkResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class BalanceInquiryWithNetworkResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string BalanceInquiryWithNetworkResult;
        
        public BalanceInquiryWithNetworkResponse()
        {
        }
        
        public BalanceInquiryWithNetworkResponse(string BalanceInquiryWithNetworkResult)
        {
            this.BalanceInquiryWithNetworkResult = BalanceInquiryWithNetworkResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClientUpdateRegDate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ClientUpdateRegDateRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string RegistrationDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string SynergyServerLocation;
        
        public ClientUpdateRegDateRequest()
        {
        }
        
        public ClientUpdateRegDateRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string ClientNumber, string RegistrationDate, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            this.UserCredentials = UserCredentials;
            this.ClientNumber = ClientNumber;
            this.RegistrationDate = RegistrationDate;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClientUpdateRegDateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ClientUpdateRegDateResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientUpdateRegDateResult;
        
        public ClientUpdateRegDateResponse()
        {
        }
        
        public ClientUpdateRegDateResponse(string ClientUpdateRegDateResult)
        {
            this.ClientUpdateRegDateResult = ClientUpdateRegDateResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClientUpdateTextOptin", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ClientUpdateTextOptinRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string TextOptin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string SynergyServerLocation;
        
        public ClientUpdateTextOptinRequest()
        {
        }
        
        public ClientUpdateTextOptinRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string ClientNumber, string TextOptin, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            this.UserCredentials = UserCredentials;
            this.ClientNumber = ClientNumber;
            this.TextOptin = TextOptin;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClientUpdateTextOptinResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ClientUpdateTextOptinResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientUpdateTextOptinResult;
        
        public ClientUpdateTextOptinResponse()
        {
        }
        
        public ClientUpdateTextOptinResponse(string ClientUpdateTextOptinResult)
        {
            this.ClientUpdateTextOptinResult = ClientUpdateTextOptinResult;
        }
    }
}
