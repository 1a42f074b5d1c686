namespace CYVANO.Eft.Synergy.ServiceProxy {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SendRequestRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.DateTime date;
        
        public SendRequestRequest() {
        }
        
        public SendRequestRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, System.DateTime date) {
            this.UserCredentials = UserCredentials;
            this.date = date;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendRequestResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SendRequestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SendRequestResult;
        
        public SendRequestResponse() {
        }
        
        public SendRequestResponse(bool SendRequestResult) {
            this.SendRequestResult = SendRequestResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetRequestRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        public GetRequestRequest() {
        }
        
        public GetRequestRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials) {
            this.UserCredentials = UserCredentials;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRequestResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetRequestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.DateTime GetRequestResult;
        
        public GetRequestResponse() {
        }
        
        public GetRequestResponse(System.DateTime GetRequestResult) {
            this.GetRequestResult = GetRequestResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendApptsData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SendApptsDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataSet ds;
        
        public SendApptsDataRequest() {
        }
        
        public SendApptsDataRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, System.Data.DataSet ds) {
            this.UserCredentials = UserCredentials;
            this.ds = ds;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApptsData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetApptsDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        public GetApptsDataRequest() {
        }
        
        public GetApptsDataRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials) {
            this.UserCredentials = UserCredentials;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApptsDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetApptsDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataSet GetApptsDataResult;
        
        public GetApptsDataResponse() {
        }
        
        public GetApptsDataResponse(System.Data.DataSet GetApptsDataResult) {
            this.GetApptsDataResult = GetApptsDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantRecordsToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMerchantRecordsToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Cards;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string SynergyServerLocation;
        
        public GetMerchantRecordsToSynergyServerRequest() {
        }
        
        public GetMerchantRecordsToSynergyServerRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string Cards, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.Cards = Cards;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantRecordsToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMerchantRecordsToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetMerchantRecordsToSynergyServerResult;
        
        public GetMerchantRecordsToSynergyServerResponse() {
        }
        
        public GetMerchantRecordsToSynergyServerResponse(string GetMerchantRecordsToSynergyServerResult) {
            this.GetMerchantRecordsToSynergyServerResult = GetMerchantRecordsToSynergyServerResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantRecordsInPages", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMerchantRecordsInPagesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Cards;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string PageNumbersCommaSeparated;
        
        public GetMerchantRecordsInPagesRequest() {
        }
        
        public GetMerchantRecordsInPagesRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string Cards, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string PageNumbersCommaSeparated) {
            this.UserCredentials = UserCredentials;
            this.Cards = Cards;
            this.ResponseFormat = ResponseFormat;
            this.PageNumbersCommaSeparated = PageNumbersCommaSeparated;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantRecordsInPagesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMerchantRecordsInPagesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetMerchantRecordsInPagesResult;
        
        public GetMerchantRecordsInPagesResponse() {
        }
        
        public GetMerchantRecordsInPagesResponse(string GetMerchantRecordsInPagesResult) {
            this.GetMerchantRecordsInPagesResult = GetMerchantRecordsInPagesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantRecords", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMerchantRecordsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Cards;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        public GetMerchantRecordsRequest() {
        }
        
        public GetMerchantRecordsRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string Cards, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat) {
            this.UserCredentials = UserCredentials;
            this.Cards = Cards;
            this.ResponseFormat = ResponseFormat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantsToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMerchantsToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SynergyServerLocation;
        
        public GetMerchantsToSynergyServerRequest() {
        }
        
        public GetMerchantsToSynergyServerRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantsToSynergyServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMerchantsToSynergyServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.XmlNode GetMerchantsToSynergyServerResult;
        
        public GetMerchantsToSynergyServerResponse() {
        }
        
        public GetMerchantsToSynergyServerResponse(System.Xml.XmlNode GetMerchantsToSynergyServerResult) {
            this.GetMerchantsToSynergyServerResult = GetMerchantsToSynergyServerResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchants", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMerchantsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        public GetMerchantsRequest() {
        }
        
        public GetMerchantsRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials) {
            this.UserCredentials = UserCredentials;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMerchantsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.XmlNode GetMerchantsResult;
        
        public GetMerchantsResponse() {
        }
        
        public GetMerchantsResponse(System.Xml.XmlNode GetMerchantsResult) {
            this.GetMerchantsResult = GetMerchantsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantsDataToSynergyServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMerchantsDataToSynergyServerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Cards;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string SynergyServerLocation;
        
        public GetMerchantsDataToSynergyServerRequest() {
        }
        
        public GetMerchantsDataToSynergyServerRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string Cards, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.Cards = Cards;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantsData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMerchantsDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Cards;
        
        public GetMerchantsDataRequest() {
        }
        
        public GetMerchantsDataRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string Cards) {
            this.UserCredentials = UserCredentials;
            this.Cards = Cards;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMerchantsDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMerchantsDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.XmlNode GetMerchantsDataResult;
        
        public GetMerchantsDataResponse() {
        }
        
        public GetMerchantsDataResponse(System.Xml.XmlNode GetMerchantsDataResult) {
            this.GetMerchantsDataResult = GetMerchantsDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboardData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDashboardDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string MerchantNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ReturnOnlyMerchant;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int QueryYear;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int StartMonth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int EndMonth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string Mode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string SynergyServerLocation;
        
        public GetDashboardDataRequest() {
        }
        
        public GetDashboardDataRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string Query, string GroupNumber, string MerchantNumber, string ReturnOnlyMerchant, int QueryYear, int StartMonth, int EndMonth, string Mode, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.Query = Query;
            this.GroupNumber = GroupNumber;
            this.MerchantNumber = MerchantNumber;
            this.ReturnOnlyMerchant = ReturnOnlyMerchant;
            this.QueryYear = QueryYear;
            this.StartMonth = StartMonth;
            this.EndMonth = EndMonth;
            this.Mode = Mode;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboardDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDashboardDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetDashboardDataResult;
        
        public GetDashboardDataResponse() {
        }
        
        public GetDashboardDataResponse(string GetDashboardDataResult) {
            this.GetDashboardDataResult = GetDashboardDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboardDataList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDashboardDataListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string StoredProcedureName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string MerchantNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int QueryYear;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int StartMonth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int EndMonth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string ReportTag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string SynergyServerLocation;
        
        public GetDashboardDataListRequest() {
        }
        
        public GetDashboardDataListRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string StoredProcedureName, long GroupNumber, string MerchantNumber, int QueryYear, int StartMonth, int EndMonth, string ReportTag, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.StoredProcedureName = StoredProcedureName;
            this.GroupNumber = GroupNumber;
            this.MerchantNumber = MerchantNumber;
            this.QueryYear = QueryYear;
            this.StartMonth = StartMonth;
            this.EndMonth = EndMonth;
            this.ReportTag = ReportTag;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClientFreeTextSearch", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ClientFreeTextSearchRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string GroupNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string MerchantNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string SynergyServerLocation;
        
        public ClientFreeTextSearchRequest() {
        }
        
        public ClientFreeTextSearchRequest(CYVANO.Eft.Synergy.ServiceProxy.UserCredentials UserCredentials, string Query, string GroupNumber, string MerchantNumber, CYVANO.Eft.Synergy.ServiceProxy.ResponseFormat ResponseFormat, string SynergyServerLocation) {
            this.UserCredentials = UserCredentials;
            this.Query = Query;
            this.GroupNumber = GroupNumber;
            this.MerchantNumber = MerchantNumber;
            this.ResponseFormat = ResponseFormat;
            this.SynergyServerLocation = SynergyServerLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClientFreeTextSearchResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ClientFreeTextSearchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientFreeTextSearchResult;
        
        public ClientFreeTextSearchResponse() {
        }
        
        public ClientFreeTextSearchResponse(string ClientFreeTextSearchResult) {
            this.ClientFreeTextSearchResult = ClientFreeTextSearchResult;
        }
    }
}
