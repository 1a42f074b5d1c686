namespace CYVANO.Eft.Mercury.MercuryServic {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HCServiceSoapClient : System.ServiceModel.ClientBase<HCServiceSoap>, HCServiceSoap {
        
        public HCServiceSoapClient() {
        }
        
        public HCServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HCServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HCServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HCServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InitializePaymentResponse HCServiceSoap.InitializePayment(InitializePaymentRequest request) {
            return base.Channel.InitializePayment(request);
        }
        
        public CYVANO.Eft.Mercury.MercuryServic.InitPaymentResponse InitializePayment(CYVANO.Eft.Mercury.MercuryServic.InitPaymentRequest request) {
            InitializePaymentRequest inValue = new InitializePaymentRequest();
            inValue.Body = new InitializePaymentRequestBody();
            inValue.Body.request = request;
            InitializePaymentResponse retVal = ((HCServiceSoap)(this)).InitializePayment(inValue);
            return retVal.Body.InitializePaymentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<InitializePaymentResponse> HCServiceSoap.InitializePaymentAsync(InitializePaymentRequest request) {
            return base.Channel.InitializePaymentAsync(request);
        }
        
        public System.Threading.Tasks.Task<InitializePaymentResponse> InitializePaymentAsync(CYVANO.Eft.Mercury.MercuryServic.InitPaymentRequest request) {
            InitializePaymentRequest inValue = new InitializePaymentRequest();
            inValue.Body = new InitializePaymentRequestBody();
            inValue.Body.request = request;
            return ((HCServiceSoap)(this)).InitializePaymentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerifyPaymentResponse HCServiceSoap.VerifyPayment(VerifyPaymentRequest request) {
            return base.Channel.VerifyPayment(request);
        }
        
        public CYVANO.Eft.Mercury.MercuryServic.PaymentInfoResponse VerifyPayment(CYVANO.Eft.Mercury.MercuryServic.PaymentInfoRequest request) {
            VerifyPaymentRequest inValue = new VerifyPaymentRequest();
            inValue.Body = new VerifyPaymentRequestBody();
            inValue.Body.request = request;
            VerifyPaymentResponse retVal = ((HCServiceSoap)(this)).VerifyPayment(inValue);
            return retVal.Body.VerifyPaymentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<VerifyPaymentResponse> HCServiceSoap.VerifyPaymentAsync(VerifyPaymentRequest request) {
            return base.Channel.VerifyPaymentAsync(request);
        }
        
        public System.Threading.Tasks.Task<VerifyPaymentResponse> VerifyPaymentAsync(CYVANO.Eft.Mercury.MercuryServic.PaymentInfoRequest request) {
            VerifyPaymentRequest inValue = new VerifyPaymentRequest();
            inValue.Body = new VerifyPaymentRequestBody();
            inValue.Body.request = request;
            return ((HCServiceSoap)(this)).VerifyPaymentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcknowledgePaymentResponse HCServiceSoap.AcknowledgePayment(AcknowledgePaymentRequest request) {
            return base.Channel.AcknowledgePayment(request);
        }
        
        public int AcknowledgePayment(CYVANO.Eft.Mercury.MercuryServic.PaymentInfoRequest request) {
            AcknowledgePaymentRequest inValue = new AcknowledgePaymentRequest();
            inValue.Body = new AcknowledgePaymentRequestBody();
            inValue.Body.request = request;
            AcknowledgePaymentResponse retVal = ((HCServiceSoap)(this)).AcknowledgePayment(inValue);
            return retVal.Body.AcknowledgePaymentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AcknowledgePaymentResponse> HCServiceSoap.AcknowledgePaymentAsync(AcknowledgePaymentRequest request) {
            return base.Channel.AcknowledgePaymentAsync(request);
        }
        
        public System.Threading.Tasks.Task<AcknowledgePaymentResponse> AcknowledgePaymentAsync(CYVANO.Eft.Mercury.MercuryServic.PaymentInfoRequest request) {
            AcknowledgePaymentRequest inValue = new AcknowledgePaymentRequest();
            inValue.Body = new AcknowledgePaymentRequestBody();
            inValue.Body.request = request;
            return ((HCServiceSoap)(this)).AcknowledgePaymentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InitializeCardInfoResponse HCServiceSoap.InitializeCardInfo(InitializeCardInfoRequest request) {
            return base.Channel.InitializeCardInfo(request);
        }
        
        public CYVANO.Eft.Mercury.MercuryServic.InitCardInfoResponse InitializeCardInfo(CYVANO.Eft.Mercury.MercuryServic.InitCardInfoRequest request) {
            InitializeCardInfoRequest inValue = new InitializeCardInfoRequest();
            inValue.Body = new InitializeCardInfoRequestBody();
            inValue.Body.request = request;
            InitializeCardInfoResponse retVal = ((HCServiceSoap)(this)).InitializeCardInfo(inValue);
            return retVal.Body.InitializeCardInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<InitializeCardInfoResponse> HCServiceSoap.InitializeCardInfoAsync(InitializeCardInfoRequest request) {
            return base.Channel.InitializeCardInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<InitializeCardInfoResponse> InitializeCardInfoAsync(CYVANO.Eft.Mercury.MercuryServic.InitCardInfoRequest request) {
            InitializeCardInfoRequest inValue = new InitializeCardInfoRequest();
            inValue.Body = new InitializeCardInfoRequestBody();
            inValue.Body.request = request;
            return ((HCServiceSoap)(this)).InitializeCardInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerifyCardInfoResponse HCServiceSoap.VerifyCardInfo(VerifyCardInfoRequest request) {
            return base.Channel.VerifyCardInfo(request);
        }
        
        public CYVANO.Eft.Mercury.MercuryServic.CardInfoResponse VerifyCardInfo(CYVANO.Eft.Mercury.MercuryServic.CardInfoRequest request) {
            VerifyCardInfoRequest inValue = new VerifyCardInfoRequest();
            inValue.Body = new VerifyCardInfoRequestBody();
            inValue.Body.request = request;
            VerifyCardInfoResponse retVal = ((HCServiceSoap)(this)).VerifyCardInfo(inValue);
            return retVal.Body.VerifyCardInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<VerifyCardInfoResponse> HCServiceSoap.VerifyCardInfoAsync(VerifyCardInfoRequest request) {
            return base.Channel.VerifyCardInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<VerifyCardInfoResponse> VerifyCardInfoAsync(CYVANO.Eft.Mercury.MercuryServic.CardInfoRequest request) {
            VerifyCardInfoRequest inValue = new VerifyCardInfoRequest();
            inValue.Body = new VerifyCardInfoRequestBody();
            inValue.Body.request = request;
            return ((HCServiceSoap)(this)).VerifyCardInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcknowledgeCardInfoResponse HCServiceSoap.AcknowledgeCardInfo(AcknowledgeCardInfoRequest request) {
            return base.Channel.AcknowledgeCardInfo(request);
        }
        
        public int AcknowledgeCardInfo(CYVANO.Eft.Mercury.MercuryServic.CardInfoRequest request) {
            AcknowledgeCardInfoRequest inValue = new AcknowledgeCardInfoRequest();
            inValue.Body = new AcknowledgeCardInfoRequestBody();
            inValue.Body.request = request;
            AcknowledgeCardInfoResponse retVal = ((HCServiceSoap)(this)).AcknowledgeCardInfo(inValue);
            return retVal.Body.AcknowledgeCardInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AcknowledgeCardInfoResponse> HCServiceSoap.AcknowledgeCardInfoAsync(AcknowledgeCardInfoRequest request) {
            return base.Channel.AcknowledgeCardInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<AcknowledgeCardInfoResponse> AcknowledgeCardInfoAsync(CYVANO.Eft.Mercury.MercuryServic.CardInfoRequest request) {
            AcknowledgeCardInfoRequest inValue = new AcknowledgeCardInfoRequest();
            inValue.Body = new AcknowledgeCardInfoRequestBody();
            inValue.Body.request = request;
            return ((HCServiceSoap)(this)).AcknowledgeCardInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadCSSResponse HCServiceSoap.UploadCSS(UploadCSSRequest request) {
            return base.Channel.UploadCSS(request);
        }
        
        public CYVANO.Eft.Mercury.MercuryServic.CssAdminResponse UploadCSS(CYVANO.Eft.Mercury.MercuryServic.CssUploadRequest request) {
            UploadCSSRequest inValue = new UploadCSSRequest();
            inValue.Body = new UploadCSSRequestBody();
            inValue.Body.request = request;
            UploadCSSResponse retVal = ((HCServiceSoap)(this)).UploadCSS(inValue);
            return retVal.Body.UploadCSSResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UploadCSSResponse> HCServiceSoap.UploadCSSAsync(UploadCSSRequest request) {
            return base.Channel.UploadCSSAsync(request);
        }
        
        public System.Threading.Tasks.Task<UploadCSSResponse> UploadCSSAsync(CYVANO.Eft.Mercury.MercuryServic.CssUploadRequest request) {
            UploadCSSRequest inValue = new UploadCSSRequest();
            inValue.Body = new UploadCSSRequestBody();
            inValue.Body.request = request;
            return ((HCServiceSoap)(this)).UploadCSSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadCSSResponse HCServiceSoap.DownloadCSS(DownloadCSSRequest request) {
            return base.Channel.DownloadCSS(request);
        }
        
        public CYVANO.Eft.Mercury.MercuryServic.CssDownloadResponse DownloadCSS(CYVANO.Eft.Mercury.MercuryServic.CssDownloadRequest request) {
            DownloadCSSRequest inValue = new DownloadCSSRequest();
            inValue.Body = new DownloadCSSRequestBody();
            inValue.Body.request = request;
            DownloadCSSResponse retVal = ((HCServiceSoap)(this)).DownloadCSS(inValue);
            return retVal.Body.DownloadCSSResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DownloadCSSResponse> HCServiceSoap.DownloadCSSAsync(DownloadCSSRequest request) {
            return base.Channel.DownloadCSSAsync(request);
        }
        
        public System.Threading.Tasks.Task<DownloadCSSResponse> DownloadCSSAsync(CYVANO.Eft.Mercury.MercuryServic.CssDownloadRequest request) {
            DownloadCSSRequest inValue = new DownloadCSSRequest();
            inValue.Body = new DownloadCSSRequestBody();
            inValue.Body.request = request;
            return ((HCServiceSoap)(this)).DownloadCSSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveCSSResponse HCServiceSoap.RemoveCSS(RemoveCSSRequest request) {
            return base.Channel.RemoveCSS(request);
        }
        
        public CYVANO.Eft.Mercury.MercuryServic.CssAdminResponse RemoveCSS(CYVANO.Eft.Mercury.MercuryServic.CssRemoveRequest request) {
            RemoveCSSRequest inValue = new RemoveCSSRequest();
            inValue.Body = new RemoveCSSRequestBody();
            inValue.Body.request = request;
            RemoveCSSResponse retVal = ((HCServiceSoap)(this)).RemoveCSS(inValue);
            return retVal.Body.RemoveCSSResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RemoveCSSResponse> HCServiceSoap.RemoveCSSAsync(RemoveCSSRequest request) {
            return base.Channel.RemoveCSSAsync(request);
        }
        
        public System.Threading.Tasks.Task<RemoveCSSResponse> RemoveCSSAsync(CYVANO.Eft.Mercury.MercuryServic.CssRemoveRequest request) {
            RemoveCSSRequest inValue = new RemoveCSSRequest();
            inValue.Body = new RemoveCSSRequestBody();
            inValue.Body.request = request;
            return ((HCServiceSoap)(this)).RemoveCSSAsync(inValue);
        }
    }
}
