namespace CYVANO.Eft.Mercury.MercuryServic {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitializePaymentRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.InitPaymentRequest request;
        
        public InitializePaymentRequestBody() {
        }
        
        public InitializePaymentRequestBody(CYVANO.Eft.Mercury.MercuryServic.InitPaymentRequest request) {
            this.request = request;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AcknowledgePaymentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AcknowledgePayment", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.AcknowledgePaymentRequestBody Body;
        
        public AcknowledgePaymentRequest() {
        }
        
        public AcknowledgePaymentRequest(CYVANO.Eft.Mercury.MercuryServic.AcknowledgePaymentRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AcknowledgePaymentResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int AcknowledgePaymentResult;
        
        public AcknowledgePaymentResponseBody() {
        }
        
        public AcknowledgePaymentResponseBody(int AcknowledgePaymentResult) {
            this.AcknowledgePaymentResult = AcknowledgePaymentResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitializeCardInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InitializeCardInfo", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.InitializeCardInfoRequestBody Body;
        
        public InitializeCardInfoRequest() {
        }
        
        public InitializeCardInfoRequest(CYVANO.Eft.Mercury.MercuryServic.InitializeCardInfoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitializeCardInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.InitCardInfoRequest request;
        
        public InitializeCardInfoRequestBody() {
        }
        
        public InitializeCardInfoRequestBody(CYVANO.Eft.Mercury.MercuryServic.InitCardInfoRequest request) {
            this.request = request;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitializeCardInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InitializeCardInfoResponse", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.InitializeCardInfoResponseBody Body;
        
        public InitializeCardInfoResponse() {
        }
        
        public InitializeCardInfoResponse(CYVANO.Eft.Mercury.MercuryServic.InitializeCardInfoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitializeCardInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.InitCardInfoResponse InitializeCardInfoResult;
        
        public InitializeCardInfoResponseBody() {
        }
        
        public InitializeCardInfoResponseBody(CYVANO.Eft.Mercury.MercuryServic.InitCardInfoResponse InitializeCardInfoResult) {
            this.InitializeCardInfoResult = InitializeCardInfoResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VerifyCardInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyCardInfo", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.VerifyCardInfoRequestBody Body;
        
        public VerifyCardInfoRequest() {
        }
        
        public VerifyCardInfoRequest(CYVANO.Eft.Mercury.MercuryServic.VerifyCardInfoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VerifyCardInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.CardInfoRequest request;
        
        public VerifyCardInfoRequestBody() {
        }
        
        public VerifyCardInfoRequestBody(CYVANO.Eft.Mercury.MercuryServic.CardInfoRequest request) {
            this.request = request;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VerifyCardInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyCardInfoResponse", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.VerifyCardInfoResponseBody Body;
        
        public VerifyCardInfoResponse() {
        }
        
        public VerifyCardInfoResponse(CYVANO.Eft.Mercury.MercuryServic.VerifyCardInfoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VerifyCardInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.CardInfoResponse VerifyCardInfoResult;
        
        public VerifyCardInfoResponseBody() {
        }
        
        public VerifyCardInfoResponseBody(CYVANO.Eft.Mercury.MercuryServic.CardInfoResponse VerifyCardInfoResult) {
            this.VerifyCardInfoResult = VerifyCardInfoResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AcknowledgeCardInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AcknowledgeCardInfo", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.AcknowledgeCardInfoRequestBody Body;
        
        public AcknowledgeCardInfoRequest() {
        }
        
        public AcknowledgeCardInfoRequest(CYVANO.Eft.Mercury.MercuryServic.AcknowledgeCardInfoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AcknowledgeCardInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.CardInfoRequest request;
        
        public AcknowledgeCardInfoRequestBody() {
        }
        
        public AcknowledgeCardInfoRequestBody(CYVANO.Eft.Mercury.MercuryServic.CardInfoRequest request) {
            this.request = request;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AcknowledgeCardInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AcknowledgeCardInfoResponse", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.AcknowledgeCardInfoResponseBody Body;
        
        public AcknowledgeCardInfoResponse() {
        }
        
        public AcknowledgeCardInfoResponse(CYVANO.Eft.Mercury.MercuryServic.AcknowledgeCardInfoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UploadCSSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadCSS", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.UploadCSSRequestBody Body;
        
        public UploadCSSRequest() {
        }
        
        public UploadCSSRequest(CYVANO.Eft.Mercury.MercuryServic.UploadCSSRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UploadCSSRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.CssUploadRequest request;
        
        public UploadCSSRequestBody() {
        }
        
        public UploadCSSRequestBody(CYVANO.Eft.Mercury.MercuryServic.CssUploadRequest request) {
            this.request = request;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UploadCSSResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.CssAdminResponse UploadCSSResult;
        
        public UploadCSSResponseBody() {
        }
        
        public UploadCSSResponseBody(CYVANO.Eft.Mercury.MercuryServic.CssAdminResponse UploadCSSResult) {
            this.UploadCSSResult = UploadCSSResult;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadCSSRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.CssDownloadRequest request;
        
        public DownloadCSSRequestBody() {
        }
        
        public DownloadCSSRequestBody(CYVANO.Eft.Mercury.MercuryServic.CssDownloadRequest request) {
            this.request = request;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadCSSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadCSSResponse", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.DownloadCSSResponseBody Body;
        
        public DownloadCSSResponse() {
        }
        
        public DownloadCSSResponse(CYVANO.Eft.Mercury.MercuryServic.DownloadCSSResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadCSSResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.CssDownloadResponse DownloadCSSResult;
        
        public DownloadCSSResponseBody() {
        }
        
        public DownloadCSSResponseBody(CYVANO.Eft.Mercury.MercuryServic.CssDownloadResponse DownloadCSSResult) {
            this.DownloadCSSResult = DownloadCSSResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class RemoveCSSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveCSS", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.RemoveCSSRequestBody Body;
        
        public RemoveCSSRequest() {
        }
        
        public RemoveCSSRequest(CYVANO.Eft.Mercury.MercuryServic.RemoveCSSRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class RemoveCSSRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.CssRemoveRequest request;
        
        public RemoveCSSRequestBody() {
        }
        
        public RemoveCSSRequestBody(CYVANO.Eft.Mercury.MercuryServic.CssRemoveRequest request) {
            this.request = request;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class RemoveCSSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveCSSResponse", Namespace="http://www.mercurypay.com/", Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.RemoveCSSResponseBody Body;
        
        public RemoveCSSResponse() {
        }
        
        public RemoveCSSResponse(CYVANO.Eft.Mercury.MercuryServic.RemoveCSSResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mercurypay.com/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class RemoveCSSResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CYVANO.Eft.Mercury.MercuryServic.CssAdminResponse RemoveCSSResult;
        
        public RemoveCSSResponseBody() {
        }
        
        public RemoveCSSResponseBody(CYVANO.Eft.Mercury.MercuryServic.CssAdminResponse RemoveCSSResult) {
            this.RemoveCSSResult = RemoveCSSResult;
        }
    }
}
