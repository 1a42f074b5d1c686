namespace CYVANO.Eft.Synergy.ServiceProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=true, WrapperName="DorrevoUpdateRegistration", WrapperNamespace="http://tempuri.org/")]
    public class DorrevoUpdateRegistrationRequest {
        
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
        public string CardholderSurrogate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=32)]
        public string OriginalPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=33)]
        public string CompanyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=34)]
        public int UniqueID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=35)]
        public string CaretSeparatedExtraFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=36)]
        public string CaretSeparatedExtraValues;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=37)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        public DorrevoUpdateRegistrationRequest() {
        }
        
        public DorrevoUpdateRegistrationRequest(
                    CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, 
                    string CardNumber, 
                    string FirstName, 
                    string LastName, 
                    string Address, 
                    string City, 
                    string State, 
                    string ZipCode, 
                    string Email, 
                    string HomePhone, 
                    string CellNumber, 
                    string BirthDate, 
                    string Password, 
                    string MaritalStatus, 
                    string Gender, 
                    string Country, 
                    string Occupation, 
                    bool ReceiveEmailsFlag, 
                    bool ReceiveThankYouEmailsFLag, 
                    bool TextMessageFlag, 
                    bool ReceiveCouponFlag, 
                    string MerchantID, 
                    string ReferralID, 
                    string GroupNumber, 
                    string TerminalID, 
                    string ServerID, 
                    string PrimaryCardNumber, 
                    string PrimaryPhoneNumber, 
                    string CardType, 
                    bool StreetSavingFlag, 
                    string AnniversaryDate, 
                    bool YouGotCashFlag, 
                    string CardholderSurrogate, 
                    string OriginalPassword, 
                    string CompanyName, 
                    int UniqueID, 
                    string CaretSeparatedExtraFields, 
                    string CaretSeparatedExtraValues, 
                    CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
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
            this.CardholderSurrogate = CardholderSurrogate;
            this.OriginalPassword = OriginalPassword;
            this.CompanyName = CompanyName;
            this.UniqueID = UniqueID;
            this.CaretSeparatedExtraFields = CaretSeparatedExtraFields;
            this.CaretSeparatedExtraValues = CaretSeparatedExtraValues;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=true, WrapperName="DorrevoUpdateRegistrationResponse", WrapperNamespace="http://tempuri.org/")]
    public class DorrevoUpdateRegistrationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string DorrevoUpdateRegistrationResult;
        
        public DorrevoUpdateRegistrationResponse() {
        }
        
        public DorrevoUpdateRegistrationResponse(string DorrevoUpdateRegistrationResult) {
            this.DorrevoUpdateRegistrationResult = DorrevoUpdateRegistrationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=true, WrapperName="DorrevoUpdateRegistrationIntl", WrapperNamespace="http://tempuri.org/")]
    public class DorrevoUpdateRegistrationIntlRequest {
        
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
        public string CardholderSurrogate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=32)]
        public string OriginalPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=33)]
        public string CompanyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=34)]
        public int UniqueID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=35)]
        public string CaretSeparatedExtraFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=36)]
        public string CaretSeparatedExtraValues;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=37)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        public DorrevoUpdateRegistrationIntlRequest() {
        }
        
        public DorrevoUpdateRegistrationIntlRequest(
                    CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, 
                    string CardNumber, 
                    string FirstName, 
                    string LastName, 
                    string Address, 
                    string City, 
                    string State, 
                    string ZipCode, 
                    string Email, 
                    string HomePhone, 
                    string CellNumber, 
                    string BirthDate, 
                    string Password, 
                    string MaritalStatus, 
                    string Gender, 
                    string Country, 
                    string Occupation, 
                    bool ReceiveEmailsFlag, 
                    bool ReceiveThankYouEmailsFLag, 
                    bool TextMessageFlag, 
                    bool ReceiveCouponFlag, 
                    string MerchantID, 
                    string ReferralID, 
                    string GroupNumber, 
                    string TerminalID, 
                    string ServerID, 
                    string PrimaryCardNumber, 
                    string PrimaryPhoneNumber, 
                    string CardType, 
                    bool StreetSavingFlag, 
                    string AnniversaryDate, 
                    bool YouGotCashFlag, 
                    string CardholderSurrogate, 
                    string OriginalPassword, 
                    string CompanyName, 
                    int UniqueID, 
                    string CaretSeparatedExtraFields, 
                    string CaretSeparatedExtraValues, 
                    CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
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
            this.CardholderSurrogate = CardholderSurrogate;
            this.OriginalPassword = OriginalPassword;
            this.CompanyName = CompanyName;
            this.UniqueID = UniqueID;
            this.CaretSeparatedExtraFields = CaretSeparatedExtraFields;
            this.CaretSeparatedExtraValues = CaretSeparatedExtraValues;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=true, WrapperName="DorrevoUpdateRegistrationIntlResponse", WrapperNamespace="http://tempuri.org/")]
    public class DorrevoUpdateRegistrationIntlResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string DorrevoUpdateRegistrationIntlResult;
        
        public DorrevoUpdateRegistrationIntlResponse() {
        }
        
        public DorrevoUpdateRegistrationIntlResponse(string DorrevoUpdateRegistrationIntlResult) {
            this.DorrevoUpdateRegistrationIntlResult = DorrevoUpdateRegistrationIntlResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=true, WrapperName="PostDorrevoRegistrationLongToSynergyServerTest", WrapperNamespace="http://tempuri.org/")]
    public class PostDorrevoRegistrationLongToSynergyServerTestRequest {
        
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
        
        public PostDorrevoRegistrationLongToSynergyServerTestRequest() {
        }
        
        public PostDorrevoRegistrationLongToSynergyServerTestRequest(
                    CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, 
                    string CardNumber, 
                    string FirstName, 
                    string LastName, 
                    string Address, 
                    string City, 
                    string State, 
                    string ZipCode, 
                    string Email, 
                    string HomePhone, 
                    string CellNumber, 
                    string BirthDate, 
                    string Password, 
                    string MaritalStatus, 
                    string Gender, 
                    string Country, 
                    string Occupation, 
                    bool ReceiveEmailsFlag, 
                    bool ReceiveThankYouEmailsFLag, 
                    bool TextMessageFlag, 
                    bool ReceiveCouponFlag, 
                    string MerchantID, 
                    string ReferralID, 
                    string GroupNumber, 
                    string TerminalID, 
                    string ServerID, 
                    string PrimaryCardNumber, 
                    string PrimaryPhoneNumber, 
                    string CardType, 
                    bool StreetSavingFlag, 
                    string AnniversaryDate, 
                    bool YouGotCashFlag, 
                    CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=true, WrapperName="PostDorrevoRegistrationLongToSynergyServerTestResponse", WrapperNamespace="http://tempuri.org/")]
    public class PostDorrevoRegistrationLongToSynergyServerTestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string PostDorrevoRegistrationLongToSynergyServerTestResult;
        
        public PostDorrevoRegistrationLongToSynergyServerTestResponse() {
        }
        
        public PostDorrevoRegistrationLongToSynergyServerTestResponse(string PostDorrevoRegistrationLongToSynergyServerTestResult) {
            this.PostDorrevoRegistrationLongToSynergyServerTestResult = PostDorrevoRegistrationLongToSynergyServerTestResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=true, WrapperName="DorrevoLoadActivateGiftCard", WrapperNamespace="http://tempuri.org/")]
    public class DorrevoLoadActivateGiftCardRequest {
        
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
        public bool MobileFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        public DorrevoLoadActivateGiftCardRequest() {
        }
        
        public DorrevoLoadActivateGiftCardRequest(
                    CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, 
                    string MerchantLorsaVexID, 
                    string CustomerCardNumber, 
                    decimal NumPoints, 
                    CYVANO.Eft.Synergy.ServiceProxy.CardAction CardAction, 
                    string ClerkID, 
                    string CheckNumber, 
                    bool MobileFlag, 
                    CYVANO.Eft.Synergy.ServiceProxy.AccountType AccountType, 
                    CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
            this.UserCredentials = UserCredentials;
            this.MerchantLorsaVexID = MerchantLorsaVexID;
            this.CustomerCardNumber = CustomerCardNumber;
            this.NumPoints = NumPoints;
            this.CardAction = CardAction;
            this.ClerkID = ClerkID;
            this.CheckNumber = CheckNumber;
            this.MobileFlag = MobileFlag;
            this.AccountType = AccountType;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=true, WrapperName="DorrevoLoadActivateGiftCardResponse", WrapperNamespace="http://tempuri.org/")]
    public class DorrevoLoadActivateGiftCardResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string DorrevoLoadActivateGiftCardResult;
        
        public DorrevoLoadActivateGiftCardResponse() {
        }
        
        public DorrevoLoadActivateGiftCardResponse(string DorrevoLoadActivateGiftCardResult) {
            this.DorrevoLoadActivateGiftCardResult = DorrevoLoadActivateGiftCardResult;
        }
    }
}
