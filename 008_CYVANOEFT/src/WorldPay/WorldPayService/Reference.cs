namespace CYVANO.Eft.WorldPay.WorldPayService {
    #pragma warning disable 1591
    
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class CreditCardInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string acctidField;
        
        private string accountkeyField;
        
        private string subidField;
        
        private string ccnameField;
        
        private string swipedataField;
        
        private string encryptedswipedataField;
        
        private int encryptedreadertypeField;
        
        private int cardpresentField;
        
        private int cardreaderpresentField;
        
        private string voiceauthField;
        
        private string track1Field;
        
        private string track2Field;
        
        private string ccnumField;
        
        private string cctypeField;
        
        private int expmonField;
        
        private int expyearField;
        
        private int cvv2Field;
        
        private string cvv2_cidField;
        
        private float amountField;
        
        private string merchantordernumberField;
        
        private string companynameField;
        
        private address billaddressField;
        
        private address shipaddressField;
        
        private string emailField;
        
        private string dlnumField;
        
        private string ssnumField;
        
        private string phoneField;
        
        private string dobdayField;
        
        private string dobmonthField;
        
        private string dobyearField;
        
        private string memoField;
        
        private customEmail customizedemailField;
        
        private Recur recurringField;
        
        private string ipaddressField;
        
        private int accttypeField;
        
        private string merchantpinField;
        
        private string currencycodeField;
        
        private string industrycodeField;
        
        private string dynamicdescriptorField;
        
        private int profileactiontypeField;
        
        private int manualrecurringField;
        
        private HotelLodging hotellodgingField;
        
        private AutoRental autorentalField;
        
        private CustomFields customizedfieldsField;
        
        private AutoRepair autorepairField;
        
        private FSA fsaField;
        
        private PurchaseCardLevel2 purchasecardlevel2Field;
        
        private Restaurant restaurantField;
        
        private PurchaseCardLevel3 purchasecardlevel3Field;
        
        private FleetCardData fleetcarddataField;
        
        private string otpField;
        
        private string deviceidField;
        
        private int avs_overrideField;
        
        private int cvv2_overrideField;
        
        private int loadbalance_overrideField;
        
        private int duplicate_overrideField;
        
        private string tickettermsField;
        
        private int accountlookupflagField;
        
        private string signatureField;
        
        private string overridepinField;
        
        private string guidField;

        private int conveniencefeeflagField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ccname {
            get {
                return this.ccnameField;
            }
            set {
                this.ccnameField = value;
                this.RaisePropertyChanged("ccname");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        public int encryptedreadertype {
            get {
                return this.encryptedreadertypeField;
            }
            set {
                this.encryptedreadertypeField = value;
                this.RaisePropertyChanged("encryptedreadertype");
            }
        }
        
        /// <remarks/>
        public int cardpresent {
            get {
                return this.cardpresentField;
            }
            set {
                this.cardpresentField = value;
                this.RaisePropertyChanged("cardpresent");
            }
        }
        
        /// <remarks/>
        public int cardreaderpresent {
            get {
                return this.cardreaderpresentField;
            }
            set {
                this.cardreaderpresentField = value;
                this.RaisePropertyChanged("cardreaderpresent");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string track1 {
            get {
                return this.track1Field;
            }
            set {
                this.track1Field = value;
                this.RaisePropertyChanged("track1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string track2 {
            get {
                return this.track2Field;
            }
            set {
                this.track2Field = value;
                this.RaisePropertyChanged("track2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ccnum {
            get {
                return this.ccnumField;
            }
            set {
                this.ccnumField = value;
                this.RaisePropertyChanged("ccnum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cctype {
            get {
                return this.cctypeField;
            }
            set {
                this.cctypeField = value;
                this.RaisePropertyChanged("cctype");
            }
        }
        
        /// <remarks/>
        public int expmon {
            get {
                return this.expmonField;
            }
            set {
                this.expmonField = value;
                this.RaisePropertyChanged("expmon");
            }
        }
        
        /// <remarks/>
        public int expyear {
            get {
                return this.expyearField;
            }
            set {
                this.expyearField = value;
                this.RaisePropertyChanged("expyear");
            }
        }
        
        /// <remarks/>
        public int cvv2 {
            get {
                return this.cvv2Field;
            }
            set {
                this.cvv2Field = value;
                this.RaisePropertyChanged("cvv2");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public float amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("amount");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string companyname {
            get {
                return this.companynameField;
            }
            set {
                this.companynameField = value;
                this.RaisePropertyChanged("companyname");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public address billaddress {
            get {
                return this.billaddressField;
            }
            set {
                this.billaddressField = value;
                this.RaisePropertyChanged("billaddress");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public address shipaddress {
            get {
                return this.shipaddressField;
            }
            set {
                this.shipaddressField = value;
                this.RaisePropertyChanged("shipaddress");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string dlnum {
            get {
                return this.dlnumField;
            }
            set {
                this.dlnumField = value;
                this.RaisePropertyChanged("dlnum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ssnum {
            get {
                return this.ssnumField;
            }
            set {
                this.ssnumField = value;
                this.RaisePropertyChanged("ssnum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("phone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string dobday {
            get {
                return this.dobdayField;
            }
            set {
                this.dobdayField = value;
                this.RaisePropertyChanged("dobday");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string dobmonth {
            get {
                return this.dobmonthField;
            }
            set {
                this.dobmonthField = value;
                this.RaisePropertyChanged("dobmonth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string dobyear {
            get {
                return this.dobyearField;
            }
            set {
                this.dobyearField = value;
                this.RaisePropertyChanged("dobyear");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
                this.RaisePropertyChanged("memo");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        public int accttype {
            get {
                return this.accttypeField;
            }
            set {
                this.accttypeField = value;
                this.RaisePropertyChanged("accttype");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string dynamicdescriptor {
            get {
                return this.dynamicdescriptorField;
            }
            set {
                this.dynamicdescriptorField = value;
                this.RaisePropertyChanged("dynamicdescriptor");
            }
        }
        
        /// <remarks/>
        public int profileactiontype {
            get {
                return this.profileactiontypeField;
            }
            set {
                this.profileactiontypeField = value;
                this.RaisePropertyChanged("profileactiontype");
            }
        }
        
        /// <remarks/>
        public int manualrecurring {
            get {
                return this.manualrecurringField;
            }
            set {
                this.manualrecurringField = value;
                this.RaisePropertyChanged("manualrecurring");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public AutoRepair autorepair {
            get {
                return this.autorepairField;
            }
            set {
                this.autorepairField = value;
                this.RaisePropertyChanged("autorepair");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public Restaurant restaurant {
            get {
                return this.restaurantField;
            }
            set {
                this.restaurantField = value;
                this.RaisePropertyChanged("restaurant");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public PurchaseCardLevel3 purchasecardlevel3 {
            get {
                return this.purchasecardlevel3Field;
            }
            set {
                this.purchasecardlevel3Field = value;
                this.RaisePropertyChanged("purchasecardlevel3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public FleetCardData fleetcarddata {
            get {
                return this.fleetcarddataField;
            }
            set {
                this.fleetcarddataField = value;
                this.RaisePropertyChanged("fleetcarddata");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        public int avs_override {
            get {
                return this.avs_overrideField;
            }
            set {
                this.avs_overrideField = value;
                this.RaisePropertyChanged("avs_override");
            }
        }
        
        /// <remarks/>
        public int cvv2_override {
            get {
                return this.cvv2_overrideField;
            }
            set {
                this.cvv2_overrideField = value;
                this.RaisePropertyChanged("cvv2_override");
            }
        }
        
        /// <remarks/>
        public int loadbalance_override {
            get {
                return this.loadbalance_overrideField;
            }
            set {
                this.loadbalance_overrideField = value;
                this.RaisePropertyChanged("loadbalance_override");
            }
        }
        
        /// <remarks/>
        public int duplicate_override {
            get {
                return this.duplicate_overrideField;
            }
            set {
                this.duplicate_overrideField = value;
                this.RaisePropertyChanged("duplicate_override");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public int accountlookupflag {
            get {
                return this.accountlookupflagField;
            }
            set {
                this.accountlookupflagField = value;
                this.RaisePropertyChanged("accountlookupflag");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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

        /// <remarks/>
        public int conveniencefeeflag {
            get {
                return this.conveniencefeeflagField;
            }
            set {
                this.conveniencefeeflagField = value;
                this.RaisePropertyChanged("conveniencefeeflag");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                while (true) {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedHandler, handler3, handler2);
                    if (ReferenceEquals(handler, handler2)) {
                        return;
                    }
                }
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                while (true) {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedHandler, handler3, handler2);
                    if (ReferenceEquals(handler, handler2)) {
                        return;
                    }
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class address : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string addr1Field;
        
        private string addr2Field;
        
        private string addr3Field;
        
        private string cityField;
        
        private string stateField;
        
        private string zipField;
        
        private string countryField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string addr1 {
            get {
                return this.addr1Field;
            }
            set {
                this.addr1Field = value;
                this.RaisePropertyChanged("addr1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string addr2 {
            get {
                return this.addr2Field;
            }
            set {
                this.addr2Field = value;
                this.RaisePropertyChanged("addr2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string addr3 {
            get {
                return this.addr3Field;
            }
            set {
                this.addr3Field = value;
                this.RaisePropertyChanged("addr3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("city");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
                this.RaisePropertyChanged("zip");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("country");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                while (true) {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedHandler, handler3, handler2);
                    if (ReferenceEquals(handler, handler2)) {
                        return;
                    }
                }
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                while (true) {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedHandler, handler3, handler2);
                    if (ReferenceEquals(handler, handler2)) {
                        return;
                    }
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    #pragma warning restore 1591
}
