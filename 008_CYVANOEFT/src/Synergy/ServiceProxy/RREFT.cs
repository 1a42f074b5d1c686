namespace CYVANO.Eft.Synergy.ServiceProxy {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostRegistrationLong", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PostRegistrationLongRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string FirstName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string LastName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string City;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string State;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string ZipCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string Email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string HomePhone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string CellNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string BirthDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public string MaritalStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public string Gender;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=14)]
        public string Country;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=15)]
        public string Occupation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=16)]
        public bool ReceiveEmailsFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=17)]
        public bool ReceiveThankYouEmailsFLag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=18)]
        public bool TextMessageFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=19)]
        public bool ReceiveCouponFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=20)]
        public string MerchantID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=21)]
        public string ReferralID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=22)]
        public string GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=23)]
        public string TerminalID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=24)]
        public string ServerID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=25)]
        public string PrimaryCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=26)]
        public string PrimaryPhoneNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=27)]
        public string CardType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=28)]
        public bool StreetSavingFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=29)]
        public string AnniversaryDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=30)]
        public bool YouGotCashFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=31)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        public PostRegistrationLongRequest() {
        }
        
        public PostRegistrationLongRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
            this.UserCredentials = UserCredentials;
            this.CardNumber = CardNumber;
            this.FirstName = FirstName;
            this.LastName = LastName;
            this.Address = Address;
            this.City = City;
            this.State = State;
            this.ZipCode = ZipCode;
            this.Email = Email;
            this.HomePhone = HomePhone;
            this.CellNumber = CellNumber;
            this.BirthDate = BirthDate;
            this.Password = Password;
            this.MaritalStatus = MaritalStatus;
            this.Gender = Gender;
            this.Country = Country;
            this.Occupation = Occupation;
            this.ReceiveEmailsFlag = ReceiveEmailsFlag;
            this.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            this.TextMessageFlag = TextMessageFlag;
            this.ReceiveCouponFlag = ReceiveCouponFlag;
            this.MerchantID = MerchantID;
            this.ReferralID = ReferralID;
            this.GroupNumber = GroupNumber;
            this.TerminalID = TerminalID;
            this.ServerID = ServerID;
            this.PrimaryCardNumber = PrimaryCardNumber;
            this.PrimaryPhoneNumber = PrimaryPhoneNumber;
            this.CardType = CardType;
            this.StreetSavingFlag = StreetSavingFlag;
            this.AnniversaryDate = AnniversaryDate;
            this.YouGotCashFlag = YouGotCashFlag;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostRegistrationLongResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PostRegistrationLongResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string PostRegistrationLongResult;
        
        public PostRegistrationLongResponse() {
        }
        
        public PostRegistrationLongResponse(string PostRegistrationLongResult) {
            this.PostRegistrationLongResult = PostRegistrationLongResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPeriodicGiftLoadsForCardRange", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetPeriodicGiftLoadsForCardRangeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string StartingCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string EndingCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public decimal AmountToLoad;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public CYVANO.Eft.Synergy.ServiceProxy.GiftLoadType GiftLoadOption;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int Frequency;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public CYVANO.Eft.Synergy.ServiceProxy.FrequencyType FreqType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public System.DateTime StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public System.DateTime EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string SynergyServerLocation;
        
        public SetPeriodicGiftLoadsForCardRangeRequest() {
        }
        
        public SetPeriodicGiftLoadsForCardRangeRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantID, string StartingCardNumber, string EndingCardNumber, decimal AmountToLoad, CYVANO.Eft.Synergy.ServiceProxy.GiftLoadType GiftLoadOption, int Frequency, CYVANO.Eft.Synergy.ServiceProxy.FrequencyType FreqType, System.DateTime StartDate, System.DateTime EndDate, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.MerchantID = MerchantID;
            this.StartingCardNumber = StartingCardNumber;
            this.EndingCardNumber = EndingCardNumber;
            this.AmountToLoad = AmountToLoad;
            this.GiftLoadOption = GiftLoadOption;
            this.Frequency = Frequency;
            this.FreqType = FreqType;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPeriodicGiftLoadsForCardRangeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetPeriodicGiftLoadsForCardRangeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SetPeriodicGiftLoadsForCardRangeResult;
        
        public SetPeriodicGiftLoadsForCardRangeResponse() {
        }
        
        public SetPeriodicGiftLoadsForCardRangeResponse(string SetPeriodicGiftLoadsForCardRangeResult) {
            this.SetPeriodicGiftLoadsForCardRangeResult = SetPeriodicGiftLoadsForCardRangeResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPeriodicGiftLoadsForCards", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetPeriodicGiftLoadsForCardsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CommaSeparatedCardNumbers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal AmountToLoad;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CYVANO.Eft.Synergy.ServiceProxy.GiftLoadType GiftLoadOption;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int Frequency;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public CYVANO.Eft.Synergy.ServiceProxy.FrequencyType FreqType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public System.DateTime StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public System.DateTime EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string SynergyServerLocation;
        
        public SetPeriodicGiftLoadsForCardsRequest() {
        }
        
        public SetPeriodicGiftLoadsForCardsRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantID, string CommaSeparatedCardNumbers, decimal AmountToLoad, CYVANO.Eft.Synergy.ServiceProxy.GiftLoadType GiftLoadOption, int Frequency, CYVANO.Eft.Synergy.ServiceProxy.FrequencyType FreqType, System.DateTime StartDate, System.DateTime EndDate, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.MerchantID = MerchantID;
            this.CommaSeparatedCardNumbers = CommaSeparatedCardNumbers;
            this.AmountToLoad = AmountToLoad;
            this.GiftLoadOption = GiftLoadOption;
            this.Frequency = Frequency;
            this.FreqType = FreqType;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPeriodicGiftLoadsForCardsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetPeriodicGiftLoadsForCardsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SetPeriodicGiftLoadsForCardsResult;
        
        public SetPeriodicGiftLoadsForCardsResponse() {
        }
        
        public SetPeriodicGiftLoadsForCardsResponse(string SetPeriodicGiftLoadsForCardsResult) {
            this.SetPeriodicGiftLoadsForCardsResult = SetPeriodicGiftLoadsForCardsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPeriodicGiftLoads", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetPeriodicGiftLoadsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CardholderSurrogate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public decimal AmountToLoad;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public CYVANO.Eft.Synergy.ServiceProxy.GiftLoadType GiftLoadOption;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int Frequency;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public CYVANO.Eft.Synergy.ServiceProxy.FrequencyType FreqType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public System.DateTime StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public System.DateTime EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string SynergyServerLocation;
        
        public SetPeriodicGiftLoadsRequest() {
        }
        
        public SetPeriodicGiftLoadsRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string MerchantID, string CardNumber, string CardholderSurrogate, decimal AmountToLoad, CYVANO.Eft.Synergy.ServiceProxy.GiftLoadType GiftLoadOption, int Frequency, CYVANO.Eft.Synergy.ServiceProxy.FrequencyType FreqType, System.DateTime StartDate, System.DateTime EndDate, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.MerchantID = MerchantID;
            this.CardNumber = CardNumber;
            this.CardholderSurrogate = CardholderSurrogate;
            this.AmountToLoad = AmountToLoad;
            this.GiftLoadOption = GiftLoadOption;
            this.Frequency = Frequency;
            this.FreqType = FreqType;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPeriodicGiftLoadsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetPeriodicGiftLoadsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SetPeriodicGiftLoadsResult;
        
        public SetPeriodicGiftLoadsResponse() {
        }
        
        public SetPeriodicGiftLoadsResponse(string SetPeriodicGiftLoadsResult) {
            this.SetPeriodicGiftLoadsResult = SetPeriodicGiftLoadsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRegistrationInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRegistrationInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.SearchType SearchBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string SearchValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat responseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string SynergyServerLocation;
        
        public GetRegistrationInfoRequest() {
        }
        
        public GetRegistrationInfoRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string GroupNumber, CYVANO.Eft.Synergy.ServiceProxy.SearchType SearchBy, string SearchValue, string Password, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat responseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.GroupNumber = GroupNumber;
            this.SearchBy = SearchBy;
            this.SearchValue = SearchValue;
            this.Password = Password;
            this.responseFormat = responseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRegistrationInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRegistrationInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetRegistrationInfoResult;
        
        public GetRegistrationInfoResponse() {
        }
        
        public GetRegistrationInfoResponse(string GetRegistrationInfoResult) {
            this.GetRegistrationInfoResult = GetRegistrationInfoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckRegistrationAccount", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckRegistrationAccountRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CellNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string CardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClientNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat responseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string SynergyServerLocation;
        
        public CheckRegistrationAccountRequest() {
        }
        
        public CheckRegistrationAccountRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string GroupNumber, string Email, string CellNumber, string CardNumber, string ClientNumber, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat responseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.GroupNumber = GroupNumber;
            this.Email = Email;
            this.CellNumber = CellNumber;
            this.CardNumber = CardNumber;
            this.ClientNumber = ClientNumber;
            this.responseFormat = responseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckRegistrationAccountResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckRegistrationAccountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CheckRegistrationAccountResult;
        
        public CheckRegistrationAccountResponse() {
        }
        
        public CheckRegistrationAccountResponse(string CheckRegistrationAccountResult) {
            this.CheckRegistrationAccountResult = CheckRegistrationAccountResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendCheckNumber", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendCheckNumberRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string MerchantID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CheckNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string TransactionDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat responseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string SynergyServerLocation;
        
        public SendCheckNumberRequest() {
        }
        
        public SendCheckNumberRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string GroupNumber, string MerchantID, string CheckNumber, string TransactionDate, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat responseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.GroupNumber = GroupNumber;
            this.MerchantID = MerchantID;
            this.CheckNumber = CheckNumber;
            this.TransactionDate = TransactionDate;
            this.responseFormat = responseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendCheckNumberResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendCheckNumberResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SendCheckNumberResult;
        
        public SendCheckNumberResponse() {
        }
        
        public SendCheckNumberResponse(string SendCheckNumberResult) {
            this.SendCheckNumberResult = SendCheckNumberResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckRegistrationInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckRegistrationInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CellNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string CardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat responseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string SynergyServerLocation;
        
        public CheckRegistrationInfoRequest() {
        }
        
        public CheckRegistrationInfoRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string GroupNumber, string Email, string CellNumber, string CardNumber, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat responseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.GroupNumber = GroupNumber;
            this.Email = Email;
            this.CellNumber = CellNumber;
            this.CardNumber = CardNumber;
            this.responseFormat = responseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckRegistrationInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckRegistrationInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CheckRegistrationInfoResult;
        
        public CheckRegistrationInfoResponse() {
        }
        
        public CheckRegistrationInfoResponse(string CheckRegistrationInfoResult) {
            this.CheckRegistrationInfoResult = CheckRegistrationInfoResult;
        }
    }
}
