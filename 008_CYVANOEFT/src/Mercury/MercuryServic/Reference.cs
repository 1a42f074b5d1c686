namespace CYVANO.Eft.Mercury.MercuryServic {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Класс InitPaymentRequest.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InitPaymentRequest", Namespace="http://www.mercurypay.com/")]
    public partial class InitPaymentRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string MerchantIDField;
        
        private string PasswordField;
        
        private string InvoiceField;
        
        private double TotalAmountField;
        
        private double TaxAmountField;
        
        private string AVSAddressField;
        
        private string AVSZipField;
        
        private string TranTypeField;
        
        private string CardHolderNameField;
        
        private string FrequencyField;
        
        private string CustomerCodeField;
        
        private string MemoField;
        
        private string ProcessCompleteUrlField;
        
        private string ReturnUrlField;
        
        private string DisplayStyleField;
        
        private string BackgroundColorField;
        
        private string FontColorField;
        
        private string FontFamilyField;
        
        private string FontSizeField;
        
        private string LogoUrlField;
        
        private string PageTitleField;
        
        private string SecurityLogoField;
        
        private string OrderTotalField;
        
        private string SubmitButtonTextField;
        
        private string CancelButtonTextField;
        
        private string VoiceAuthCodeField;
        
        private string KeypadField;
        
        private string DefaultSwipeField;
        
        private string AVSFieldsField;
        
        private string PartialAuthField;
        
        private string OperatorIDField;
        
        private string TerminalNameField;
        
        private string ButtonTextColorField;
        
        private string ButtonBackgroundColorField;
        
        private string JCBField;
        
        private string DinersField;
        
        private string CardEntryMethodField;
        
        private string SubmitButtonDefaultImageUrlField;
        
        private string SubmitButtonHoverImageUrlField;
        
        private string CancelButtonDefaultImageUrlField;
        
        private string CancelButtonHoverImageUrlField;
        
        private string PageTimeoutDurationField;
        
        private string PageTimeoutIndicatorField;
        
        private string CancelButtonField;
        
        private string TotalAmountBackgroundColorField;
        
        private string CVVField;
        
        private string ForceManualTabletField;
        
        private string LaneIDField;
        
        /// <summary>
        /// Получает или задает значение ExtensionData.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение MerchantID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MerchantID {
            get {
                return this.MerchantIDField;
            }
            set {
                this.MerchantIDField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение Password.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение Invoice.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Invoice {
            get {
                return this.InvoiceField;
            }
            set {
                this.InvoiceField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение TotalAmount.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public double TotalAmount {
            get {
                return this.TotalAmountField;
            }
            set {
                this.TotalAmountField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение TaxAmount.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public double TaxAmount {
            get {
                return this.TaxAmountField;
            }
            set {
                this.TaxAmountField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение AVSAddress.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string AVSAddress {
            get {
                return this.AVSAddressField;
            }
            set {
                this.AVSAddressField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение AVSZip.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string AVSZip {
            get {
                return this.AVSZipField;
            }
            set {
                this.AVSZipField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение TranType.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string TranType {
            get {
                return this.TranTypeField;
            }
            set {
                this.TranTypeField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение CardHolderName.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string CardHolderName {
            get {
                return this.CardHolderNameField;
            }
            set {
                this.CardHolderNameField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение Frequency.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Frequency {
            get {
                return this.FrequencyField;
            }
            set {
                this.FrequencyField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение CustomerCode.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string CustomerCode {
            get {
                return this.CustomerCodeField;
            }
            set {
                this.CustomerCodeField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение Memo.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string Memo {
            get {
                return this.MemoField;
            }
            set {
                this.MemoField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение ProcessCompleteUrl.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string ProcessCompleteUrl {
            get {
                return this.ProcessCompleteUrlField;
            }
            set {
                this.ProcessCompleteUrlField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение ReturnUrl.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string ReturnUrl {
            get {
                return this.ReturnUrlField;
            }
            set {
                this.ReturnUrlField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение DisplayStyle.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string DisplayStyle {
            get {
                return this.DisplayStyleField;
            }
            set {
                this.DisplayStyleField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение BackgroundColor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string BackgroundColor {
            get {
                return this.BackgroundColorField;
            }
            set {
                this.BackgroundColorField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение FontColor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string FontColor {
            get {
                return this.FontColorField;
            }
            set {
                this.FontColorField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение FontFamily.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string FontFamily {
            get {
                return this.FontFamilyField;
            }
            set {
                this.FontFamilyField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение FontSize.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string FontSize {
            get {
                return this.FontSizeField;
            }
            set {
                this.FontSizeField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение LogoUrl.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string LogoUrl {
            get {
                return this.LogoUrlField;
            }
            set {
                this.LogoUrlField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение PageTitle.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string PageTitle {
            get {
                return this.PageTitleField;
            }
            set {
                this.PageTitleField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение SecurityLogo.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string SecurityLogo {
            get {
                return this.SecurityLogoField;
            }
            set {
                this.SecurityLogoField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение OrderTotal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string OrderTotal {
            get {
                return this.OrderTotalField;
            }
            set {
                this.OrderTotalField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение SubmitButtonText.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string SubmitButtonText {
            get {
                return this.SubmitButtonTextField;
            }
            set {
                this.SubmitButtonTextField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение CancelButtonText.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string CancelButtonText {
            get {
                return this.CancelButtonTextField;
            }
            set {
                this.CancelButtonTextField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение VoiceAuthCode.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string VoiceAuthCode {
            get {
                return this.VoiceAuthCodeField;
            }
            set {
                this.VoiceAuthCodeField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение Keypad.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public string Keypad {
            get {
                return this.KeypadField;
            }
            set {
                this.KeypadField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение DefaultSwipe.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=27)]
        public string DefaultSwipe {
            get {
                return this.DefaultSwipeField;
            }
            set {
                this.DefaultSwipeField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение AVSFields.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string AVSFields {
            get {
                return this.AVSFieldsField;
            }
            set {
                this.AVSFieldsField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение PartialAuth.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
        public string PartialAuth {
            get {
                return this.PartialAuthField;
            }
            set {
                this.PartialAuthField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение OperatorID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string OperatorID {
            get {
                return this.OperatorIDField;
            }
            set {
                this.OperatorIDField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение TerminalName.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string TerminalName {
            get {
                return this.TerminalNameField;
            }
            set {
                this.TerminalNameField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение ButtonTextColor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string ButtonTextColor {
            get {
                return this.ButtonTextColorField;
            }
            set {
                this.ButtonTextColorField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение ButtonBackgroundColor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string ButtonBackgroundColor {
            get {
                return this.ButtonBackgroundColorField;
            }
            set {
                this.ButtonBackgroundColorField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение JCB.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string JCB {
            get {
                return this.JCBField;
            }
            set {
                this.JCBField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение Diners.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string Diners {
            get {
                return this.DinersField;
            }
            set {
                this.DinersField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение CardEntryMethod.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string CardEntryMethod {
            get {
                return this.CardEntryMethodField;
            }
            set {
                this.CardEntryMethodField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение SubmitButtonDefaultImageUrl.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=37)]
        public string SubmitButtonDefaultImageUrl {
            get {
                return this.SubmitButtonDefaultImageUrlField;
            }
            set {
                this.SubmitButtonDefaultImageUrlField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение SubmitButtonHoverImageUrl.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=38)]
        public string SubmitButtonHoverImageUrl {
            get {
                return this.SubmitButtonHoverImageUrlField;
            }
            set {
                this.SubmitButtonHoverImageUrlField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение CancelButtonDefaultImageUrl.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=39)]
        public string CancelButtonDefaultImageUrl {
            get {
                return this.CancelButtonDefaultImageUrlField;
            }
            set {
                this.CancelButtonDefaultImageUrlField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение CancelButtonHoverImageUrl.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=40)]
        public string CancelButtonHoverImageUrl {
            get {
                return this.CancelButtonHoverImageUrlField;
            }
            set {
                this.CancelButtonHoverImageUrlField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение PageTimeoutDuration.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=41)]
        public string PageTimeoutDuration {
            get {
                return this.PageTimeoutDurationField;
            }
            set {
                this.PageTimeoutDurationField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение PageTimeoutIndicator.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=42)]
        public string PageTimeoutIndicator {
            get {
                return this.PageTimeoutIndicatorField;
            }
            set {
                this.PageTimeoutIndicatorField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение CancelButton.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=43)]
        public string CancelButton {
            get {
                return this.CancelButtonField;
            }
            set {
                this.CancelButtonField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение TotalAmountBackgroundColor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=44)]
        public string TotalAmountBackgroundColor {
            get {
                return this.TotalAmountBackgroundColorField;
            }
            set {
                this.TotalAmountBackgroundColorField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение CVV.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=45)]
        public string CVV {
            get {
                return this.CVVField;
            }
            set {
                this.CVVField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение ForceManualTablet.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=46)]
        public string ForceManualTablet {
            get {
                return this.ForceManualTabletField;
            }
            set {
                this.ForceManualTabletField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение LaneID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=47)]
        public string LaneID {
            get {
                return this.LaneIDField;
            }
            set {
                this.LaneIDField = value;
            }
        }
    }
    
    /// <summary>
    /// Класс InitPaymentResponse.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InitPaymentResponse", Namespace="http://www.mercurypay.com/")]
    public partial class InitPaymentResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ResponseCodeField;
        
        private string PaymentIDField;
        
        private string MessageField;
        
        /// <summary>
        /// Получает или задает значение ExtensionData.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение ResponseCode.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ResponseCode {
            get {
                return this.ResponseCodeField;
            }
            set {
                this.ResponseCodeField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение PaymentID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string PaymentID {
            get {
                return this.PaymentIDField;
            }
            set {
                this.PaymentIDField = value;
            }
        }
        
        /// <summary>
        /// Получает или задает значение Message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
    }
}
