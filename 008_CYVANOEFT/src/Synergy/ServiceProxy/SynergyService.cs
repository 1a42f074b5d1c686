namespace CYVANO.Eft.Synergy.ServiceProxy {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceProxy.SynergyService")]
    public interface SynergyService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendRequestResponse SendRequest(SendRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRequestResponse GetRequest(GetRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendApptsData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendApptsDataResponse SendApptsData(SendApptsDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetApptsData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetApptsDataResponse GetApptsData(GetApptsDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMerchantRecordsToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMerchantRecordsToSynergyServerResponse GetMerchantRecordsToSynergyServer(GetMerchantRecordsToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMerchantRecordsInPages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMerchantRecordsInPagesResponse GetMerchantRecordsInPages(GetMerchantRecordsInPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMerchantRecords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMerchantRecordsResponse GetMerchantRecords(GetMerchantRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMerchantsToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMerchantsToSynergyServerResponse GetMerchantsToSynergyServer(GetMerchantsToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMerchants", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMerchantsResponse GetMerchants(GetMerchantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMerchantsDataToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMerchantsDataToSynergyServerResponse GetMerchantsDataToSynergyServer(GetMerchantsDataToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMerchantsData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMerchantsDataResponse GetMerchantsData(GetMerchantsDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDashboardData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDashboardDataResponse GetDashboardData(GetDashboardDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDashboardDataList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDashboardDataListResponse GetDashboardDataList(GetDashboardDataListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ClientFreeTextSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ClientFreeTextSearchResponse ClientFreeTextSearch(ClientFreeTextSearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ClientFreeTextSearchPage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ClientFreeTextSearchPageResponse ClientFreeTextSearchPage(ClientFreeTextSearchPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMerchantLogosToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMerchantLogosToSynergyServerResponse GetMerchantLogosToSynergyServer(GetMerchantLogosToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMerchantLogos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMerchantLogosResponse GetMerchantLogos(GetMerchantLogosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSurveyPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddSurveyPointsResponse AddSurveyPoints(AddSurveyPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSurveyPointsToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddSurveyPointsToSynergyServerResponse AddSurveyPointsToSynergyServer(AddSurveyPointsToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSurveyPointsLorsaVex", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddSurveyPointsLorsaVexResponse AddSurveyPointsLorsaVex(AddSurveyPointsLorsaVexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSurveyPointsLorsaVexToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddSurveyPointsLorsaVexToSynergyServerResponse AddSurveyPointsLorsaVexToSynergyServer(AddSurveyPointsLorsaVexToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PostRegistration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PostRegistrationResponse PostRegistration(PostRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PostRegistrationToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PostRegistrationToSynergyServerResponse PostRegistrationToSynergyServer(PostRegistrationToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PostRegistrationLong", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PostRegistrationLongResponse PostRegistrationLong(PostRegistrationLongRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetPeriodicGiftLoadsForCardRange", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetPeriodicGiftLoadsForCardRangeResponse SetPeriodicGiftLoadsForCardRange(SetPeriodicGiftLoadsForCardRangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetPeriodicGiftLoadsForCards", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetPeriodicGiftLoadsForCardsResponse SetPeriodicGiftLoadsForCards(SetPeriodicGiftLoadsForCardsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetPeriodicGiftLoads", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetPeriodicGiftLoadsResponse SetPeriodicGiftLoads(SetPeriodicGiftLoadsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRegistrationInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRegistrationInfoResponse GetRegistrationInfo(GetRegistrationInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckRegistrationAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CheckRegistrationAccountResponse CheckRegistrationAccount(CheckRegistrationAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendCheckNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendCheckNumberResponse SendCheckNumber(SendCheckNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckRegistrationInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CheckRegistrationInfoResponse CheckRegistrationInfo(CheckRegistrationInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PostRegistrationLongToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PostRegistrationLongToSynergyServerResponse PostRegistrationLongToSynergyServer(PostRegistrationLongToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PostRegistrationIntlToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PostRegistrationIntlToSynergyServerResponse PostRegistrationIntlToSynergyServer(PostRegistrationIntlToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateRegistrationLongToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateRegistrationLongToSynergyServerResponse UpdateRegistrationLongToSynergyServer(UpdateRegistrationLongToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PostRegistrationSpecial", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PostRegistrationSpecialResponse PostRegistrationSpecial(PostRegistrationSpecialRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LinkCardToAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LinkCardToAccountResponse LinkCardToAccount(LinkCardToAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateRegistrationSpecial", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateRegistrationSpecialResponse UpdateRegistrationSpecial(UpdateRegistrationSpecialRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PostDorrevoRegistrationLongToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PostDorrevoRegistrationLongToSynergyServerResponse PostDorrevoRegistrationLongToSynergyServer(PostDorrevoRegistrationLongToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DorrevoPostRegistration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DorrevoPostRegistrationResponse DorrevoPostRegistration(DorrevoPostRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DorrevoPostRegistrationIntl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DorrevoPostRegistrationIntlResponse DorrevoPostRegistrationIntl(DorrevoPostRegistrationIntlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDorrevoRegistration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateDorrevoRegistrationResponse UpdateDorrevoRegistration(UpdateDorrevoRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DorrevoUpdateRegistration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DorrevoUpdateRegistrationResponse DorrevoUpdateRegistration(DorrevoUpdateRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DorrevoUpdateRegistrationIntl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DorrevoUpdateRegistrationIntlResponse DorrevoUpdateRegistrationIntl(DorrevoUpdateRegistrationIntlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PostDorrevoRegistrationLongToSynergyServerTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PostDorrevoRegistrationLongToSynergyServerTestResponse PostDorrevoRegistrationLongToSynergyServerTest(PostDorrevoRegistrationLongToSynergyServerTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DorrevoLoadActivateGiftCard", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DorrevoLoadActivateGiftCardResponse DorrevoLoadActivateGiftCard(DorrevoLoadActivateGiftCardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PushServiceToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PushServiceToSynergyServerResponse PushServiceToSynergyServer(PushServiceToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIPhoneDeviceMessages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetIPhoneDeviceMessagesResponse GetIPhoneDeviceMessages(GetIPhoneDeviceMessagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeactivateIPhoneMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeactivateIPhoneMessageResponse DeactivateIPhoneMessage(DeactivateIPhoneMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateCoupon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateCouponResponse CreateCoupon(CreateCouponRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddClientToCoupon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddClientToCouponResponse AddClientToCoupon(AddClientToCouponRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BalanceInquiryWithoutMerchant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BalanceInquiryWithoutMerchantResponse BalanceInquiryWithoutMerchant(BalanceInquiryWithoutMerchantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BalanceInquiryWithNetwork", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BalanceInquiryWithNetworkResponse BalanceInquiryWithNetwork(BalanceInquiryWithNetworkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ClientUpdateRegDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ClientUpdateRegDateResponse ClientUpdateRegDate(ClientUpdateRegDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ClientUpdateTextOptin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ClientUpdateTextOptinResponse ClientUpdateTextOptin(ClientUpdateTextOptinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ClientUpdateEmailOptin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ClientUpdateEmailOptinResponse ClientUpdateEmailOptin(ClientUpdateEmailOptinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MobilePaymentReg", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MobilePaymentRegResponse MobilePaymentReg(MobilePaymentRegRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetBonusPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetBonusPointsResponse SetBonusPoints(SetBonusPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GiftLoadBonus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GiftLoadBonusResponse GiftLoadBonus(GiftLoadBonusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GiftRedeemDiscount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GiftRedeemDiscountResponse GiftRedeemDiscount(GiftRedeemDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DorrevoTextFees", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DorrevoTextFeesResponse DorrevoTextFees(DorrevoTextFeesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddCLedgerBonus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddCLedgerBonusResponse AddCLedgerBonus(AddCLedgerBonusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddBonusPointsCampaing", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddBonusPointsCampaingResponse AddBonusPointsCampaing(AddBonusPointsCampaingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RedeemGiftCardOnly", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RedeemGiftCardOnlyResponse RedeemGiftCardOnly(RedeemGiftCardOnlyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoadRewardCardMoney", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoadRewardCardMoneyResponse LoadRewardCardMoney(LoadRewardCardMoneyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoadRewardCardMoneyBatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoadRewardCardMoneyBatchResponse LoadRewardCardMoneyBatch(LoadRewardCardMoneyBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoadRewardCardMoneyBatchTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoadRewardCardMoneyBatchTestResponse LoadRewardCardMoneyBatchTest(LoadRewardCardMoneyBatchTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AllCardGiftRewardData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AllCardGiftRewardDataResponse AllCardGiftRewardData(AllCardGiftRewardDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddPointsBatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddPointsBatchResponse AddPointsBatch(AddPointsBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VoidBatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VoidBatchResponse VoidBatch(VoidBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoadPromoRewardAmount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoadPromoRewardAmountResponse LoadPromoRewardAmount(LoadPromoRewardAmountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeductPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeductPointsResponse DeductPoints(DeductPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeductPointsBatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeductPointsBatchResponse DeductPointsBatch(DeductPointsBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddPointsResponse AddPoints(AddPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddPointsWithReferral", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddPointsWithReferralResponse AddPointsWithReferral(AddPointsWithReferralRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WOMLinkCardsAllTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WOMLinkCardsAllTypesResponse WOMLinkCardsAllTypes(WOMLinkCardsAllTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WOMLinkCards", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WOMLinkCardsResponse WOMLinkCards(WOMLinkCardsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WOMUnLinkCards", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WOMUnLinkCardsResponse WOMUnLinkCards(WOMUnLinkCardsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WOMCardholderReport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WOMCardholderReportResponse WOMCardholderReport(WOMCardholderReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WOMSummaryReport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WOMSummaryReportResponse WOMSummaryReport(WOMSummaryReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RedeemGiftCardOrReward", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RedeemGiftCardOrRewardResponse RedeemGiftCardOrReward(RedeemGiftCardOrRewardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddPointsorRedeemReward", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddPointsorRedeemRewardResponse AddPointsorRedeemReward(AddPointsorRedeemRewardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RedeemGiftCardOrRewardWithReferral", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RedeemGiftCardOrRewardWithReferralResponse RedeemGiftCardOrRewardWithReferral(RedeemGiftCardOrRewardWithReferralRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RedeemGiftCardOrRewardBatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RedeemGiftCardOrRewardBatchResponse RedeemGiftCardOrRewardBatch(RedeemGiftCardOrRewardBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoadActivateGiftCard", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoadActivateGiftCardResponse LoadActivateGiftCard(LoadActivateGiftCardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BalanceInquiry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BalanceInquiryResponse BalanceInquiry(BalanceInquiryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BalanceInquiryBatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BalanceInquiryBatchResponse BalanceInquiryBatch(BalanceInquiryBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Void", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VoidResponse Void(VoidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RedeemGiftCardOnlyToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RedeemGiftCardOnlyToSynergyServerResponse RedeemGiftCardOnlyToSynergyServer(RedeemGiftCardOnlyToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoadRewardCardMoneyToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoadRewardCardMoneyToSynergyServerResponse LoadRewardCardMoneyToSynergyServer(LoadRewardCardMoneyToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeductPointsToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeductPointsToSynergyServerResponse DeductPointsToSynergyServer(DeductPointsToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddPointsToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddPointsToSynergyServerResponse AddPointsToSynergyServer(AddPointsToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RedeemGiftCardOrRewardToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RedeemGiftCardOrRewardToSynergyServerResponse RedeemGiftCardOrRewardToSynergyServer(RedeemGiftCardOrRewardToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoadActivateGiftCardToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoadActivateGiftCardToSynergyServerResponse LoadActivateGiftCardToSynergyServer(LoadActivateGiftCardToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BalanceInquiryToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BalanceInquiryToSynergyServerResponse BalanceInquiryToSynergyServer(BalanceInquiryToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTotalSavingsToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetTotalSavingsToSynergyServerResponse GetTotalSavingsToSynergyServer(GetTotalSavingsToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTotalSavings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetTotalSavingsResponse GetTotalSavings(GetTotalSavingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateCardNumberToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValidateCardNumberToSynergyServerResponse ValidateCardNumberToSynergyServer(ValidateCardNumberToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCardTransactionsToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCardTransactionsToSynergyServerResponse GetCardTransactionsToSynergyServer(GetCardTransactionsToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNextCardNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNextCardNumberResponse GetNextCardNumber(GetNextCardNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VoidToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VoidToSynergyServerResponse VoidToSynergyServer(VoidToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConvertXmlToJSON", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ConvertXmlToJSONResponse ConvertXmlToJSON(ConvertXmlToJSONRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProgramFAQToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProgramFAQToSynergyServerResponse GetProgramFAQToSynergyServer(GetProgramFAQToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProgramIntroPageToSynergyServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProgramIntroPageToSynergyServerResponse GetProgramIntroPageToSynergyServer(GetProgramIntroPageToSynergyServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSynergyCampaignCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSynergyCampaignCodeResponse GetSynergyCampaignCode(GetSynergyCampaignCodeRequest request);
    }
}
