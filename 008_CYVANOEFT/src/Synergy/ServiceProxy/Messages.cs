namespace CYVANO.Eft.Synergy.ServiceProxy {
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClientFreeTextSearchPage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class ClientFreeTextSearchPageRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string MerchantNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int PageSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int PageNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string SynergyServerLocation;
        
        public ClientFreeTextSearchPageRequest() {
        }
        
        public ClientFreeTextSearchPageRequest(UserCredentials UserCredentials, string Query, string GroupNumber, string MerchantNumber, int PageSize, int PageNumber, ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.Query = Query;
            this.GroupNumber = GroupNumber;
            this.MerchantNumber = MerchantNumber;
            this.PageSize = PageSize;
            this.PageNumber = PageNumber;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClientFreeTextSearchPageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ClientFreeTextSearchPageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientFreeTextSearchPageResult;
        
        public ClientFreeTextSearchPageResponse() {
        }
        
        public ClientFreeTextSearchPageResponse(string ClientFreeTextSearchPageResult) {
            this.ClientFreeTextSearchPageResult = ClientFreeTextSearchPageResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantLogosToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetMerchantLogosToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantDbaName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LogoSize MerchantLogoSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int MaxNumLogos;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public ResponseFormat responseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string SynergyServerLocation;
        
        public GetMerchantLogosToSynergyServerRequest() {
        }
        
        public GetMerchantLogosToSynergyServerRequest(UserCredentials UserCredentials, string MerchantDbaName, LogoSize MerchantLogoSize, int MaxNumLogos, ResponseFormat responseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.MerchantDbaName = MerchantDbaName;
            this.MerchantLogoSize = MerchantLogoSize;
            this.MaxNumLogos = MaxNumLogos;
            this.responseFormat = responseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantLogosToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMerchantLogosToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetMerchantLogosToSynergyServerResult;
        
        public GetMerchantLogosToSynergyServerResponse() {
        }
        
        public GetMerchantLogosToSynergyServerResponse(string GetMerchantLogosToSynergyServerResult) {
            this.GetMerchantLogosToSynergyServerResult = GetMerchantLogosToSynergyServerResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantLogos", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetMerchantLogosRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantDbaName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LogoSize MerchantLogoSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int MaxNumLogos;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public ResponseFormat responseFormat;
        
        public GetMerchantLogosRequest() {
        }
        
        public GetMerchantLogosRequest(UserCredentials UserCredentials, string MerchantDbaName, LogoSize MerchantLogoSize, int MaxNumLogos, ResponseFormat responseFormat) {
            this.UserCredentials = UserCredentials;
            this.MerchantDbaName = MerchantDbaName;
            this.MerchantLogoSize = MerchantLogoSize;
            this.MaxNumLogos = MaxNumLogos;
            this.responseFormat = responseFormat;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantLogosResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMerchantLogosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetMerchantLogosResult;
        
        public GetMerchantLogosResponse() {
        }
        
        public GetMerchantLogosResponse(string GetMerchantLogosResult) {
            this.GetMerchantLogosResult = GetMerchantLogosResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSurveyPoints", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class AddSurveyPointsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        public AddSurveyPointsRequest() {
        }
        
        public AddSurveyPointsRequest(UserCredentials UserCredentials, string MerchantID, string CustomerCardNumber) {
            this.UserCredentials = UserCredentials;
            this.MerchantID = MerchantID;
            this.CustomerCardNumber = CustomerCardNumber;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSurveyPointsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddSurveyPointsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AddSurveyPointsResult;
        
        public AddSurveyPointsResponse() {
        }
        
        public AddSurveyPointsResponse(string AddSurveyPointsResult) {
            this.AddSurveyPointsResult = AddSurveyPointsResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSurveyPointsToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class AddSurveyPointsToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string SynergyServerLocation;
        
        public AddSurveyPointsToSynergyServerRequest() {
        }
        
        public AddSurveyPointsToSynergyServerRequest(UserCredentials UserCredentials, string MerchantID, string CustomerCardNumber, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.MerchantID = MerchantID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSurveyPointsToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class AddSurveyPointsToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AddSurveyPointsToSynergyServerResult;
        
        public AddSurveyPointsToSynergyServerResponse() {
        }
        
        public AddSurveyPointsToSynergyServerResponse(string AddSurveyPointsToSynergyServerResult) {
            this.AddSurveyPointsToSynergyServerResult = AddSurveyPointsToSynergyServerResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSurveyPointsLorsaVex", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class AddSurveyPointsLorsaVexRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal NumPoints;
        
        public AddSurveyPointsLorsaVexRequest() {
        }
        
        public AddSurveyPointsLorsaVexRequest(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.NumPoints = NumPoints;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSurveyPointsLorsaVexResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddSurveyPointsLorsaVexResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AddSurveyPointsLorsaVexResult;
        
        public AddSurveyPointsLorsaVexResponse() {
        }
        
        public AddSurveyPointsLorsaVexResponse(string AddSurveyPointsLorsaVexResult) {
            this.AddSurveyPointsLorsaVexResult = AddSurveyPointsLorsaVexResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSurveyPointsLorsaVexToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class AddSurveyPointsLorsaVexToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MerchantLorsaVexID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerCardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal NumPoints;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string SynergyServerLocation;
        
        public AddSurveyPointsLorsaVexToSynergyServerRequest() {
        }
        
        public AddSurveyPointsLorsaVexToSynergyServerRequest(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.NumPoints = NumPoints;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSurveyPointsLorsaVexToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class AddSurveyPointsLorsaVexToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AddSurveyPointsLorsaVexToSynergyServerResult;
        
        public AddSurveyPointsLorsaVexToSynergyServerResponse() {
        }
        
        public AddSurveyPointsLorsaVexToSynergyServerResponse(string AddSurveyPointsLorsaVexToSynergyServerResult) {
            this.AddSurveyPointsLorsaVexToSynergyServerResult = AddSurveyPointsLorsaVexToSynergyServerResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PostRegistration", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class PostRegistrationRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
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
        public bool ReceiveEmailsFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public bool ReceiveThankYouEmailsFLag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=14)]
        public string MerchantID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=15)]
        public string ReferralID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=16)]
        public string GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=17)]
        public string TerminalID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=18)]
        public bool StreetSavingFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=19)]
        public string AnniversaryDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=20)]
        public bool YouGotCashFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=21)]
        public ResponseFormat ResponseFormat;
        
        public PostRegistrationRequest() {
        }
        
        public PostRegistrationRequest(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, ResponseFormat ResponseFormat) {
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
            this.ReceiveEmailsFlag = ReceiveEmailsFlag;
            this.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            this.MerchantID = MerchantID;
            this.ReferralID = ReferralID;
            this.GroupNumber = GroupNumber;
            this.TerminalID = TerminalID;
            this.StreetSavingFlag = StreetSavingFlag;
            this.AnniversaryDate = AnniversaryDate;
            this.YouGotCashFlag = YouGotCashFlag;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostRegistrationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class PostRegistrationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string PostRegistrationResult;
        
        public PostRegistrationResponse() {
        }
        
        public PostRegistrationResponse(string PostRegistrationResult) {
            this.PostRegistrationResult = PostRegistrationResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PostRegistrationToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class PostRegistrationToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public UserCredentials UserCredentials;
        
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
        public bool ReceiveEmailsFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public bool ReceiveThankYouEmailsFLag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=14)]
        public string MerchantID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=15)]
        public string ReferralID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=16)]
        public string GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=17)]
        public string TerminalID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=18)]
        public bool StreetSavingFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=19)]
        public string AnniversaryDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=20)]
        public bool YouGotCashFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=21)]
        public ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=22)]
        public string SynergyServerLocation;
        
        public PostRegistrationToSynergyServerRequest() {
        }
        
        public PostRegistrationToSynergyServerRequest(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, ResponseFormat ResponseFormat, string SynergyServerLocation) {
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
            this.ReceiveEmailsFlag = ReceiveEmailsFlag;
            this.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            this.MerchantID = MerchantID;
            this.ReferralID = ReferralID;
            this.GroupNumber = GroupNumber;
            this.TerminalID = TerminalID;
            this.StreetSavingFlag = StreetSavingFlag;
            this.AnniversaryDate = AnniversaryDate;
            this.YouGotCashFlag = YouGotCashFlag;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostRegistrationToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class PostRegistrationToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string PostRegistrationToSynergyServerResult;
        
        public PostRegistrationToSynergyServerResponse() {
        }
        
        public PostRegistrationToSynergyServerResponse(string PostRegistrationToSynergyServerResult) {
            this.PostRegistrationToSynergyServerResult = PostRegistrationToSynergyServerResult;
        }
    }
}
