using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Data.SqlClient;
using System.ServiceModel;
using CYVANO.Eft;
using CYVANO.Eft.Synergy;


namespace CYVANO.Eft.Synergy.ServiceProxy {
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.MessageContractAttribute(WrapperName="PostRegistrationLongToSynergyServer", WrapperNamespace="http://tempuri.org/", 
                IsWrapped=true)]
        public class PostRegistrationLongToSynergyServerRequest {
            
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
            public ResponseFormat ResponseFormat;

            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=32)]
            public string SynergyServerLocation;

            public PostRegistrationLongToSynergyServerRequest() {
            }
            
            public PostRegistrationLongToSynergyServerRequest(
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
                        ResponseFormat ResponseFormat,
                        string SynergyServerLocation) {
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
                this.SynergyServerLocation = SynergyServerLocation;
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.MessageContractAttribute(WrapperName="PostRegistrationLongToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", 
                IsWrapped=true)]
        public class PostRegistrationLongToSynergyServerResponse {
            
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
            public string PostRegistrationLongToSynergyServerResult;
            
            public PostRegistrationLongToSynergyServerResponse() {
            }
            
            public PostRegistrationLongToSynergyServerResponse(string PostRegistrationLongToSynergyServerResult) {
                this.PostRegistrationLongToSynergyServerResult = PostRegistrationLongToSynergyServerResult;
            }
        }
}
