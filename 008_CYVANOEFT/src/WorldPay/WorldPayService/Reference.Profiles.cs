#pragma warning disable 1591

namespace CYVANO.Eft.WorldPay.WorldPayService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class ProfileSale : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string acctidField;
        
        private string accountkeyField;
        
        private string subidField;
        
        private float amountField;
        
        private string last4digitsField;
        
        private string userprofileidField;
        
        private string paymentprofileidField;
        
        private string shippingprofileidField;
        
        private string merchantpinField;
        
        private string ipaddressField;
        
        private int authonlyField;
        
        private int cvv2Field;
        
        private string cvv2_cidField;
        
        private string swipedataField;
        
        private string encryptedswipedataField;
        
        private int encryptedreadertypeField;
        
        private string voiceauthField;
        
        private string merchantordernumberField;
        
        private int manualrecurringField;
        
        private Recur recurringField;
        
        private string currencycodeField;
        
        private string industrycodeField;
        
        private HotelLodging hotellodgingField;
        
        private AutoRental autorentalField;
        
        private customEmail customizedemailField;
        
        private CustomFields customizedfieldsField;
        
        private FSA fsaField;
        
        private PurchaseCardLevel2 purchasecardlevel2Field;
        
        private string otpField;
        
        private string deviceidField;
        
        private int cvv2_overrideField;
        
        private int avs_overrideField;
        
        private int loadbalance_overrideField;
        
        private int duplicate_overrideField;
        
        private string tickettermsField;
        
        private int accountlookupflagField;
        
        private string signatureField;
        
        private string overridepinField;
        
        private string guidField;
        
        private int conveniencefeeflagField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string acctid {
            get {
                return this.acctidField;
            }
            set {
                this.acctidField = value;
                this.RaisePropertyChanged("acctid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string accountkey {
            get {
                return this.accountkeyField;
            }
            set {
                this.accountkeyField = value;
                this.RaisePropertyChanged("accountkey");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string subid {
            get {
                return this.subidField;
            }
            set {
                this.subidField = value;
                this.RaisePropertyChanged("subid");
            }
        }
        
        public float amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("amount");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string last4digits {
            get {
                return this.last4digitsField;
            }
            set {
                this.last4digitsField = value;
                this.RaisePropertyChanged("last4digits");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string userprofileid {
            get {
                return this.userprofileidField;
            }
            set {
                this.userprofileidField = value;
                this.RaisePropertyChanged("userprofileid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string paymentprofileid {
            get {
                return this.paymentprofileidField;
            }
            set {
                this.paymentprofileidField = value;
                this.RaisePropertyChanged("paymentprofileid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string shippingprofileid {
            get {
                return this.shippingprofileidField;
            }
            set {
                this.shippingprofileidField = value;
                this.RaisePropertyChanged("shippingprofileid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string merchantpin {
            get {
                return this.merchantpinField;
            }
            set {
                this.merchantpinField = value;
                this.RaisePropertyChanged("merchantpin");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ipaddress {
            get {
                return this.ipaddressField;
            }
            set {
                this.ipaddressField = value;
                this.RaisePropertyChanged("ipaddress");
            }
        }
        
        public int authonly {
            get {
                return this.authonlyField;
            }
            set {
                this.authonlyField = value;
                this.RaisePropertyChanged("authonly");
            }
        }
        
        public int cvv2 {
            get {
                return this.cvv2Field;
            }
            set {
                this.cvv2Field = value;
                this.RaisePropertyChanged("cvv2");
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cvv2_cid {
            get {
                return this.cvv2_cidField;
            }
            set {
                this.cvv2_cidField = value;
                this.RaisePropertyChanged("cvv2_cid");
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string swipedata {
            get {
                return this.swipedataField;
            }
            set {
                this.swipedataField = value;
                this.RaisePropertyChanged("swipedata");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string encryptedswipedata {
            get {
                return this.encryptedswipedataField;
            }
            set {
                this.encryptedswipedataField = value;
                this.RaisePropertyChanged("encryptedswipedata");
            }
        }
        
        public int encryptedreadertype {
            get {
                return this.encryptedreadertypeField;
            }
            set {
                this.encryptedreadertypeField = value;
                this.RaisePropertyChanged("encryptedreadertype");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string voiceauth {
            get {
                return this.voiceauthField;
            }
            set {
                this.voiceauthField = value;
                this.RaisePropertyChanged("voiceauth");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string merchantordernumber {
            get {
                return this.merchantordernumberField;
            }
            set {
                this.merchantordernumberField = value;
                this.RaisePropertyChanged("merchantordernumber");
            }
        }
        
        public int manualrecurring {
            get {
                return this.manualrecurringField;
            }
            set {
                this.manualrecurringField = value;
                this.RaisePropertyChanged("manualrecurring");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public Recur recurring {
            get {
                return this.recurringField;
            }
            set {
                this.recurringField = value;
                this.RaisePropertyChanged("recurring");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string currencycode {
            get {
                return this.currencycodeField;
            }
            set {
                this.currencycodeField = value;
                this.RaisePropertyChanged("currencycode");
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string industrycode {
            get {
                return this.industrycodeField;
            }
            set {
                this.industrycodeField = value;
                this.RaisePropertyChanged("industrycode");
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public HotelLodging hotellodging {
            get {
                return this.hotellodgingField;
            }
            set {
                this.hotellodgingField = value;
                this.RaisePropertyChanged("hotellodging");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public AutoRental autorental {
            get {
                return this.autorentalField;
            }
            set {
                this.autorentalField = value;
                this.RaisePropertyChanged("autorental");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public customEmail customizedemail {
            get {
                return this.customizedemailField;
            }
            set {
                this.customizedemailField = value;
                this.RaisePropertyChanged("customizedemail");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public CustomFields customizedfields {
            get {
                return this.customizedfieldsField;
            }
            set {
                this.customizedfieldsField = value;
                this.RaisePropertyChanged("customizedfields");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public FSA fsa {
            get {
                return this.fsaField;
            }
            set {
                this.fsaField = value;
                this.RaisePropertyChanged("fsa");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public PurchaseCardLevel2 purchasecardlevel2 {
            get {
                return this.purchasecardlevel2Field;
            }
            set {
                this.purchasecardlevel2Field = value;
                this.RaisePropertyChanged("purchasecardlevel2");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string otp {
            get {
                return this.otpField;
            }
            set {
                this.otpField = value;
                this.RaisePropertyChanged("otp");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                this.deviceidField = value;
                this.RaisePropertyChanged("deviceid");
            }
        }
        
        public int cvv2_override {
            get {
                return this.cvv2_overrideField;
            }
            set {
                this.cvv2_overrideField = value;
                this.RaisePropertyChanged("cvv2_override");
            }
        }
        
        public int avs_override {
            get {
                return this.avs_overrideField;
            }
            set {
                this.avs_overrideField = value;
                this.RaisePropertyChanged("avs_override");
            }
        }
        
        public int loadbalance_override {
            get {
                return this.loadbalance_overrideField;
            }
            set {
                this.loadbalance_overrideField = value;
                this.RaisePropertyChanged("loadbalance_override");
            }
        }
        
        public int duplicate_override {
            get {
                return this.duplicate_overrideField;
            }
            set {
                this.duplicate_overrideField = value;
                this.RaisePropertyChanged("duplicate_override");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ticketterms {
            get {
                return this.tickettermsField;
            }
            set {
                this.tickettermsField = value;
                this.RaisePropertyChanged("ticketterms");
            }
        }
        
        public int accountlookupflag {
            get {
                return this.accountlookupflagField;
            }
            set {
                this.accountlookupflagField = value;
                this.RaisePropertyChanged("accountlookupflag");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
                this.RaisePropertyChanged("signature");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string overridepin {
            get {
                return this.overridepinField;
            }
            set {
                this.overridepinField = value;
                this.RaisePropertyChanged("overridepin");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
                this.RaisePropertyChanged("guid");
            }
        }
        
        public int conveniencefeeflag {
            get {
                return this.conveniencefeeflagField;
            }
            set {
                this.conveniencefeeflagField = value;
                this.RaisePropertyChanged("conveniencefeeflag");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class FSA : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int healthcareflagField;
        
        private float rxamountField;
        
        private float clinicamountField;
        
        private float visionamountField;
        
        private float dentalamountField;
        
        public int healthcareflag {
            get {
                return this.healthcareflagField;
            }
            set {
                this.healthcareflagField = value;
                this.RaisePropertyChanged("healthcareflag");
            }
        }
        
        public float rxamount {
            get {
                return this.rxamountField;
            }
            set {
                this.rxamountField = value;
                this.RaisePropertyChanged("rxamount");
            }
        }
        
        public float clinicamount {
            get {
                return this.clinicamountField;
            }
            set {
                this.clinicamountField = value;
                this.RaisePropertyChanged("clinicamount");
            }
        }
        
        public float visionamount {
            get {
                return this.visionamountField;
            }
            set {
                this.visionamountField = value;
                this.RaisePropertyChanged("visionamount");
            }
        }
        
        public float dentalamount {
            get {
                return this.dentalamountField;
            }
            set {
                this.dentalamountField = value;
                this.RaisePropertyChanged("dentalamount");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class PurchaseCardLevel2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string pocustomerrefidField;
        
        private float taxamountField;
        
        private int taxexemptField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string pocustomerrefid {
            get {
                return this.pocustomerrefidField;
            }
            set {
                this.pocustomerrefidField = value;
                this.RaisePropertyChanged("pocustomerrefid");
            }
        }
        
        public float taxamount {
            get {
                return this.taxamountField;
            }
            set {
                this.taxamountField = value;
                this.RaisePropertyChanged("taxamount");
            }
        }
        
        public int taxexempt {
            get {
                return this.taxexemptField;
            }
            set {
                this.taxexemptField = value;
                this.RaisePropertyChanged("taxexempt");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class ProfileDelete : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string acctidField;
        
        private string accountkeyField;
        
        private string subidField;
        
        private string last4digitsField;
        
        private string userprofileidField;
        
        private string paymentprofileidField;
        
        private string shippingprofileidField;
        
        private string merchantpinField;
        
        private string ipaddressField;
        
        private string overridepinField;
        
        private string guidField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string acctid {
            get {
                return this.acctidField;
            }
            set {
                this.acctidField = value;
                this.RaisePropertyChanged("acctid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string accountkey {
            get {
                return this.accountkeyField;
            }
            set {
                this.accountkeyField = value;
                this.RaisePropertyChanged("accountkey");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string subid {
            get {
                return this.subidField;
            }
            set {
                this.subidField = value;
                this.RaisePropertyChanged("subid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string last4digits {
            get {
                return this.last4digitsField;
            }
            set {
                this.last4digitsField = value;
                this.RaisePropertyChanged("last4digits");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string userprofileid {
            get {
                return this.userprofileidField;
            }
            set {
                this.userprofileidField = value;
                this.RaisePropertyChanged("userprofileid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string paymentprofileid {
            get {
                return this.paymentprofileidField;
            }
            set {
                this.paymentprofileidField = value;
                this.RaisePropertyChanged("paymentprofileid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string shippingprofileid {
            get {
                return this.shippingprofileidField;
            }
            set {
                this.shippingprofileidField = value;
                this.RaisePropertyChanged("shippingprofileid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string merchantpin {
            get {
                return this.merchantpinField;
            }
            set {
                this.merchantpinField = value;
                this.RaisePropertyChanged("merchantpin");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ipaddress {
            get {
                return this.ipaddressField;
            }
            set {
                this.ipaddressField = value;
                this.RaisePropertyChanged("ipaddress");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string overridepin {
            get {
                return this.overridepinField;
            }
            set {
                this.overridepinField = value;
                this.RaisePropertyChanged("overridepin");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
                this.RaisePropertyChanged("guid");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class ProfileRetrieve : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string acctidField;
        
        private string accountkeyField;
        
        private string subidField;
        
        private string last4digitsField;
        
        private string userprofileidField;
        
        private string paymentprofileidField;
        
        private string shippingprofileidField;
        
        private string merchantpinField;
        
        private string ipaddressField;
        
        private string overridepinField;
        
        private string guidField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string acctid {
            get {
                return this.acctidField;
            }
            set {
                this.acctidField = value;
                this.RaisePropertyChanged("acctid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string accountkey {
            get {
                return this.accountkeyField;
            }
            set {
                this.accountkeyField = value;
                this.RaisePropertyChanged("accountkey");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string subid {
            get {
                return this.subidField;
            }
            set {
                this.subidField = value;
                this.RaisePropertyChanged("subid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string last4digits {
            get {
                return this.last4digitsField;
            }
            set {
                this.last4digitsField = value;
                this.RaisePropertyChanged("last4digits");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string userprofileid {
            get {
                return this.userprofileidField;
            }
            set {
                this.userprofileidField = value;
                this.RaisePropertyChanged("userprofileid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string paymentprofileid {
            get {
                return this.paymentprofileidField;
            }
            set {
                this.paymentprofileidField = value;
                this.RaisePropertyChanged("paymentprofileid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string shippingprofileid {
            get {
                return this.shippingprofileidField;
            }
            set {
                this.shippingprofileidField = value;
                this.RaisePropertyChanged("shippingprofileid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string merchantpin {
            get {
                return this.merchantpinField;
            }
            set {
                this.merchantpinField = value;
                this.RaisePropertyChanged("merchantpin");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ipaddress {
            get {
                return this.ipaddressField;
            }
            set {
                this.ipaddressField = value;
                this.RaisePropertyChanged("ipaddress");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string overridepin {
            get {
                return this.overridepinField;
            }
            set {
                this.overridepinField = value;
                this.RaisePropertyChanged("overridepin");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
                this.RaisePropertyChanged("guid");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
