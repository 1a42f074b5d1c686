namespace CYVANO.Eft.WorldPay.WorldPayService {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class ProcessProfileResult : object, System.ComponentModel.INotifyPropertyChanged {
        private string statusField;

        private string resultField;

        private string historyidField;

        private string orderidField;

        private string refcodeField;

        private string authcodeField;

        private float totalField;

        private string merchantordernumberField;

        private string acctidField;

        private string subidField;

        private System.Nullable<System.DateTime> transdateField;

        private string paytypeField;

        private int duplicateField;

        private string userprofileidField;

        private string paymentprofileidField;

        private string shippingprofileidField;

        private string avsresultField;

        private string cvv2resultField;

        private string batchnumberField;

        private string last4digitsField;

        private string entrymethodField;

        private int partialapprovalField;

        private string actioncodeField;

        private string ccnum_decryptField;

        private string expdate_decryptField;

        private string billaddr1Field;

        private string billaddr2Field;

        private string billcityField;

        private string billstateField;

        private string billzipField;

        private string shipaddr1Field;

        private string shipaddr2Field;

        private string shipcityField;

        private string shipstateField;

        private string shipzipField;

        private string additionaldataField;

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string historyid {
            get {
                return this.historyidField;
            }
            set {
                this.historyidField = value;
                this.RaisePropertyChanged("historyid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string orderid {
            get {
                return this.orderidField;
            }
            set {
                this.orderidField = value;
                this.RaisePropertyChanged("orderid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string refcode {
            get {
                return this.refcodeField;
            }
            set {
                this.refcodeField = value;
                this.RaisePropertyChanged("refcode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string authcode {
            get {
                return this.authcodeField;
            }
            set {
                this.authcodeField = value;
                this.RaisePropertyChanged("authcode");
            }
        }

        /// <remarks/>
        public float total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
                this.RaisePropertyChanged("total");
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
        public System.Nullable<System.DateTime> transdate {
            get {
                return this.transdateField;
            }
            set {
                this.transdateField = value;
                this.RaisePropertyChanged("transdate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string paytype {
            get {
                return this.paytypeField;
            }
            set {
                this.paytypeField = value;
                this.RaisePropertyChanged("paytype");
            }
        }

        /// <remarks/>
        public int duplicate {
            get {
                return this.duplicateField;
            }
            set {
                this.duplicateField = value;
                this.RaisePropertyChanged("duplicate");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string avsresult {
            get {
                return this.avsresultField;
            }
            set {
                this.avsresultField = value;
                this.RaisePropertyChanged("avsresult");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cvv2result {
            get {
                return this.cvv2resultField;
            }
            set {
                this.cvv2resultField = value;
                this.RaisePropertyChanged("cvv2result");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string batchnumber {
            get {
                return this.batchnumberField;
            }
            set {
                this.batchnumberField = value;
                this.RaisePropertyChanged("batchnumber");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string entrymethod {
            get {
                return this.entrymethodField;
            }
            set {
                this.entrymethodField = value;
                this.RaisePropertyChanged("entrymethod");
            }
        }

        /// <remarks/>
        public int partialapproval {
            get {
                return this.partialapprovalField;
            }
            set {
                this.partialapprovalField = value;
                this.RaisePropertyChanged("partialapproval");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string actioncode {
            get {
                return this.actioncodeField;
            }
            set {
                this.actioncodeField = value;
                this.RaisePropertyChanged("actioncode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ccnum_decrypt {
            get {
                return this.ccnum_decryptField;
            }
            set {
                this.ccnum_decryptField = value;
                this.RaisePropertyChanged("ccnum_decrypt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string expdate_decrypt {
            get {
                return this.expdate_decryptField;
            }
            set {
                this.expdate_decryptField = value;
                this.RaisePropertyChanged("expdate_decrypt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string billaddr1 {
            get {
                return this.billaddr1Field;
            }
            set {
                this.billaddr1Field = value;
                this.RaisePropertyChanged("billaddr1");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string billaddr2 {
            get {
                return this.billaddr2Field;
            }
            set {
                this.billaddr2Field = value;
                this.RaisePropertyChanged("billaddr2");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string billcity {
            get {
                return this.billcityField;
            }
            set {
                this.billcityField = value;
                this.RaisePropertyChanged("billcity");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string billstate {
            get {
                return this.billstateField;
            }
            set {
                this.billstateField = value;
                this.RaisePropertyChanged("billstate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string billzip {
            get {
                return this.billzipField;
            }
            set {
                this.billzipField = value;
                this.RaisePropertyChanged("billzip");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string shipaddr1 {
            get {
                return this.shipaddr1Field;
            }
            set {
                this.shipaddr1Field = value;
                this.RaisePropertyChanged("shipaddr1");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string shipaddr2 {
            get {
                return this.shipaddr2Field;
            }
            set {
                this.shipaddr2Field = value;
                this.RaisePropertyChanged("shipaddr2");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string shipcity {
            get {
                return this.shipcityField;
            }
            set {
                this.shipcityField = value;
                this.RaisePropertyChanged("shipcity");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string shipstate {
            get {
                return this.shipstateField;
            }
            set {
                this.shipstateField = value;
                this.RaisePropertyChanged("shipstate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string shipzip {
            get {
                return this.shipzipField;
            }
            set {
                this.shipzipField = value;
                this.RaisePropertyChanged("shipzip");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string additionaldata {
            get {
                return this.additionaldataField;
            }
            set {
                this.additionaldataField = value;
                this.RaisePropertyChanged("additionaldata");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class DebitReturn : object, System.ComponentModel.INotifyPropertyChanged {
        private string acctidField;

        private string accountkeyField;

        private string subidField;

        private float amountField;

        private string orderidField;

        private string historyidField;

        private string encryptedswipedataField;

        private int encryptedreadertypeField;

        private string swipedataField;

        private string customeridField;

        private string ipaddressField;

        private string merchantpinField;

        private string merchantordernumberField;

        private string emailField;

        private string currencycodeField;

        private string memoField;

        private customEmail customizedemailField;

        private CustomFields customizedfieldsField;

        private PurchaseCardLevel3 purchasecardlevel3Field;

        private FleetCardData fleetcarddataField;

        private int loadbalance_overrideField;

        private int duplicate_overrideField;

        private string overridepinField;

        private string guidField;

        private int conveniencefeeflagField;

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
        public string orderid {
            get {
                return this.orderidField;
            }
            set {
                this.orderidField = value;
                this.RaisePropertyChanged("orderid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string historyid {
            get {
                return this.historyidField;
            }
            set {
                this.historyidField = value;
                this.RaisePropertyChanged("historyid");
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
        public string customerid {
            get {
                return this.customeridField;
            }
            set {
                this.customeridField = value;
                this.RaisePropertyChanged("customerid");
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class DebitInfo : object, System.ComponentModel.INotifyPropertyChanged {
        private string acctidField;

        private string accountkeyField;

        private string subidField;

        private string ccnameField;

        private string encryptedswipedataField;

        private int encryptedreadertypeField;

        private string swipedataField;

        private int cardpresentField;

        private int cardreaderpresentField;

        private string customeridField;

        private float cashbackamountField;

        private float amountField;

        private string merchantordernumberField;

        private string companynameField;

        private address billaddressField;

        private address shipaddressField;

        private string emailField;

        private string dlnumField;

        private string ssnumField;

        private string phoneField;

        private string memoField;

        private string dobdayField;

        private string dobmonthField;

        private string dobyearField;

        private customEmail customizedemailField;

        private string ipaddressField;

        private string merchantpinField;

        private string currencycodeField;

        private string industrycodeField;

        private HotelLodging hotellodgingField;

        private AutoRental autorentalField;

        private CustomFields customizedfieldsField;

        private PurchaseCardLevel3 purchasecardlevel3Field;

        private FleetCardData fleetcarddataField;

        private int loadbalance_overrideField;

        private int duplicate_overrideField;

        private string signatureField;

        private string overridepinField;

        private string guidField;

        private int conveniencefeeflagField;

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
        public string customerid {
            get {
                return this.customeridField;
            }
            set {
                this.customeridField = value;
                this.RaisePropertyChanged("customerid");
            }
        }

        /// <remarks/>
        public float cashbackamount {
            get {
                return this.cashbackamountField;
            }
            set {
                this.cashbackamountField = value;
                this.RaisePropertyChanged("cashbackamount");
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
