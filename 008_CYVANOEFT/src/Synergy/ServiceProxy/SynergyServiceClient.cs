using System;
using System.Data;
using System.Xml;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using System.ComponentModel;

namespace CYVANO.Eft.Synergy.ServiceProxy
{
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class SynergyServiceClient : ClientBase<SynergyService>, SynergyService
    {
        public SynergyServiceClient()
        {
        }

        public SynergyServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public SynergyServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public SynergyServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public SynergyServiceClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SendRequestResponse SynergyService.SendRequest(SendRequestRequest request)
        {
            return base.Channel.SendRequest(request);
        }

        public bool SendRequest(UserCredentials UserCredentials, System.DateTime date)
        {
            SendRequestRequest inValue = new SendRequestRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.date = date;
            SendRequestResponse retVal = ((SynergyService)(this)).SendRequest(inValue);
            return retVal.SendRequestResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetRequestResponse SynergyService.GetRequest(GetRequestRequest request)
        {
            return base.Channel.GetRequest(request);
        }

        public System.DateTime GetRequest(UserCredentials UserCredentials)
        {
            GetRequestRequest inValue = new GetRequestRequest();
            inValue.UserCredentials = UserCredentials;
            GetRequestResponse retVal = ((SynergyService)(this)).GetRequest(inValue);
            return retVal.GetRequestResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SendApptsDataResponse SynergyService.SendApptsData(SendApptsDataRequest request)
        {
            return base.Channel.SendApptsData(request);
        }

        public bool SendApptsData(UserCredentials UserCredentials, System.Data.DataSet ds)
        {
            SendApptsDataRequest inValue = new SendApptsDataRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.ds = ds;
            SendApptsDataResponse retVal = ((SynergyService)(this)).SendApptsData(inValue);
            return retVal.SendApptsDataResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetApptsDataResponse SynergyService.GetApptsData(GetApptsDataRequest request)
        {
            return base.Channel.GetApptsData(request);
        }

        public System.Data.DataSet GetApptsData(UserCredentials UserCredentials)
        {
            GetApptsDataRequest inValue = new GetApptsDataRequest();
            inValue.UserCredentials = UserCredentials;
            GetApptsDataResponse retVal = ((SynergyService)(this)).GetApptsData(inValue);
            return retVal.GetApptsDataResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetMerchantRecordsToSynergyServerResponse SynergyService.GetMerchantRecordsToSynergyServer(GetMerchantRecordsToSynergyServerRequest request)
        {
            return base.Channel.GetMerchantRecordsToSynergyServer(request);
        }

        public string GetMerchantRecordsToSynergyServer(UserCredentials UserCredentials, string Cards, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            GetMerchantRecordsToSynergyServerRequest inValue = new GetMerchantRecordsToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.Cards = Cards;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetMerchantRecordsToSynergyServerResponse retVal = ((SynergyService)(this)).GetMerchantRecordsToSynergyServer(inValue);
            return retVal.GetMerchantRecordsToSynergyServerResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetMerchantRecordsInPagesResponse SynergyService.GetMerchantRecordsInPages(GetMerchantRecordsInPagesRequest request)
        {
            return base.Channel.GetMerchantRecordsInPages(request);
        }

        public string GetMerchantRecordsInPages(UserCredentials UserCredentials, string Cards, ResponseFormat ResponseFormat, string PageNumbersCommaSeparated)
        {
            GetMerchantRecordsInPagesRequest inValue = new GetMerchantRecordsInPagesRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.Cards = Cards;
            inValue.ResponseFormat = ResponseFormat;
            inValue.PageNumbersCommaSeparated = PageNumbersCommaSeparated;
            GetMerchantRecordsInPagesResponse retVal = ((SynergyService)(this)).GetMerchantRecordsInPages(inValue);
            return retVal.GetMerchantRecordsInPagesResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetMerchantRecordsResponse SynergyService.GetMerchantRecords(GetMerchantRecordsRequest request)
        {
            return base.Channel.GetMerchantRecords(request);
        }

        public string GetMerchantRecords(UserCredentials UserCredentials, string Cards, ResponseFormat ResponseFormat)
        {
            GetMerchantRecordsRequest inValue = new GetMerchantRecordsRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.Cards = Cards;
            inValue.ResponseFormat = ResponseFormat;
            GetMerchantRecordsResponse retVal = ((SynergyService)(this)).GetMerchantRecords(inValue);
            return retVal.GetMerchantRecordsResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetMerchantsToSynergyServerResponse SynergyService.GetMerchantsToSynergyServer(GetMerchantsToSynergyServerRequest request)
        {
            return base.Channel.GetMerchantsToSynergyServer(request);
        }

        public System.Xml.XmlNode GetMerchantsToSynergyServer(UserCredentials UserCredentials, string SynergyServerLocation)
        {
            GetMerchantsToSynergyServerRequest inValue = new GetMerchantsToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetMerchantsToSynergyServerResponse retVal = ((SynergyService)(this)).GetMerchantsToSynergyServer(inValue);
            return retVal.GetMerchantsToSynergyServerResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetMerchantsResponse SynergyService.GetMerchants(GetMerchantsRequest request)
        {
            return base.Channel.GetMerchants(request);
        }

        public System.Xml.XmlNode GetMerchants(UserCredentials UserCredentials)
        {
            GetMerchantsRequest inValue = new GetMerchantsRequest();
            inValue.UserCredentials = UserCredentials;
            GetMerchantsResponse retVal = ((SynergyService)(this)).GetMerchants(inValue);
            return retVal.GetMerchantsResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetMerchantsDataToSynergyServerResponse SynergyService.GetMerchantsDataToSynergyServer(GetMerchantsDataToSynergyServerRequest request)
        {
            return base.Channel.GetMerchantsDataToSynergyServer(request);
        }

        public System.Xml.XmlNode GetMerchantsDataToSynergyServer(UserCredentials UserCredentials, string Cards, string SynergyServerLocation)
        {
            GetMerchantsDataToSynergyServerRequest inValue = new GetMerchantsDataToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.Cards = Cards;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetMerchantsDataToSynergyServerResponse retVal = ((SynergyService)(this)).GetMerchantsDataToSynergyServer(inValue);
            return retVal.GetMerchantsDataToSynergyServerResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetMerchantsDataResponse SynergyService.GetMerchantsData(GetMerchantsDataRequest request)
        {
            return base.Channel.GetMerchantsData(request);
        }

        public System.Xml.XmlNode GetMerchantsData(UserCredentials UserCredentials, string Cards)
        {
            GetMerchantsDataRequest inValue = new GetMerchantsDataRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.Cards = Cards;
            GetMerchantsDataResponse retVal = ((SynergyService)(this)).GetMerchantsData(inValue);
            return retVal.GetMerchantsDataResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetDashboardDataResponse SynergyService.GetDashboardData(GetDashboardDataRequest request)
        {
            return base.Channel.GetDashboardData(request);
        }

        public string GetDashboardData(UserCredentials UserCredentials, string Query, string GroupNumber, string MerchantNumber, string ReturnOnlyMerchant, int QueryYear, int StartMonth, int EndMonth, string Mode, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            GetDashboardDataRequest inValue = new GetDashboardDataRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.Query = Query;
            inValue.GroupNumber = GroupNumber;
            inValue.MerchantNumber = MerchantNumber;
            inValue.ReturnOnlyMerchant = ReturnOnlyMerchant;
            inValue.QueryYear = QueryYear;
            inValue.StartMonth = StartMonth;
            inValue.EndMonth = EndMonth;
            inValue.Mode = Mode;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetDashboardDataResponse retVal = ((SynergyService)(this)).GetDashboardData(inValue);
            return retVal.GetDashboardDataResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetDashboardDataListResponse SynergyService.GetDashboardDataList(GetDashboardDataListRequest request)
        {
            return base.Channel.GetDashboardDataList(request);
        }

        public string GetDashboardDataList(UserCredentials UserCredentials, string StoredProcedureName, long GroupNumber, string MerchantNumber, int QueryYear, int StartMonth, int EndMonth, string ReportTag, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            GetDashboardDataListRequest inValue = new GetDashboardDataListRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.StoredProcedureName = StoredProcedureName;
            inValue.GroupNumber = GroupNumber;
            inValue.MerchantNumber = MerchantNumber;
            inValue.QueryYear = QueryYear;
            inValue.StartMonth = StartMonth;
            inValue.EndMonth = EndMonth;
            inValue.ReportTag = ReportTag;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetDashboardDataListResponse retVal = ((SynergyService)(this)).GetDashboardDataList(inValue);
            return retVal.GetDashboardDataListResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ClientFreeTextSearchResponse SynergyService.ClientFreeTextSearch(ClientFreeTextSearchRequest request)
        {
            return base.Channel.ClientFreeTextSearch(request);
        }

        public string ClientFreeTextSearch(UserCredentials UserCredentials, string Query, string GroupNumber, string MerchantNumber, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            ClientFreeTextSearchRequest inValue = new ClientFreeTextSearchRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.Query = Query;
            inValue.GroupNumber = GroupNumber;
            inValue.MerchantNumber = MerchantNumber;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            ClientFreeTextSearchResponse retVal = ((SynergyService)(this)).ClientFreeTextSearch(inValue);
            return retVal.ClientFreeTextSearchResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ClientFreeTextSearchPageResponse SynergyService.ClientFreeTextSearchPage(ClientFreeTextSearchPageRequest request)
        {
            return base.Channel.ClientFreeTextSearchPage(request);
        }

        public string ClientFreeTextSearchPage(UserCredentials UserCredentials, string Query, string GroupNumber, string MerchantNumber, int PageSize, int PageNumber, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            ClientFreeTextSearchPageRequest inValue = new ClientFreeTextSearchPageRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.Query = Query;
            inValue.GroupNumber = GroupNumber;
            inValue.MerchantNumber = MerchantNumber;
            inValue.PageSize = PageSize;
            inValue.PageNumber = PageNumber;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            ClientFreeTextSearchPageResponse retVal = ((SynergyService)(this)).ClientFreeTextSearchPage(inValue);
            return retVal.ClientFreeTextSearchPageResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetMerchantLogosToSynergyServerResponse SynergyService.GetMerchantLogosToSynergyServer(GetMerchantLogosToSynergyServerRequest request)
        {
            return base.Channel.GetMerchantLogosToSynergyServer(request);
        }

        public string GetMerchantLogosToSynergyServer(UserCredentials UserCredentials, string MerchantDbaName, LogoSize MerchantLogoSize, int MaxNumLogos, ResponseFormat responseFormat, string SynergyServerLocation)
        {
            GetMerchantLogosToSynergyServerRequest inValue = new GetMerchantLogosToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantDbaName = MerchantDbaName;
            inValue.MerchantLogoSize = MerchantLogoSize;
            inValue.MaxNumLogos = MaxNumLogos;
            inValue.responseFormat = responseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetMerchantLogosToSynergyServerResponse retVal = ((SynergyService)(this)).GetMerchantLogosToSynergyServer(inValue);
            return retVal.GetMerchantLogosToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetMerchantLogosResponse SynergyService.GetMerchantLogos(GetMerchantLogosRequest request)
        {
            return base.Channel.GetMerchantLogos(request);
        }

        public string GetMerchantLogos(UserCredentials UserCredentials, string MerchantDbaName, LogoSize MerchantLogoSize, int MaxNumLogos, ResponseFormat responseFormat)
        {
            GetMerchantLogosRequest inValue = new GetMerchantLogosRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantDbaName = MerchantDbaName;
            inValue.MerchantLogoSize = MerchantLogoSize;
            inValue.MaxNumLogos = MaxNumLogos;
            inValue.responseFormat = responseFormat;
            GetMerchantLogosResponse retVal = ((SynergyService)(this)).GetMerchantLogos(inValue);
            return retVal.GetMerchantLogosResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddSurveyPointsResponse SynergyService.AddSurveyPoints(AddSurveyPointsRequest request)
        {
            return base.Channel.AddSurveyPoints(request);
        }

        public string AddSurveyPoints(UserCredentials UserCredentials, string MerchantID, string CustomerCardNumber)
        {
            AddSurveyPointsRequest inValue = new AddSurveyPointsRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantID = MerchantID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            AddSurveyPointsResponse retVal = ((SynergyService)(this)).AddSurveyPoints(inValue);
            return retVal.AddSurveyPointsResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddSurveyPointsToSynergyServerResponse SynergyService.AddSurveyPointsToSynergyServer(AddSurveyPointsToSynergyServerRequest request)
        {
            return base.Channel.AddSurveyPointsToSynergyServer(request);
        }

        public string AddSurveyPointsToSynergyServer(UserCredentials UserCredentials, string MerchantID, string CustomerCardNumber, string SynergyServerLocation)
        {
            AddSurveyPointsToSynergyServerRequest inValue = new AddSurveyPointsToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantID = MerchantID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.SynergyServerLocation = SynergyServerLocation;
            AddSurveyPointsToSynergyServerResponse retVal = ((SynergyService)(this)).AddSurveyPointsToSynergyServer(inValue);
            return retVal.AddSurveyPointsToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddSurveyPointsLorsaVexResponse SynergyService.AddSurveyPointsLorsaVex(AddSurveyPointsLorsaVexRequest request)
        {
            return base.Channel.AddSurveyPointsLorsaVex(request);
        }

        public string AddSurveyPointsLorsaVex(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints)
        {
            AddSurveyPointsLorsaVexRequest inValue = new AddSurveyPointsLorsaVexRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            AddSurveyPointsLorsaVexResponse retVal = ((SynergyService)(this)).AddSurveyPointsLorsaVex(inValue);
            return retVal.AddSurveyPointsLorsaVexResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddSurveyPointsLorsaVexToSynergyServerResponse SynergyService.AddSurveyPointsLorsaVexToSynergyServer(AddSurveyPointsLorsaVexToSynergyServerRequest request)
        {
            return base.Channel.AddSurveyPointsLorsaVexToSynergyServer(request);
        }

        public string AddSurveyPointsLorsaVexToSynergyServer(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, string SynergyServerLocation)
        {
            AddSurveyPointsLorsaVexToSynergyServerRequest inValue = new AddSurveyPointsLorsaVexToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.SynergyServerLocation = SynergyServerLocation;
            AddSurveyPointsLorsaVexToSynergyServerResponse retVal = ((SynergyService)(this)).AddSurveyPointsLorsaVexToSynergyServer(inValue);
            return retVal.AddSurveyPointsLorsaVexToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PostRegistrationResponse SynergyService.PostRegistration(PostRegistrationRequest request)
        {
            return base.Channel.PostRegistration(request);
        }

        public string PostRegistration(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, ResponseFormat ResponseFormat)
        {
            PostRegistrationRequest inValue = new PostRegistrationRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.ResponseFormat = ResponseFormat;
            PostRegistrationResponse retVal = ((SynergyService)(this)).PostRegistration(inValue);
            return retVal.PostRegistrationResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PostRegistrationToSynergyServerResponse SynergyService.PostRegistrationToSynergyServer(PostRegistrationToSynergyServerRequest request)
        {
            return base.Channel.PostRegistrationToSynergyServer(request);
        }

        public string PostRegistrationToSynergyServer(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            PostRegistrationToSynergyServerRequest inValue = new PostRegistrationToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            PostRegistrationToSynergyServerResponse retVal = ((SynergyService)(this)).PostRegistrationToSynergyServer(inValue);
            return retVal.PostRegistrationToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PostRegistrationLongResponse SynergyService.PostRegistrationLong(PostRegistrationLongRequest request)
        {
            return base.Channel.PostRegistrationLong(request);
        }

        public string PostRegistrationLong(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, ResponseFormat ResponseFormat)
        {
            PostRegistrationLongRequest inValue = new PostRegistrationLongRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.MaritalStatus = MaritalStatus;
            inValue.Gender = Gender;
            inValue.Country = Country;
            inValue.Occupation = Occupation;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.TextMessageFlag = TextMessageFlag;
            inValue.ReceiveCouponFlag = ReceiveCouponFlag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.ServerID = ServerID;
            inValue.PrimaryCardNumber = PrimaryCardNumber;
            inValue.PrimaryPhoneNumber = PrimaryPhoneNumber;
            inValue.CardType = CardType;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.ResponseFormat = ResponseFormat;
            PostRegistrationLongResponse retVal = ((SynergyService)(this)).PostRegistrationLong(inValue);
            return retVal.PostRegistrationLongResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetPeriodicGiftLoadsForCardRangeResponse SynergyService.SetPeriodicGiftLoadsForCardRange(SetPeriodicGiftLoadsForCardRangeRequest request)
        {
            return base.Channel.SetPeriodicGiftLoadsForCardRange(request);
        }

        public string SetPeriodicGiftLoadsForCardRange(UserCredentials UserCredentials, string MerchantID, string StartingCardNumber, string EndingCardNumber, decimal AmountToLoad, GiftLoadType GiftLoadOption, int Frequency, FrequencyType FreqType, System.DateTime StartDate, System.DateTime EndDate, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            SetPeriodicGiftLoadsForCardRangeRequest inValue = new SetPeriodicGiftLoadsForCardRangeRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantID = MerchantID;
            inValue.StartingCardNumber = StartingCardNumber;
            inValue.EndingCardNumber = EndingCardNumber;
            inValue.AmountToLoad = AmountToLoad;
            inValue.GiftLoadOption = GiftLoadOption;
            inValue.Frequency = Frequency;
            inValue.FreqType = FreqType;
            inValue.StartDate = StartDate;
            inValue.EndDate = EndDate;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            SetPeriodicGiftLoadsForCardRangeResponse retVal = ((SynergyService)(this)).SetPeriodicGiftLoadsForCardRange(inValue);
            return retVal.SetPeriodicGiftLoadsForCardRangeResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetPeriodicGiftLoadsForCardsResponse SynergyService.SetPeriodicGiftLoadsForCards(SetPeriodicGiftLoadsForCardsRequest request)
        {
            return base.Channel.SetPeriodicGiftLoadsForCards(request);
        }

        public string SetPeriodicGiftLoadsForCards(UserCredentials UserCredentials, string MerchantID, string CommaSeparatedCardNumbers, decimal AmountToLoad, GiftLoadType GiftLoadOption, int Frequency, FrequencyType FreqType, System.DateTime StartDate, System.DateTime EndDate, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            SetPeriodicGiftLoadsForCardsRequest inValue = new SetPeriodicGiftLoadsForCardsRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantID = MerchantID;
            inValue.CommaSeparatedCardNumbers = CommaSeparatedCardNumbers;
            inValue.AmountToLoad = AmountToLoad;
            inValue.GiftLoadOption = GiftLoadOption;
            inValue.Frequency = Frequency;
            inValue.FreqType = FreqType;
            inValue.StartDate = StartDate;
            inValue.EndDate = EndDate;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            SetPeriodicGiftLoadsForCardsResponse retVal = ((SynergyService)(this)).SetPeriodicGiftLoadsForCards(inValue);
            return retVal.SetPeriodicGiftLoadsForCardsResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetPeriodicGiftLoadsResponse SynergyService.SetPeriodicGiftLoads(SetPeriodicGiftLoadsRequest request)
        {
            return base.Channel.SetPeriodicGiftLoads(request);
        }

        public string SetPeriodicGiftLoads(UserCredentials UserCredentials, string MerchantID, string CardNumber, string CardholderSurrogate, decimal AmountToLoad, GiftLoadType GiftLoadOption, int Frequency, FrequencyType FreqType, System.DateTime StartDate, System.DateTime EndDate, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            SetPeriodicGiftLoadsRequest inValue = new SetPeriodicGiftLoadsRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantID = MerchantID;
            inValue.CardNumber = CardNumber;
            inValue.CardholderSurrogate = CardholderSurrogate;
            inValue.AmountToLoad = AmountToLoad;
            inValue.GiftLoadOption = GiftLoadOption;
            inValue.Frequency = Frequency;
            inValue.FreqType = FreqType;
            inValue.StartDate = StartDate;
            inValue.EndDate = EndDate;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            SetPeriodicGiftLoadsResponse retVal = ((SynergyService)(this)).SetPeriodicGiftLoads(inValue);
            return retVal.SetPeriodicGiftLoadsResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetRegistrationInfoResponse SynergyService.GetRegistrationInfo(GetRegistrationInfoRequest request)
        {
            return base.Channel.GetRegistrationInfo(request);
        }

        public string GetRegistrationInfo(UserCredentials UserCredentials, string GroupNumber, SearchType SearchBy, string SearchValue, string Password, ResponseFormat responseFormat, string SynergyServerLocation)
        {
            GetRegistrationInfoRequest inValue = new GetRegistrationInfoRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.GroupNumber = GroupNumber;
            inValue.SearchBy = SearchBy;
            inValue.SearchValue = SearchValue;
            inValue.Password = Password;
            inValue.responseFormat = responseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetRegistrationInfoResponse retVal = ((SynergyService)(this)).GetRegistrationInfo(inValue);
            return retVal.GetRegistrationInfoResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CheckRegistrationAccountResponse SynergyService.CheckRegistrationAccount(CheckRegistrationAccountRequest request)
        {
            return base.Channel.CheckRegistrationAccount(request);
        }

        public string CheckRegistrationAccount(UserCredentials UserCredentials, string GroupNumber, string Email, string CellNumber, string CardNumber, string ClientNumber, ResponseFormat responseFormat, string SynergyServerLocation)
        {
            CheckRegistrationAccountRequest inValue = new CheckRegistrationAccountRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.GroupNumber = GroupNumber;
            inValue.Email = Email;
            inValue.CellNumber = CellNumber;
            inValue.CardNumber = CardNumber;
            inValue.ClientNumber = ClientNumber;
            inValue.responseFormat = responseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            CheckRegistrationAccountResponse retVal = ((SynergyService)(this)).CheckRegistrationAccount(inValue);
            return retVal.CheckRegistrationAccountResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SendCheckNumberResponse SynergyService.SendCheckNumber(SendCheckNumberRequest request)
        {
            return base.Channel.SendCheckNumber(request);
        }

        public string SendCheckNumber(UserCredentials UserCredentials, string GroupNumber, string MerchantID, string CheckNumber, string TransactionDate, ResponseFormat responseFormat, string SynergyServerLocation)
        {
            SendCheckNumberRequest inValue = new SendCheckNumberRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.GroupNumber = GroupNumber;
            inValue.MerchantID = MerchantID;
            inValue.CheckNumber = CheckNumber;
            inValue.TransactionDate = TransactionDate;
            inValue.responseFormat = responseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            SendCheckNumberResponse retVal = ((SynergyService)(this)).SendCheckNumber(inValue);
            return retVal.SendCheckNumberResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CheckRegistrationInfoResponse SynergyService.CheckRegistrationInfo(CheckRegistrationInfoRequest request)
        {
            return base.Channel.CheckRegistrationInfo(request);
        }

        public string CheckRegistrationInfo(UserCredentials UserCredentials, string GroupNumber, string Email, string CellNumber, string CardNumber, ResponseFormat responseFormat, string SynergyServerLocation)
        {
            CheckRegistrationInfoRequest inValue = new CheckRegistrationInfoRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.GroupNumber = GroupNumber;
            inValue.Email = Email;
            inValue.CellNumber = CellNumber;
            inValue.CardNumber = CardNumber;
            inValue.responseFormat = responseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            CheckRegistrationInfoResponse retVal = ((SynergyService)(this)).CheckRegistrationInfo(inValue);
            return retVal.CheckRegistrationInfoResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PostRegistrationLongToSynergyServerResponse SynergyService.PostRegistrationLongToSynergyServer(PostRegistrationLongToSynergyServerRequest request)
        {
            return base.Channel.PostRegistrationLongToSynergyServer(request);
        }

        public string PostRegistrationLongToSynergyServer(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            PostRegistrationLongToSynergyServerRequest inValue = new PostRegistrationLongToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.MaritalStatus = MaritalStatus;
            inValue.Gender = Gender;
            inValue.Country = Country;
            inValue.Occupation = Occupation;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.TextMessageFlag = TextMessageFlag;
            inValue.ReceiveCouponFlag = ReceiveCouponFlag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.ServerID = ServerID;
            inValue.PrimaryCardNumber = PrimaryCardNumber;
            inValue.PrimaryPhoneNumber = PrimaryPhoneNumber;
            inValue.CardType = CardType;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            PostRegistrationLongToSynergyServerResponse retVal = ((SynergyService)(this)).PostRegistrationLongToSynergyServer(inValue);
            return retVal.PostRegistrationLongToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PostRegistrationIntlToSynergyServerResponse SynergyService.PostRegistrationIntlToSynergyServer(PostRegistrationIntlToSynergyServerRequest request)
        {
            return base.Channel.PostRegistrationIntlToSynergyServer(request);
        }

        public string PostRegistrationIntlToSynergyServer(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, string CompanyName, string IntlPhoneCodeHome, string IntlPhoneCodeMobile, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            PostRegistrationIntlToSynergyServerRequest inValue = new PostRegistrationIntlToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.MaritalStatus = MaritalStatus;
            inValue.Gender = Gender;
            inValue.Country = Country;
            inValue.Occupation = Occupation;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.TextMessageFlag = TextMessageFlag;
            inValue.ReceiveCouponFlag = ReceiveCouponFlag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.ServerID = ServerID;
            inValue.PrimaryCardNumber = PrimaryCardNumber;
            inValue.PrimaryPhoneNumber = PrimaryPhoneNumber;
            inValue.CardType = CardType;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.CompanyName = CompanyName;
            inValue.IntlPhoneCodeHome = IntlPhoneCodeHome;
            inValue.IntlPhoneCodeMobile = IntlPhoneCodeMobile;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            PostRegistrationIntlToSynergyServerResponse retVal = ((SynergyService)(this)).PostRegistrationIntlToSynergyServer(inValue);
            return retVal.PostRegistrationIntlToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UpdateRegistrationLongToSynergyServerResponse SynergyService.UpdateRegistrationLongToSynergyServer(UpdateRegistrationLongToSynergyServerRequest request)
        {
            return base.Channel.UpdateRegistrationLongToSynergyServer(request);
        }

        public string UpdateRegistrationLongToSynergyServer(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, string CardholderSurrogate, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            UpdateRegistrationLongToSynergyServerRequest inValue = new UpdateRegistrationLongToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.MaritalStatus = MaritalStatus;
            inValue.Gender = Gender;
            inValue.Country = Country;
            inValue.Occupation = Occupation;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.TextMessageFlag = TextMessageFlag;
            inValue.ReceiveCouponFlag = ReceiveCouponFlag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.ServerID = ServerID;
            inValue.PrimaryCardNumber = PrimaryCardNumber;
            inValue.PrimaryPhoneNumber = PrimaryPhoneNumber;
            inValue.CardType = CardType;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.CardholderSurrogate = CardholderSurrogate;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            UpdateRegistrationLongToSynergyServerResponse retVal = ((SynergyService)(this)).UpdateRegistrationLongToSynergyServer(inValue);
            return retVal.UpdateRegistrationLongToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PostRegistrationSpecialResponse SynergyService.PostRegistrationSpecial(PostRegistrationSpecialRequest request)
        {
            return base.Channel.PostRegistrationSpecial(request);
        }

        public string PostRegistrationSpecial(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, string CompanyName, int UniqueID, string CaretSeparatedExtraFields, string CaretSeparatedExtraValues, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            PostRegistrationSpecialRequest inValue = new PostRegistrationSpecialRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.MaritalStatus = MaritalStatus;
            inValue.Gender = Gender;
            inValue.Country = Country;
            inValue.Occupation = Occupation;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.TextMessageFlag = TextMessageFlag;
            inValue.ReceiveCouponFlag = ReceiveCouponFlag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.ServerID = ServerID;
            inValue.PrimaryCardNumber = PrimaryCardNumber;
            inValue.PrimaryPhoneNumber = PrimaryPhoneNumber;
            inValue.CardType = CardType;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.CompanyName = CompanyName;
            inValue.UniqueID = UniqueID;
            inValue.CaretSeparatedExtraFields = CaretSeparatedExtraFields;
            inValue.CaretSeparatedExtraValues = CaretSeparatedExtraValues;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            PostRegistrationSpecialResponse retVal = ((SynergyService)(this)).PostRegistrationSpecial(inValue);
            return retVal.PostRegistrationSpecialResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        LinkCardToAccountResponse SynergyService.LinkCardToAccount(LinkCardToAccountRequest request)
        {
            return base.Channel.LinkCardToAccount(request);
        }

        public string LinkCardToAccount(UserCredentials UserCredentials, string CardholderSurrogate, string CardNumber, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            LinkCardToAccountRequest inValue = new LinkCardToAccountRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardholderSurrogate = CardholderSurrogate;
            inValue.CardNumber = CardNumber;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            LinkCardToAccountResponse retVal = ((SynergyService)(this)).LinkCardToAccount(inValue);
            return retVal.LinkCardToAccountResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UpdateRegistrationSpecialResponse SynergyService.UpdateRegistrationSpecial(UpdateRegistrationSpecialRequest request)
        {
            return base.Channel.UpdateRegistrationSpecial(request);
        }

        public string UpdateRegistrationSpecial(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, string CompanyName, int UniqueID, string CaretSeparatedExtraFields, string CaretSeparatedExtraValues, string CardholderSurrogate, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            UpdateRegistrationSpecialRequest inValue = new UpdateRegistrationSpecialRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.MaritalStatus = MaritalStatus;
            inValue.Gender = Gender;
            inValue.Country = Country;
            inValue.Occupation = Occupation;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.TextMessageFlag = TextMessageFlag;
            inValue.ReceiveCouponFlag = ReceiveCouponFlag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.ServerID = ServerID;
            inValue.PrimaryCardNumber = PrimaryCardNumber;
            inValue.PrimaryPhoneNumber = PrimaryPhoneNumber;
            inValue.CardType = CardType;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.CompanyName = CompanyName;
            inValue.UniqueID = UniqueID;
            inValue.CaretSeparatedExtraFields = CaretSeparatedExtraFields;
            inValue.CaretSeparatedExtraValues = CaretSeparatedExtraValues;
            inValue.CardholderSurrogate = CardholderSurrogate;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            UpdateRegistrationSpecialResponse retVal = ((SynergyService)(this)).UpdateRegistrationSpecial(inValue);
            return retVal.UpdateRegistrationSpecialResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PostDorrevoRegistrationLongToSynergyServerResponse SynergyService.PostDorrevoRegistrationLongToSynergyServer(PostDorrevoRegistrationLongToSynergyServerRequest request)
        {
            return base.Channel.PostDorrevoRegistrationLongToSynergyServer(request);
        }

        public string PostDorrevoRegistrationLongToSynergyServer(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, ResponseFormat ResponseFormat)
        {
            PostDorrevoRegistrationLongToSynergyServerRequest inValue = new PostDorrevoRegistrationLongToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.MaritalStatus = MaritalStatus;
            inValue.Gender = Gender;
            inValue.Country = Country;
            inValue.Occupation = Occupation;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.TextMessageFlag = TextMessageFlag;
            inValue.ReceiveCouponFlag = ReceiveCouponFlag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.ServerID = ServerID;
            inValue.PrimaryCardNumber = PrimaryCardNumber;
            inValue.PrimaryPhoneNumber = PrimaryPhoneNumber;
            inValue.CardType = CardType;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.ResponseFormat = ResponseFormat;
            PostDorrevoRegistrationLongToSynergyServerResponse retVal = ((SynergyService)(this)).PostDorrevoRegistrationLongToSynergyServer(inValue);
            return retVal.PostDorrevoRegistrationLongToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DorrevoPostRegistrationResponse SynergyService.DorrevoPostRegistration(DorrevoPostRegistrationRequest request)
        {
            return base.Channel.DorrevoPostRegistration(request);
        }

        public string DorrevoPostRegistration(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, string CompanyName, int UniqueID, string CaretSeparatedExtraFields, string CaretSeparatedExtraValues, ResponseFormat ResponseFormat)
        {
            DorrevoPostRegistrationRequest inValue = new DorrevoPostRegistrationRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.MaritalStatus = MaritalStatus;
            inValue.Gender = Gender;
            inValue.Country = Country;
            inValue.Occupation = Occupation;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.TextMessageFlag = TextMessageFlag;
            inValue.ReceiveCouponFlag = ReceiveCouponFlag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.ServerID = ServerID;
            inValue.PrimaryCardNumber = PrimaryCardNumber;
            inValue.PrimaryPhoneNumber = PrimaryPhoneNumber;
            inValue.CardType = CardType;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.CompanyName = CompanyName;
            inValue.UniqueID = UniqueID;
            inValue.CaretSeparatedExtraFields = CaretSeparatedExtraFields;
            inValue.CaretSeparatedExtraValues = CaretSeparatedExtraValues;
            inValue.ResponseFormat = ResponseFormat;
            DorrevoPostRegistrationResponse retVal = ((SynergyService)(this)).DorrevoPostRegistration(inValue);
            return retVal.DorrevoPostRegistrationResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DorrevoPostRegistrationIntlResponse SynergyService.DorrevoPostRegistrationIntl(DorrevoPostRegistrationIntlRequest request)
        {
            return base.Channel.DorrevoPostRegistrationIntl(request);
        }

        public string DorrevoPostRegistrationIntl(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, string CompanyName, int UniqueID, string CaretSeparatedExtraFields, string CaretSeparatedExtraValues, ResponseFormat ResponseFormat)
        {
            DorrevoPostRegistrationIntlRequest inValue = new DorrevoPostRegistrationIntlRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.MaritalStatus = MaritalStatus;
            inValue.Gender = Gender;
            inValue.Country = Country;
            inValue.Occupation = Occupation;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.TextMessageFlag = TextMessageFlag;
            inValue.ReceiveCouponFlag = ReceiveCouponFlag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.ServerID = ServerID;
            inValue.PrimaryCardNumber = PrimaryCardNumber;
            inValue.PrimaryPhoneNumber = PrimaryPhoneNumber;
            inValue.CardType = CardType;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.CompanyName = CompanyName;
            inValue.UniqueID = UniqueID;
            inValue.CaretSeparatedExtraFields = CaretSeparatedExtraFields;
            inValue.CaretSeparatedExtraValues = CaretSeparatedExtraValues;
            inValue.ResponseFormat = ResponseFormat;
            DorrevoPostRegistrationIntlResponse retVal = ((SynergyService)(this)).DorrevoPostRegistrationIntl(inValue);
            return retVal.DorrevoPostRegistrationIntlResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UpdateDorrevoRegistrationResponse SynergyService.UpdateDorrevoRegistration(UpdateDorrevoRegistrationRequest request)
        {
            return base.Channel.UpdateDorrevoRegistration(request);
        }

        public string UpdateDorrevoRegistration(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, string CardholderSurrogate, string OriginalPassword, ResponseFormat ResponseFormat)
        {
            UpdateDorrevoRegistrationRequest inValue = new UpdateDorrevoRegistrationRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.MaritalStatus = MaritalStatus;
            inValue.Gender = Gender;
            inValue.Country = Country;
            inValue.Occupation = Occupation;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.TextMessageFlag = TextMessageFlag;
            inValue.ReceiveCouponFlag = ReceiveCouponFlag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.ServerID = ServerID;
            inValue.PrimaryCardNumber = PrimaryCardNumber;
            inValue.PrimaryPhoneNumber = PrimaryPhoneNumber;
            inValue.CardType = CardType;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.CardholderSurrogate = CardholderSurrogate;
            inValue.OriginalPassword = OriginalPassword;
            inValue.ResponseFormat = ResponseFormat;
            UpdateDorrevoRegistrationResponse retVal = ((SynergyService)(this)).UpdateDorrevoRegistration(inValue);
            return retVal.UpdateDorrevoRegistrationResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DorrevoUpdateRegistrationResponse SynergyService.DorrevoUpdateRegistration(DorrevoUpdateRegistrationRequest request)
        {
            return base.Channel.DorrevoUpdateRegistration(request);
        }

        public string DorrevoUpdateRegistration(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, string CardholderSurrogate, string OriginalPassword, string CompanyName, int UniqueID, string CaretSeparatedExtraFields, string CaretSeparatedExtraValues, ResponseFormat ResponseFormat)
        {
            DorrevoUpdateRegistrationRequest inValue = new DorrevoUpdateRegistrationRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.MaritalStatus = MaritalStatus;
            inValue.Gender = Gender;
            inValue.Country = Country;
            inValue.Occupation = Occupation;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.TextMessageFlag = TextMessageFlag;
            inValue.ReceiveCouponFlag = ReceiveCouponFlag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.ServerID = ServerID;
            inValue.PrimaryCardNumber = PrimaryCardNumber;
            inValue.PrimaryPhoneNumber = PrimaryPhoneNumber;
            inValue.CardType = CardType;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.CardholderSurrogate = CardholderSurrogate;
            inValue.OriginalPassword = OriginalPassword;
            inValue.CompanyName = CompanyName;
            inValue.UniqueID = UniqueID;
            inValue.CaretSeparatedExtraFields = CaretSeparatedExtraFields;
            inValue.CaretSeparatedExtraValues = CaretSeparatedExtraValues;
            inValue.ResponseFormat = ResponseFormat;
            DorrevoUpdateRegistrationResponse retVal = ((SynergyService)(this)).DorrevoUpdateRegistration(inValue);
            return retVal.DorrevoUpdateRegistrationResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DorrevoUpdateRegistrationIntlResponse SynergyService.DorrevoUpdateRegistrationIntl(DorrevoUpdateRegistrationIntlRequest request)
        {
            return base.Channel.DorrevoUpdateRegistrationIntl(request);
        }

        public string DorrevoUpdateRegistrationIntl(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, string CardholderSurrogate, string OriginalPassword, string CompanyName, int UniqueID, string CaretSeparatedExtraFields, string CaretSeparatedExtraValues, ResponseFormat ResponseFormat)
        {
            DorrevoUpdateRegistrationIntlRequest inValue = new DorrevoUpdateRegistrationIntlRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.MaritalStatus = MaritalStatus;
            inValue.Gender = Gender;
            inValue.Country = Country;
            inValue.Occupation = Occupation;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.TextMessageFlag = TextMessageFlag;
            inValue.ReceiveCouponFlag = ReceiveCouponFlag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.ServerID = ServerID;
            inValue.PrimaryCardNumber = PrimaryCardNumber;
            inValue.PrimaryPhoneNumber = PrimaryPhoneNumber;
            inValue.CardType = CardType;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.CardholderSurrogate = CardholderSurrogate;
            inValue.OriginalPassword = OriginalPassword;
            inValue.CompanyName = CompanyName;
            inValue.UniqueID = UniqueID;
            inValue.CaretSeparatedExtraFields = CaretSeparatedExtraFields;
            inValue.CaretSeparatedExtraValues = CaretSeparatedExtraValues;
            inValue.ResponseFormat = ResponseFormat;
            DorrevoUpdateRegistrationIntlResponse retVal = ((SynergyService)(this)).DorrevoUpdateRegistrationIntl(inValue);
            return retVal.DorrevoUpdateRegistrationIntlResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PostDorrevoRegistrationLongToSynergyServerTestResponse SynergyService.PostDorrevoRegistrationLongToSynergyServerTest(PostDorrevoRegistrationLongToSynergyServerTestRequest request)
        {
            return base.Channel.PostDorrevoRegistrationLongToSynergyServerTest(request);
        }

        public string PostDorrevoRegistrationLongToSynergyServerTest(UserCredentials UserCredentials, string CardNumber, string FirstName, string LastName, string Address, string City, string State, string ZipCode, string Email, string HomePhone, string CellNumber, string BirthDate, string Password, string MaritalStatus, string Gender, string Country, string Occupation, bool ReceiveEmailsFlag, bool ReceiveThankYouEmailsFLag, bool TextMessageFlag, bool ReceiveCouponFlag, string MerchantID, string ReferralID, string GroupNumber, string TerminalID, string ServerID, string PrimaryCardNumber, string PrimaryPhoneNumber, string CardType, bool StreetSavingFlag, string AnniversaryDate, bool YouGotCashFlag, ResponseFormat ResponseFormat)
        {
            PostDorrevoRegistrationLongToSynergyServerTestRequest inValue = new PostDorrevoRegistrationLongToSynergyServerTestRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Address = Address;
            inValue.City = City;
            inValue.State = State;
            inValue.ZipCode = ZipCode;
            inValue.Email = Email;
            inValue.HomePhone = HomePhone;
            inValue.CellNumber = CellNumber;
            inValue.BirthDate = BirthDate;
            inValue.Password = Password;
            inValue.MaritalStatus = MaritalStatus;
            inValue.Gender = Gender;
            inValue.Country = Country;
            inValue.Occupation = Occupation;
            inValue.ReceiveEmailsFlag = ReceiveEmailsFlag;
            inValue.ReceiveThankYouEmailsFLag = ReceiveThankYouEmailsFLag;
            inValue.TextMessageFlag = TextMessageFlag;
            inValue.ReceiveCouponFlag = ReceiveCouponFlag;
            inValue.MerchantID = MerchantID;
            inValue.ReferralID = ReferralID;
            inValue.GroupNumber = GroupNumber;
            inValue.TerminalID = TerminalID;
            inValue.ServerID = ServerID;
            inValue.PrimaryCardNumber = PrimaryCardNumber;
            inValue.PrimaryPhoneNumber = PrimaryPhoneNumber;
            inValue.CardType = CardType;
            inValue.StreetSavingFlag = StreetSavingFlag;
            inValue.AnniversaryDate = AnniversaryDate;
            inValue.YouGotCashFlag = YouGotCashFlag;
            inValue.ResponseFormat = ResponseFormat;
            PostDorrevoRegistrationLongToSynergyServerTestResponse retVal = ((SynergyService)(this)).PostDorrevoRegistrationLongToSynergyServerTest(inValue);
            return retVal.PostDorrevoRegistrationLongToSynergyServerTestResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DorrevoLoadActivateGiftCardResponse SynergyService.DorrevoLoadActivateGiftCard(DorrevoLoadActivateGiftCardRequest request)
        {
            return base.Channel.DorrevoLoadActivateGiftCard(request);
        }

        public string DorrevoLoadActivateGiftCard(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, bool MobileFlag, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            DorrevoLoadActivateGiftCardRequest inValue = new DorrevoLoadActivateGiftCardRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.MobileFlag = MobileFlag;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            DorrevoLoadActivateGiftCardResponse retVal = ((SynergyService)(this)).DorrevoLoadActivateGiftCard(inValue);
            return retVal.DorrevoLoadActivateGiftCardResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PushServiceToSynergyServerResponse SynergyService.PushServiceToSynergyServer(PushServiceToSynergyServerRequest request)
        {
            return base.Channel.PushServiceToSynergyServer(request);
        }

        public string PushServiceToSynergyServer(UserCredentials UserCredentials, string device_token, int push_new_merchant, int push_synergy, string ProgramName, string CustomerName, string ZipCode, string SynergyServerLocation)
        {
            PushServiceToSynergyServerRequest inValue = new PushServiceToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.device_token = device_token;
            inValue.push_new_merchant = push_new_merchant;
            inValue.push_synergy = push_synergy;
            inValue.ProgramName = ProgramName;
            inValue.CustomerName = CustomerName;
            inValue.ZipCode = ZipCode;
            inValue.SynergyServerLocation = SynergyServerLocation;
            PushServiceToSynergyServerResponse retVal = ((SynergyService)(this)).PushServiceToSynergyServer(inValue);
            return retVal.PushServiceToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetIPhoneDeviceMessagesResponse SynergyService.GetIPhoneDeviceMessages(GetIPhoneDeviceMessagesRequest request)
        {
            return base.Channel.GetIPhoneDeviceMessages(request);
        }

        public string GetIPhoneDeviceMessages(UserCredentials UserCredentials, string ProgramName, string device_token, ResponseFormat responseFormat, string SynergyServerLocation)
        {
            GetIPhoneDeviceMessagesRequest inValue = new GetIPhoneDeviceMessagesRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.ProgramName = ProgramName;
            inValue.device_token = device_token;
            inValue.responseFormat = responseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetIPhoneDeviceMessagesResponse retVal = ((SynergyService)(this)).GetIPhoneDeviceMessages(inValue);
            return retVal.GetIPhoneDeviceMessagesResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeactivateIPhoneMessageResponse SynergyService.DeactivateIPhoneMessage(DeactivateIPhoneMessageRequest request)
        {
            return base.Channel.DeactivateIPhoneMessage(request);
        }

        public string DeactivateIPhoneMessage(UserCredentials UserCredentials, string DeviceID, string IPhoneMessageID, string SynergyServerLocation)
        {
            DeactivateIPhoneMessageRequest inValue = new DeactivateIPhoneMessageRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.DeviceID = DeviceID;
            inValue.IPhoneMessageID = IPhoneMessageID;
            inValue.SynergyServerLocation = SynergyServerLocation;
            DeactivateIPhoneMessageResponse retVal = ((SynergyService)(this)).DeactivateIPhoneMessage(inValue);
            return retVal.DeactivateIPhoneMessageResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CreateCouponResponse SynergyService.CreateCoupon(CreateCouponRequest request)
        {
            return base.Channel.CreateCoupon(request);
        }

        public string CreateCoupon(UserCredentials UserCredentials, string MerchantID, string CoupDesc, int CoupType, decimal CoupAmt, decimal CoupMin, System.DateTime CoupExpire, bool CoupOneTime, bool CoupAllDays, bool CoupMon, string CoupMonFrom, string CoupMonTo, bool CoupTue, string CoupTueFrom, string CoupTueTo, bool CoupWed, string CoupWedFrom, string CoupWedTo, bool CoupThu, string CoupThuFrom, string CoupThuTo, bool CoupFri, string CoupFriFrom, string CoupFriTo, bool CoupSat, string CoupSatFrom, string CoupSatTo, bool CoupSun, string CoupSunFrom, string CoupSunTo, int CoupGroupSel, bool CoupNoRoll, int CoupDays, int CoupDay2, int CoupDayX, int CoupLast, bool CoupRegMerch, System.DateTime CoupStart, bool CoupNoReward, string CoupCampaign, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            CreateCouponRequest inValue = new CreateCouponRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantID = MerchantID;
            inValue.CoupDesc = CoupDesc;
            inValue.CoupType = CoupType;
            inValue.CoupAmt = CoupAmt;
            inValue.CoupMin = CoupMin;
            inValue.CoupExpire = CoupExpire;
            inValue.CoupOneTime = CoupOneTime;
            inValue.CoupAllDays = CoupAllDays;
            inValue.CoupMon = CoupMon;
            inValue.CoupMonFrom = CoupMonFrom;
            inValue.CoupMonTo = CoupMonTo;
            inValue.CoupTue = CoupTue;
            inValue.CoupTueFrom = CoupTueFrom;
            inValue.CoupTueTo = CoupTueTo;
            inValue.CoupWed = CoupWed;
            inValue.CoupWedFrom = CoupWedFrom;
            inValue.CoupWedTo = CoupWedTo;
            inValue.CoupThu = CoupThu;
            inValue.CoupThuFrom = CoupThuFrom;
            inValue.CoupThuTo = CoupThuTo;
            inValue.CoupFri = CoupFri;
            inValue.CoupFriFrom = CoupFriFrom;
            inValue.CoupFriTo = CoupFriTo;
            inValue.CoupSat = CoupSat;
            inValue.CoupSatFrom = CoupSatFrom;
            inValue.CoupSatTo = CoupSatTo;
            inValue.CoupSun = CoupSun;
            inValue.CoupSunFrom = CoupSunFrom;
            inValue.CoupSunTo = CoupSunTo;
            inValue.CoupGroupSel = CoupGroupSel;
            inValue.CoupNoRoll = CoupNoRoll;
            inValue.CoupDays = CoupDays;
            inValue.CoupDay2 = CoupDay2;
            inValue.CoupDayX = CoupDayX;
            inValue.CoupLast = CoupLast;
            inValue.CoupRegMerch = CoupRegMerch;
            inValue.CoupStart = CoupStart;
            inValue.CoupNoReward = CoupNoReward;
            inValue.CoupCampaign = CoupCampaign;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            CreateCouponResponse retVal = ((SynergyService)(this)).CreateCoupon(inValue);
            return retVal.CreateCouponResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddClientToCouponResponse SynergyService.AddClientToCoupon(AddClientToCouponRequest request)
        {
            return base.Channel.AddClientToCoupon(request);
        }

        public string AddClientToCoupon(UserCredentials UserCredentials, string CampaignID, string GroupNumber, string MerchantID, AccountType AccountType, string CommaSeparatedNumbers, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            AddClientToCouponRequest inValue = new AddClientToCouponRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CampaignID = CampaignID;
            inValue.GroupNumber = GroupNumber;
            inValue.MerchantID = MerchantID;
            inValue.AccountType = AccountType;
            inValue.CommaSeparatedNumbers = CommaSeparatedNumbers;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            AddClientToCouponResponse retVal = ((SynergyService)(this)).AddClientToCoupon(inValue);
            return retVal.AddClientToCouponResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BalanceInquiryWithoutMerchantResponse SynergyService.BalanceInquiryWithoutMerchant(BalanceInquiryWithoutMerchantRequest request)
        {
            return base.Channel.BalanceInquiryWithoutMerchant(request);
        }

        public string BalanceInquiryWithoutMerchant(UserCredentials UserCredentials, string CardNumber, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            BalanceInquiryWithoutMerchantRequest inValue = new BalanceInquiryWithoutMerchantRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            BalanceInquiryWithoutMerchantResponse retVal = ((SynergyService)(this)).BalanceInquiryWithoutMerchant(inValue);
            return retVal.BalanceInquiryWithoutMerchantResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BalanceInquiryWithNetworkResponse SynergyService.BalanceInquiryWithNetwork(BalanceInquiryWithNetworkRequest request)
        {
            return base.Channel.BalanceInquiryWithNetwork(request);
        }

        public string BalanceInquiryWithNetwork(UserCredentials UserCredentials, string CardNumber, string NetworkID, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            BalanceInquiryWithNetworkRequest inValue = new BalanceInquiryWithNetworkRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.NetworkID = NetworkID;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            BalanceInquiryWithNetworkResponse retVal = ((SynergyService)(this)).BalanceInquiryWithNetwork(inValue);
            return retVal.BalanceInquiryWithNetworkResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ClientUpdateRegDateResponse SynergyService.ClientUpdateRegDate(ClientUpdateRegDateRequest request)
        {
            return base.Channel.ClientUpdateRegDate(request);
        }

        public string ClientUpdateRegDate(UserCredentials UserCredentials, string ClientNumber, string RegistrationDate, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            ClientUpdateRegDateRequest inValue = new ClientUpdateRegDateRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.ClientNumber = ClientNumber;
            inValue.RegistrationDate = RegistrationDate;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            ClientUpdateRegDateResponse retVal = ((SynergyService)(this)).ClientUpdateRegDate(inValue);
            return retVal.ClientUpdateRegDateResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ClientUpdateTextOptinResponse SynergyService.ClientUpdateTextOptin(ClientUpdateTextOptinRequest request)
        {
            return base.Channel.ClientUpdateTextOptin(request);
        }

        public string ClientUpdateTextOptin(UserCredentials UserCredentials, string ClientNumber, string TextOptin, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            ClientUpdateTextOptinRequest inValue = new ClientUpdateTextOptinRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.ClientNumber = ClientNumber;
            inValue.TextOptin = TextOptin;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            ClientUpdateTextOptinResponse retVal = ((SynergyService)(this)).ClientUpdateTextOptin(inValue);
            return retVal.ClientUpdateTextOptinResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ClientUpdateEmailOptinResponse SynergyService.ClientUpdateEmailOptin(ClientUpdateEmailOptinRequest request)
        {
            return base.Channel.ClientUpdateEmailOptin(request);
        }

        public string ClientUpdateEmailOptin(UserCredentials UserCredentials, string ClientNumber, string EmailOptin, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            ClientUpdateEmailOptinRequest inValue = new ClientUpdateEmailOptinRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.ClientNumber = ClientNumber;
            inValue.EmailOptin = EmailOptin;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            ClientUpdateEmailOptinResponse retVal = ((SynergyService)(this)).ClientUpdateEmailOptin(inValue);
            return retVal.ClientUpdateEmailOptinResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MobilePaymentRegResponse SynergyService.MobilePaymentReg(MobilePaymentRegRequest request)
        {
            return base.Channel.MobilePaymentReg(request);
        }

        public string MobilePaymentReg(UserCredentials UserCredentials, string CardNumber, bool MobilePaymentFlag, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            MobilePaymentRegRequest inValue = new MobilePaymentRegRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CardNumber = CardNumber;
            inValue.MobilePaymentFlag = MobilePaymentFlag;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            MobilePaymentRegResponse retVal = ((SynergyService)(this)).MobilePaymentReg(inValue);
            return retVal.MobilePaymentRegResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetBonusPointsResponse SynergyService.SetBonusPoints(SetBonusPointsRequest request)
        {
            return base.Channel.SetBonusPoints(request);
        }

        public string SetBonusPoints(UserCredentials UserCredentials, string MerchantID, string GroupNumber, DayOfWeek DayOfWeek, decimal BonusPoints, string TimeFrom, string TimeTo, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            SetBonusPointsRequest inValue = new SetBonusPointsRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantID = MerchantID;
            inValue.GroupNumber = GroupNumber;
            inValue.DayOfWeek = DayOfWeek;
            inValue.BonusPoints = BonusPoints;
            inValue.TimeFrom = TimeFrom;
            inValue.TimeTo = TimeTo;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            SetBonusPointsResponse retVal = ((SynergyService)(this)).SetBonusPoints(inValue);
            return retVal.SetBonusPointsResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GiftLoadBonusResponse SynergyService.GiftLoadBonus(GiftLoadBonusRequest request)
        {
            return base.Channel.GiftLoadBonus(request);
        }

        public string GiftLoadBonus(UserCredentials UserCredentials, string MerchantID, string GroupNumber, decimal BonusDiscount, string BonusBeginDate, string BonusEndDate, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            GiftLoadBonusRequest inValue = new GiftLoadBonusRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantID = MerchantID;
            inValue.GroupNumber = GroupNumber;
            inValue.BonusDiscount = BonusDiscount;
            inValue.BonusBeginDate = BonusBeginDate;
            inValue.BonusEndDate = BonusEndDate;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GiftLoadBonusResponse retVal = ((SynergyService)(this)).GiftLoadBonus(inValue);
            return retVal.GiftLoadBonusResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GiftRedeemDiscountResponse SynergyService.GiftRedeemDiscount(GiftRedeemDiscountRequest request)
        {
            return base.Channel.GiftRedeemDiscount(request);
        }

        public string GiftRedeemDiscount(UserCredentials UserCredentials, string MerchantID, string GroupNumber, decimal BonusDiscount, string BonusBeginDate, string BonusEndDate, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            GiftRedeemDiscountRequest inValue = new GiftRedeemDiscountRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantID = MerchantID;
            inValue.GroupNumber = GroupNumber;
            inValue.BonusDiscount = BonusDiscount;
            inValue.BonusBeginDate = BonusBeginDate;
            inValue.BonusEndDate = BonusEndDate;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GiftRedeemDiscountResponse retVal = ((SynergyService)(this)).GiftRedeemDiscount(inValue);
            return retVal.GiftRedeemDiscountResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DorrevoTextFeesResponse SynergyService.DorrevoTextFees(DorrevoTextFeesRequest request)
        {
            return base.Channel.DorrevoTextFees(request);
        }

        public string DorrevoTextFees(UserCredentials UserCredentials, string MerchantID, string GroupNumber, int NumMessages, decimal Amount, System.DateTime Date, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            DorrevoTextFeesRequest inValue = new DorrevoTextFeesRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantID = MerchantID;
            inValue.GroupNumber = GroupNumber;
            inValue.NumMessages = NumMessages;
            inValue.Amount = Amount;
            inValue.Date = Date;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            DorrevoTextFeesResponse retVal = ((SynergyService)(this)).DorrevoTextFees(inValue);
            return retVal.DorrevoTextFeesResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddCLedgerBonusResponse SynergyService.AddCLedgerBonus(AddCLedgerBonusRequest request)
        {
            return base.Channel.AddCLedgerBonus(request);
        }

        public string AddCLedgerBonus(UserCredentials UserCredentials, string MerchantID, string CardNumber, decimal BonusPoints, string BonusDescription, string Clerk, string TerminalID, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            AddCLedgerBonusRequest inValue = new AddCLedgerBonusRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantID = MerchantID;
            inValue.CardNumber = CardNumber;
            inValue.BonusPoints = BonusPoints;
            inValue.BonusDescription = BonusDescription;
            inValue.Clerk = Clerk;
            inValue.TerminalID = TerminalID;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            AddCLedgerBonusResponse retVal = ((SynergyService)(this)).AddCLedgerBonus(inValue);
            return retVal.AddCLedgerBonusResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddBonusPointsCampaingResponse SynergyService.AddBonusPointsCampaing(AddBonusPointsCampaingRequest request)
        {
            return base.Channel.AddBonusPointsCampaing(request);
        }

        public string AddBonusPointsCampaing(UserCredentials UserCredentials, string GroupNumber, string MerchantID, decimal BonusPoints, string BonusDescription, System.DateTime BonusDateFrom, string BonusTimeFrom, System.DateTime BonusDateTo, string BonusTimeTo, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            AddBonusPointsCampaingRequest inValue = new AddBonusPointsCampaingRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.GroupNumber = GroupNumber;
            inValue.MerchantID = MerchantID;
            inValue.BonusPoints = BonusPoints;
            inValue.BonusDescription = BonusDescription;
            inValue.BonusDateFrom = BonusDateFrom;
            inValue.BonusTimeFrom = BonusTimeFrom;
            inValue.BonusDateTo = BonusDateTo;
            inValue.BonusTimeTo = BonusTimeTo;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            AddBonusPointsCampaingResponse retVal = ((SynergyService)(this)).AddBonusPointsCampaing(inValue);
            return retVal.AddBonusPointsCampaingResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RedeemGiftCardOnlyResponse SynergyService.RedeemGiftCardOnly(RedeemGiftCardOnlyRequest request)
        {
            return base.Channel.RedeemGiftCardOnly(request);
        }

        public string RedeemGiftCardOnly(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            RedeemGiftCardOnlyRequest inValue = new RedeemGiftCardOnlyRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            RedeemGiftCardOnlyResponse retVal = ((SynergyService)(this)).RedeemGiftCardOnly(inValue);
            return retVal.RedeemGiftCardOnlyResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        LoadRewardCardMoneyResponse SynergyService.LoadRewardCardMoney(LoadRewardCardMoneyRequest request)
        {
            return base.Channel.LoadRewardCardMoney(request);
        }

        public string LoadRewardCardMoney(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            LoadRewardCardMoneyRequest inValue = new LoadRewardCardMoneyRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            LoadRewardCardMoneyResponse retVal = ((SynergyService)(this)).LoadRewardCardMoney(inValue);
            return retVal.LoadRewardCardMoneyResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        LoadRewardCardMoneyBatchResponse SynergyService.LoadRewardCardMoneyBatch(LoadRewardCardMoneyBatchRequest request)
        {
            return base.Channel.LoadRewardCardMoneyBatch(request);
        }

        public string LoadRewardCardMoneyBatch(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            LoadRewardCardMoneyBatchRequest inValue = new LoadRewardCardMoneyBatchRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            LoadRewardCardMoneyBatchResponse retVal = ((SynergyService)(this)).LoadRewardCardMoneyBatch(inValue);
            return retVal.LoadRewardCardMoneyBatchResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        LoadRewardCardMoneyBatchTestResponse SynergyService.LoadRewardCardMoneyBatchTest(LoadRewardCardMoneyBatchTestRequest request)
        {
            return base.Channel.LoadRewardCardMoneyBatchTest(request);
        }

        public string LoadRewardCardMoneyBatchTest(UserCredentials UserCredentials, string Group_MerchantID_ClientSurrogate_Amount, ResponseFormat ResponseFormat)
        {
            LoadRewardCardMoneyBatchTestRequest inValue = new LoadRewardCardMoneyBatchTestRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.Group_MerchantID_ClientSurrogate_Amount = Group_MerchantID_ClientSurrogate_Amount;
            inValue.ResponseFormat = ResponseFormat;
            LoadRewardCardMoneyBatchTestResponse retVal = ((SynergyService)(this)).LoadRewardCardMoneyBatchTest(inValue);
            return retVal.LoadRewardCardMoneyBatchTestResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AllCardGiftRewardDataResponse SynergyService.AllCardGiftRewardData(AllCardGiftRewardDataRequest request)
        {
            return base.Channel.AllCardGiftRewardData(request);
        }

        public string AllCardGiftRewardData(UserCredentials UserCredentials, string Number, AccountType AccountType, string MerchantID, string GroupNumber, string DateFrom, string DateTo, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            AllCardGiftRewardDataRequest inValue = new AllCardGiftRewardDataRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.Number = Number;
            inValue.AccountType = AccountType;
            inValue.MerchantID = MerchantID;
            inValue.GroupNumber = GroupNumber;
            inValue.DateFrom = DateFrom;
            inValue.DateTo = DateTo;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            AllCardGiftRewardDataResponse retVal = ((SynergyService)(this)).AllCardGiftRewardData(inValue);
            return retVal.AllCardGiftRewardDataResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddPointsBatchResponse SynergyService.AddPointsBatch(AddPointsBatchRequest request)
        {
            return base.Channel.AddPointsBatch(request);
        }

        public string AddPointsBatch(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, bool SurveyFlag, ResponseFormat ResponseFormat)
        {
            AddPointsBatchRequest inValue = new AddPointsBatchRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.SurveyFlag = SurveyFlag;
            inValue.ResponseFormat = ResponseFormat;
            AddPointsBatchResponse retVal = ((SynergyService)(this)).AddPointsBatch(inValue);
            return retVal.AddPointsBatchResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        VoidBatchResponse SynergyService.VoidBatch(VoidBatchRequest request)
        {
            return base.Channel.VoidBatch(request);
        }

        public string VoidBatch(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, string AuthNumber, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            VoidBatchRequest inValue = new VoidBatchRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.AuthNumber = AuthNumber;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            VoidBatchResponse retVal = ((SynergyService)(this)).VoidBatch(inValue);
            return retVal.VoidBatchResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        LoadPromoRewardAmountResponse SynergyService.LoadPromoRewardAmount(LoadPromoRewardAmountRequest request)
        {
            return base.Channel.LoadPromoRewardAmount(request);
        }

        public string LoadPromoRewardAmount(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal Amount, string ExpirationDate, string MerchantSpecific, CardAction CardAction, AccountType AccountType, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            LoadPromoRewardAmountRequest inValue = new LoadPromoRewardAmountRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.Amount = Amount;
            inValue.ExpirationDate = ExpirationDate;
            inValue.MerchantSpecific = MerchantSpecific;
            inValue.CardAction = CardAction;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            LoadPromoRewardAmountResponse retVal = ((SynergyService)(this)).LoadPromoRewardAmount(inValue);
            return retVal.LoadPromoRewardAmountResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeductPointsResponse SynergyService.DeductPoints(DeductPointsRequest request)
        {
            return base.Channel.DeductPoints(request);
        }

        public string DeductPoints(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            DeductPointsRequest inValue = new DeductPointsRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            DeductPointsResponse retVal = ((SynergyService)(this)).DeductPoints(inValue);
            return retVal.DeductPointsResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeductPointsBatchResponse SynergyService.DeductPointsBatch(DeductPointsBatchRequest request)
        {
            return base.Channel.DeductPointsBatch(request);
        }

        public string DeductPointsBatch(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            DeductPointsBatchRequest inValue = new DeductPointsBatchRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            DeductPointsBatchResponse retVal = ((SynergyService)(this)).DeductPointsBatch(inValue);
            return retVal.DeductPointsBatchResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddPointsResponse SynergyService.AddPoints(AddPointsRequest request)
        {
            return base.Channel.AddPoints(request);
        }

        public string AddPoints(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, bool SurveyFlag, ResponseFormat ResponseFormat)
        {
            AddPointsRequest inValue = new AddPointsRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.SurveyFlag = SurveyFlag;
            inValue.ResponseFormat = ResponseFormat;
            AddPointsResponse retVal = ((SynergyService)(this)).AddPoints(inValue);
            return retVal.AddPointsResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddPointsWithReferralResponse SynergyService.AddPointsWithReferral(AddPointsWithReferralRequest request)
        {
            return base.Channel.AddPointsWithReferral(request);
        }

        public string AddPointsWithReferral(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, string ReferralNumber, AccountType AccountType, bool SurveyFlag, ResponseFormat ResponseFormat)
        {
            AddPointsWithReferralRequest inValue = new AddPointsWithReferralRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.ReferralNumber = ReferralNumber;
            inValue.AccountType = AccountType;
            inValue.SurveyFlag = SurveyFlag;
            inValue.ResponseFormat = ResponseFormat;
            AddPointsWithReferralResponse retVal = ((SynergyService)(this)).AddPointsWithReferral(inValue);
            return retVal.AddPointsWithReferralResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        WOMLinkCardsAllTypesResponse SynergyService.WOMLinkCardsAllTypes(WOMLinkCardsAllTypesRequest request)
        {
            return base.Channel.WOMLinkCardsAllTypes(request);
        }

        public string WOMLinkCardsAllTypes(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, AccountType SourceCardType, LinkedCardType LinkedCardType, CardAction CardAction, string CommaSeparatedCardsToLink, ResponseFormat ResponseFormat)
        {
            WOMLinkCardsAllTypesRequest inValue = new WOMLinkCardsAllTypesRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.SourceCardType = SourceCardType;
            inValue.LinkedCardType = LinkedCardType;
            inValue.CardAction = CardAction;
            inValue.CommaSeparatedCardsToLink = CommaSeparatedCardsToLink;
            inValue.ResponseFormat = ResponseFormat;
            WOMLinkCardsAllTypesResponse retVal = ((SynergyService)(this)).WOMLinkCardsAllTypes(inValue);
            return retVal.WOMLinkCardsAllTypesResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        WOMLinkCardsResponse SynergyService.WOMLinkCards(WOMLinkCardsRequest request)
        {
            return base.Channel.WOMLinkCards(request);
        }

        public string WOMLinkCards(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, CardAction CardAction, string CommaSeparatedCardsToLink, ResponseFormat ResponseFormat)
        {
            WOMLinkCardsRequest inValue = new WOMLinkCardsRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.CardAction = CardAction;
            inValue.CommaSeparatedCardsToLink = CommaSeparatedCardsToLink;
            inValue.ResponseFormat = ResponseFormat;
            WOMLinkCardsResponse retVal = ((SynergyService)(this)).WOMLinkCards(inValue);
            return retVal.WOMLinkCardsResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        WOMUnLinkCardsResponse SynergyService.WOMUnLinkCards(WOMUnLinkCardsRequest request)
        {
            return base.Channel.WOMUnLinkCards(request);
        }

        public string WOMUnLinkCards(UserCredentials UserCredentials, string MerchantLorsaVexID, CardAction CardAction, string CommaSeparatedCardsToUnLink, ResponseFormat ResponseFormat)
        {
            WOMUnLinkCardsRequest inValue = new WOMUnLinkCardsRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CardAction = CardAction;
            inValue.CommaSeparatedCardsToUnLink = CommaSeparatedCardsToUnLink;
            inValue.ResponseFormat = ResponseFormat;
            WOMUnLinkCardsResponse retVal = ((SynergyService)(this)).WOMUnLinkCards(inValue);
            return retVal.WOMUnLinkCardsResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        WOMCardholderReportResponse SynergyService.WOMCardholderReport(WOMCardholderReportRequest request)
        {
            return base.Channel.WOMCardholderReport(request);
        }

        public string WOMCardholderReport(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, System.DateTime FromDate, System.DateTime ToDate, CardAction CardAction, ResponseFormat ResponseFormat)
        {
            WOMCardholderReportRequest inValue = new WOMCardholderReportRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.FromDate = FromDate;
            inValue.ToDate = ToDate;
            inValue.CardAction = CardAction;
            inValue.ResponseFormat = ResponseFormat;
            WOMCardholderReportResponse retVal = ((SynergyService)(this)).WOMCardholderReport(inValue);
            return retVal.WOMCardholderReportResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        WOMSummaryReportResponse SynergyService.WOMSummaryReport(WOMSummaryReportRequest request)
        {
            return base.Channel.WOMSummaryReport(request);
        }

        public string WOMSummaryReport(UserCredentials UserCredentials, string MerchantLorsaVexID, System.DateTime FromDate, System.DateTime ToDate, ResponseFormat ResponseFormat)
        {
            WOMSummaryReportRequest inValue = new WOMSummaryReportRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.FromDate = FromDate;
            inValue.ToDate = ToDate;
            inValue.ResponseFormat = ResponseFormat;
            WOMSummaryReportResponse retVal = ((SynergyService)(this)).WOMSummaryReport(inValue);
            return retVal.WOMSummaryReportResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RedeemGiftCardOrRewardResponse SynergyService.RedeemGiftCardOrReward(RedeemGiftCardOrRewardRequest request)
        {
            return base.Channel.RedeemGiftCardOrReward(request);
        }

        public string RedeemGiftCardOrReward(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            RedeemGiftCardOrRewardRequest inValue = new RedeemGiftCardOrRewardRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            RedeemGiftCardOrRewardResponse retVal = ((SynergyService)(this)).RedeemGiftCardOrReward(inValue);
            return retVal.RedeemGiftCardOrRewardResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddPointsorRedeemRewardResponse SynergyService.AddPointsorRedeemReward(AddPointsorRedeemRewardRequest request)
        {
            return base.Channel.AddPointsorRedeemReward(request);
        }

        public string AddPointsorRedeemReward(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal GrossSale, CardAction CardAction, string ClerkID, string CheckNumber, decimal RewardAmount, string ReferralNumber, string POSName, AccountType AccountType, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            AddPointsorRedeemRewardRequest inValue = new AddPointsorRedeemRewardRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.GrossSale = GrossSale;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.RewardAmount = RewardAmount;
            inValue.ReferralNumber = ReferralNumber;
            inValue.POSName = POSName;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            AddPointsorRedeemRewardResponse retVal = ((SynergyService)(this)).AddPointsorRedeemReward(inValue);
            return retVal.AddPointsorRedeemRewardResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RedeemGiftCardOrRewardWithReferralResponse SynergyService.RedeemGiftCardOrRewardWithReferral(RedeemGiftCardOrRewardWithReferralRequest request)
        {
            return base.Channel.RedeemGiftCardOrRewardWithReferral(request);
        }

        public string RedeemGiftCardOrRewardWithReferral(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, string ReferralNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            RedeemGiftCardOrRewardWithReferralRequest inValue = new RedeemGiftCardOrRewardWithReferralRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.ReferralNumber = ReferralNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            RedeemGiftCardOrRewardWithReferralResponse retVal = ((SynergyService)(this)).RedeemGiftCardOrRewardWithReferral(inValue);
            return retVal.RedeemGiftCardOrRewardWithReferralResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RedeemGiftCardOrRewardBatchResponse SynergyService.RedeemGiftCardOrRewardBatch(RedeemGiftCardOrRewardBatchRequest request)
        {
            return base.Channel.RedeemGiftCardOrRewardBatch(request);
        }

        public string RedeemGiftCardOrRewardBatch(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            RedeemGiftCardOrRewardBatchRequest inValue = new RedeemGiftCardOrRewardBatchRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            RedeemGiftCardOrRewardBatchResponse retVal = ((SynergyService)(this)).RedeemGiftCardOrRewardBatch(inValue);
            return retVal.RedeemGiftCardOrRewardBatchResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        LoadActivateGiftCardResponse SynergyService.LoadActivateGiftCard(LoadActivateGiftCardRequest request)
        {
            return base.Channel.LoadActivateGiftCard(request);
        }

        public string LoadActivateGiftCard(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            LoadActivateGiftCardRequest inValue = new LoadActivateGiftCardRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            LoadActivateGiftCardResponse retVal = ((SynergyService)(this)).LoadActivateGiftCard(inValue);
            return retVal.LoadActivateGiftCardResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BalanceInquiryResponse SynergyService.BalanceInquiry(BalanceInquiryRequest request)
        {
            return base.Channel.BalanceInquiry(request);
        }

        public string BalanceInquiry(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            BalanceInquiryRequest inValue = new BalanceInquiryRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            BalanceInquiryResponse retVal = ((SynergyService)(this)).BalanceInquiry(inValue);
            return retVal.BalanceInquiryResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BalanceInquiryBatchResponse SynergyService.BalanceInquiryBatch(BalanceInquiryBatchRequest request)
        {
            return base.Channel.BalanceInquiryBatch(request);
        }

        public string BalanceInquiryBatch(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            BalanceInquiryBatchRequest inValue = new BalanceInquiryBatchRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            BalanceInquiryBatchResponse retVal = ((SynergyService)(this)).BalanceInquiryBatch(inValue);
            return retVal.BalanceInquiryBatchResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        VoidResponse SynergyService.Void(VoidRequest request)
        {
            return base.Channel.Void(request);
        }

        public string Void(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, string AuthNumber, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat)
        {
            VoidRequest inValue = new VoidRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.AuthNumber = AuthNumber;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            VoidResponse retVal = ((SynergyService)(this)).Void(inValue);
            return retVal.VoidResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RedeemGiftCardOnlyToSynergyServerResponse SynergyService.RedeemGiftCardOnlyToSynergyServer(RedeemGiftCardOnlyToSynergyServerRequest request)
        {
            return base.Channel.RedeemGiftCardOnlyToSynergyServer(request);
        }

        public string RedeemGiftCardOnlyToSynergyServer(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            RedeemGiftCardOnlyToSynergyServerRequest inValue = new RedeemGiftCardOnlyToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            RedeemGiftCardOnlyToSynergyServerResponse retVal = ((SynergyService)(this)).RedeemGiftCardOnlyToSynergyServer(inValue);
            return retVal.RedeemGiftCardOnlyToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        LoadRewardCardMoneyToSynergyServerResponse SynergyService.LoadRewardCardMoneyToSynergyServer(LoadRewardCardMoneyToSynergyServerRequest request)
        {
            return base.Channel.LoadRewardCardMoneyToSynergyServer(request);
        }

        public string LoadRewardCardMoneyToSynergyServer(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            LoadRewardCardMoneyToSynergyServerRequest inValue = new LoadRewardCardMoneyToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            LoadRewardCardMoneyToSynergyServerResponse retVal = ((SynergyService)(this)).LoadRewardCardMoneyToSynergyServer(inValue);
            return retVal.LoadRewardCardMoneyToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeductPointsToSynergyServerResponse SynergyService.DeductPointsToSynergyServer(DeductPointsToSynergyServerRequest request)
        {
            return base.Channel.DeductPointsToSynergyServer(request);
        }

        public string DeductPointsToSynergyServer(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            DeductPointsToSynergyServerRequest inValue = new DeductPointsToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            DeductPointsToSynergyServerResponse retVal = ((SynergyService)(this)).DeductPointsToSynergyServer(inValue);
            return retVal.DeductPointsToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddPointsToSynergyServerResponse SynergyService.AddPointsToSynergyServer(AddPointsToSynergyServerRequest request)
        {
            return base.Channel.AddPointsToSynergyServer(request);
        }

        public string AddPointsToSynergyServer(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, bool SurveyFlag, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            AddPointsToSynergyServerRequest inValue = new AddPointsToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.SurveyFlag = SurveyFlag;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            AddPointsToSynergyServerResponse retVal = ((SynergyService)(this)).AddPointsToSynergyServer(inValue);
            return retVal.AddPointsToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RedeemGiftCardOrRewardToSynergyServerResponse SynergyService.RedeemGiftCardOrRewardToSynergyServer(RedeemGiftCardOrRewardToSynergyServerRequest request)
        {
            return base.Channel.RedeemGiftCardOrRewardToSynergyServer(request);
        }

        public string RedeemGiftCardOrRewardToSynergyServer(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            RedeemGiftCardOrRewardToSynergyServerRequest inValue = new RedeemGiftCardOrRewardToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            RedeemGiftCardOrRewardToSynergyServerResponse retVal = ((SynergyService)(this)).RedeemGiftCardOrRewardToSynergyServer(inValue);
            return retVal.RedeemGiftCardOrRewardToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        LoadActivateGiftCardToSynergyServerResponse SynergyService.LoadActivateGiftCardToSynergyServer(LoadActivateGiftCardToSynergyServerRequest request)
        {
            return base.Channel.LoadActivateGiftCardToSynergyServer(request);
        }

        public string LoadActivateGiftCardToSynergyServer(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            LoadActivateGiftCardToSynergyServerRequest inValue = new LoadActivateGiftCardToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            LoadActivateGiftCardToSynergyServerResponse retVal = ((SynergyService)(this)).LoadActivateGiftCardToSynergyServer(inValue);
            return retVal.LoadActivateGiftCardToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BalanceInquiryToSynergyServerResponse SynergyService.BalanceInquiryToSynergyServer(BalanceInquiryToSynergyServerRequest request)
        {
            return base.Channel.BalanceInquiryToSynergyServer(request);
        }

        public string BalanceInquiryToSynergyServer(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, decimal NumPoints, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            BalanceInquiryToSynergyServerRequest inValue = new BalanceInquiryToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.NumPoints = NumPoints;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            BalanceInquiryToSynergyServerResponse retVal = ((SynergyService)(this)).BalanceInquiryToSynergyServer(inValue);
            return retVal.BalanceInquiryToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetTotalSavingsToSynergyServerResponse SynergyService.GetTotalSavingsToSynergyServer(GetTotalSavingsToSynergyServerRequest request)
        {
            return base.Channel.GetTotalSavingsToSynergyServer(request);
        }

        public string GetTotalSavingsToSynergyServer(UserCredentials UserCredentials, string CustomerCardNumber, CardAction CardAction, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            GetTotalSavingsToSynergyServerRequest inValue = new GetTotalSavingsToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.CardAction = CardAction;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetTotalSavingsToSynergyServerResponse retVal = ((SynergyService)(this)).GetTotalSavingsToSynergyServer(inValue);
            return retVal.GetTotalSavingsToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetTotalSavingsResponse SynergyService.GetTotalSavings(GetTotalSavingsRequest request)
        {
            return base.Channel.GetTotalSavings(request);
        }

        public string GetTotalSavings(UserCredentials UserCredentials, string CustomerCardNumber, CardAction CardAction, string NeworkID, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            GetTotalSavingsRequest inValue = new GetTotalSavingsRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.CardAction = CardAction;
            inValue.NeworkID = NeworkID;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetTotalSavingsResponse retVal = ((SynergyService)(this)).GetTotalSavings(inValue);
            return retVal.GetTotalSavingsResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ValidateCardNumberToSynergyServerResponse SynergyService.ValidateCardNumberToSynergyServer(ValidateCardNumberToSynergyServerRequest request)
        {
            return base.Channel.ValidateCardNumberToSynergyServer(request);
        }

        public string ValidateCardNumberToSynergyServer(UserCredentials UserCredentials, string CustomerCardNumber, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            ValidateCardNumberToSynergyServerRequest inValue = new ValidateCardNumberToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            ValidateCardNumberToSynergyServerResponse retVal = ((SynergyService)(this)).ValidateCardNumberToSynergyServer(inValue);
            return retVal.ValidateCardNumberToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetCardTransactionsToSynergyServerResponse SynergyService.GetCardTransactionsToSynergyServer(GetCardTransactionsToSynergyServerRequest request)
        {
            return base.Channel.GetCardTransactionsToSynergyServer(request);
        }

        public string GetCardTransactionsToSynergyServer(UserCredentials UserCredentials, string CustomerCardNumber, string StartDate, string EndDate, string NetworkID, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            GetCardTransactionsToSynergyServerRequest inValue = new GetCardTransactionsToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.StartDate = StartDate;
            inValue.EndDate = EndDate;
            inValue.NetworkID = NetworkID;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetCardTransactionsToSynergyServerResponse retVal = ((SynergyService)(this)).GetCardTransactionsToSynergyServer(inValue);
            return retVal.GetCardTransactionsToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetNextCardNumberResponse SynergyService.GetNextCardNumber(GetNextCardNumberRequest request)
        {
            return base.Channel.GetNextCardNumber(request);
        }

        public string GetNextCardNumber(UserCredentials UserCredentials, string GroupNumber, ResponseFormat ResponseFormat)
        {
            GetNextCardNumberRequest inValue = new GetNextCardNumberRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.GroupNumber = GroupNumber;
            inValue.ResponseFormat = ResponseFormat;
            GetNextCardNumberResponse retVal = ((SynergyService)(this)).GetNextCardNumber(inValue);
            return retVal.GetNextCardNumberResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        VoidToSynergyServerResponse SynergyService.VoidToSynergyServer(VoidToSynergyServerRequest request)
        {
            return base.Channel.VoidToSynergyServer(request);
        }

        public string VoidToSynergyServer(UserCredentials UserCredentials, string MerchantLorsaVexID, string CustomerCardNumber, string AuthNumber, CardAction CardAction, string ClerkID, string CheckNumber, AccountType AccountType, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            VoidToSynergyServerRequest inValue = new VoidToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.MerchantLorsaVexID = MerchantLorsaVexID;
            inValue.CustomerCardNumber = CustomerCardNumber;
            inValue.AuthNumber = AuthNumber;
            inValue.CardAction = CardAction;
            inValue.ClerkID = ClerkID;
            inValue.CheckNumber = CheckNumber;
            inValue.AccountType = AccountType;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            VoidToSynergyServerResponse retVal = ((SynergyService)(this)).VoidToSynergyServer(inValue);
            return retVal.VoidToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ConvertXmlToJSONResponse SynergyService.ConvertXmlToJSON(ConvertXmlToJSONRequest request)
        {
            return base.Channel.ConvertXmlToJSON(request);
        }

        public string ConvertXmlToJSON(UserCredentials UserCredentials, System.Xml.XmlNode xDoc)
        {
            ConvertXmlToJSONRequest inValue = new ConvertXmlToJSONRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.xDoc = xDoc;
            ConvertXmlToJSONResponse retVal = ((SynergyService)(this)).ConvertXmlToJSON(inValue);
            return retVal.ConvertXmlToJSONResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetProgramFAQToSynergyServerResponse SynergyService.GetProgramFAQToSynergyServer(GetProgramFAQToSynergyServerRequest request)
        {
            return base.Channel.GetProgramFAQToSynergyServer(request);
        }

        public string GetProgramFAQToSynergyServer(UserCredentials UserCredentials, string ProgramName, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            GetProgramFAQToSynergyServerRequest inValue = new GetProgramFAQToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.ProgramName = ProgramName;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetProgramFAQToSynergyServerResponse retVal = ((SynergyService)(this)).GetProgramFAQToSynergyServer(inValue);
            return retVal.GetProgramFAQToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetProgramIntroPageToSynergyServerResponse SynergyService.GetProgramIntroPageToSynergyServer(GetProgramIntroPageToSynergyServerRequest request)
        {
            return base.Channel.GetProgramIntroPageToSynergyServer(request);
        }

        public string GetProgramIntroPageToSynergyServer(UserCredentials UserCredentials, string ProgramName, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            GetProgramIntroPageToSynergyServerRequest inValue = new GetProgramIntroPageToSynergyServerRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.ProgramName = ProgramName;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetProgramIntroPageToSynergyServerResponse retVal = ((SynergyService)(this)).GetProgramIntroPageToSynergyServer(inValue);
            return retVal.GetProgramIntroPageToSynergyServerResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetSynergyCampaignCodeResponse SynergyService.GetSynergyCampaignCode(GetSynergyCampaignCodeRequest request)
        {
            return base.Channel.GetSynergyCampaignCode(request);
        }

        public string GetSynergyCampaignCode(UserCredentials UserCredentials, string SynergyCampaignName, string LicenseID, string Query, string MerchantNumber, ResponseFormat ResponseFormat, string SynergyServerLocation)
        {
            GetSynergyCampaignCodeRequest inValue = new GetSynergyCampaignCodeRequest();
            inValue.UserCredentials = UserCredentials;
            inValue.SynergyCampaignName = SynergyCampaignName;
            inValue.LicenseID = LicenseID;
            inValue.Query = Query;
            inValue.MerchantNumber = MerchantNumber;
            inValue.ResponseFormat = ResponseFormat;
            inValue.SynergyServerLocation = SynergyServerLocation;
            GetSynergyCampaignCodeResponse retVal = ((SynergyService)(this)).GetSynergyCampaignCode(inValue);
            return retVal.GetSynergyCampaignCodeResult;
        }
    }
}
