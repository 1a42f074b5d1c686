namespace CYVANO.Eft.WorldPay.WorldPayService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class EBTInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        private string ebtapprovalcodeField;
        
        private string voucherserialnumberField;
        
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
        public string ccname {
            get {
                return this.ccnameField;
            }
            set {
                this.ccnameField = value;
                this.RaisePropertyChanged("ccname");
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
        public string swipedata {
            get {
                return this.swipedataField;
            }
            set {
                this.swipedataField = value;
                this.RaisePropertyChanged("swipedata");
            }
        }
        
        public int cardpresent {
            get {
                return this.cardpresentField;
            }
            set {
                this.cardpresentField = value;
                this.RaisePropertyChanged("cardpresent");
            }
        }
        
        public int cardreaderpresent {
            get {
                return this.cardreaderpresentField;
            }
            set {
                this.cardreaderpresentField = value;
                this.RaisePropertyChanged("cardreaderpresent");
            }
        }
        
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
        
        public float cashbackamount {
            get {
                return this.cashbackamountField;
            }
            set {
                this.cashbackamountField = value;
                this.RaisePropertyChanged("cashbackamount");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ebtapprovalcode {
            get {
                return this.ebtapprovalcodeField;
            }
            set {
                this.ebtapprovalcodeField = value;
                this.RaisePropertyChanged("ebtapprovalcode");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string voucherserialnumber {
            get {
                return this.voucherserialnumberField;
            }
            set {
                this.voucherserialnumberField = value;
                this.RaisePropertyChanged("voucherserialnumber");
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
        public string merchantordernumber {
            get {
                return this.merchantordernumberField;
            }
            set {
                this.merchantordernumberField = value;
                this.RaisePropertyChanged("merchantordernumber");
            }
        }
        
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
        public PurchaseCardLevel3 purchasecardlevel3 {
            get {
                return this.purchasecardlevel3Field;
            }
            set {
                this.purchasecardlevel3Field = value;
                this.RaisePropertyChanged("purchasecardlevel3");
            }
        }
        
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
    public class HotelLodging : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string chargetypeamxField;
        
        private string roomrateamtField;
        
        private string checkindateField;
        
        private string checkoutdateField;
        
        private string purchaseidField;
        
        private string ppropertyField;
        
        private string extrachargesField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string chargetypeamx {
            get {
                return this.chargetypeamxField;
            }
            set {
                this.chargetypeamxField = value;
                this.RaisePropertyChanged("chargetypeamx");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string roomrateamt {
            get {
                return this.roomrateamtField;
            }
            set {
                this.roomrateamtField = value;
                this.RaisePropertyChanged("roomrateamt");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string checkindate {
            get {
                return this.checkindateField;
            }
            set {
                this.checkindateField = value;
                this.RaisePropertyChanged("checkindate");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string checkoutdate {
            get {
                return this.checkoutdateField;
            }
            set {
                this.checkoutdateField = value;
                this.RaisePropertyChanged("checkoutdate");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string purchaseid {
            get {
                return this.purchaseidField;
            }
            set {
                this.purchaseidField = value;
                this.RaisePropertyChanged("purchaseid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string pproperty {
            get {
                return this.ppropertyField;
            }
            set {
                this.ppropertyField = value;
                this.RaisePropertyChanged("pproperty");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string extracharges {
            get {
                return this.extrachargesField;
            }
            set {
                this.extrachargesField = value;
                this.RaisePropertyChanged("extracharges");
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
    public class AutoRental : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rentalagreementnumField;
        
        private string rentalrateField;
        
        private string noshoworprogindField;
        
        private string extrachargesField;
        
        private string rentaldateField;
        
        private string rentalreturndateField;
        
        private string renternameField;
        
        private string rentalreturncityField;
        
        private string rentalreturnstatecountryField;
        
        private string rentalreturnlocationidField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string rentalagreementnum {
            get {
                return this.rentalagreementnumField;
            }
            set {
                this.rentalagreementnumField = value;
                this.RaisePropertyChanged("rentalagreementnum");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string rentalrate {
            get {
                return this.rentalrateField;
            }
            set {
                this.rentalrateField = value;
                this.RaisePropertyChanged("rentalrate");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string noshoworprogind {
            get {
                return this.noshoworprogindField;
            }
            set {
                this.noshoworprogindField = value;
                this.RaisePropertyChanged("noshoworprogind");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string extracharges {
            get {
                return this.extrachargesField;
            }
            set {
                this.extrachargesField = value;
                this.RaisePropertyChanged("extracharges");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string rentaldate {
            get {
                return this.rentaldateField;
            }
            set {
                this.rentaldateField = value;
                this.RaisePropertyChanged("rentaldate");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string rentalreturndate {
            get {
                return this.rentalreturndateField;
            }
            set {
                this.rentalreturndateField = value;
                this.RaisePropertyChanged("rentalreturndate");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string rentername {
            get {
                return this.renternameField;
            }
            set {
                this.renternameField = value;
                this.RaisePropertyChanged("rentername");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string rentalreturncity {
            get {
                return this.rentalreturncityField;
            }
            set {
                this.rentalreturncityField = value;
                this.RaisePropertyChanged("rentalreturncity");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string rentalreturnstatecountry {
            get {
                return this.rentalreturnstatecountryField;
            }
            set {
                this.rentalreturnstatecountryField = value;
                this.RaisePropertyChanged("rentalreturnstatecountry");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string rentalreturnlocationid {
            get {
                return this.rentalreturnlocationidField;
            }
            set {
                this.rentalreturnlocationidField = value;
                this.RaisePropertyChanged("rentalreturnlocationid");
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
    public class PurchaseCardLevel3 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string lineitemsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string lineitems {
            get {
                return this.lineitemsField;
            }
            set {
                this.lineitemsField = value;
                this.RaisePropertyChanged("lineitems");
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
    public class FleetCardData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int atpumpField;
        
        private string idnumberField;
        
        private string vehicleidField;
        
        private string driveridField;
        
        private string odometerreadingField;
        
        private string miscnumericdataField;
        
        private string jobnumberField;
        
        private string purchasedevsequencenumberField;
        
        private string departmentnumberField;
        
        public int atpump {
            get {
                return this.atpumpField;
            }
            set {
                this.atpumpField = value;
                this.RaisePropertyChanged("atpump");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string idnumber {
            get {
                return this.idnumberField;
            }
            set {
                this.idnumberField = value;
                this.RaisePropertyChanged("idnumber");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string vehicleid {
            get {
                return this.vehicleidField;
            }
            set {
                this.vehicleidField = value;
                this.RaisePropertyChanged("vehicleid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string driverid {
            get {
                return this.driveridField;
            }
            set {
                this.driveridField = value;
                this.RaisePropertyChanged("driverid");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string odometerreading {
            get {
                return this.odometerreadingField;
            }
            set {
                this.odometerreadingField = value;
                this.RaisePropertyChanged("odometerreading");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string miscnumericdata {
            get {
                return this.miscnumericdataField;
            }
            set {
                this.miscnumericdataField = value;
                this.RaisePropertyChanged("miscnumericdata");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string jobnumber {
            get {
                return this.jobnumberField;
            }
            set {
                this.jobnumberField = value;
                this.RaisePropertyChanged("jobnumber");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string purchasedevsequencenumber {
            get {
                return this.purchasedevsequencenumberField;
            }
            set {
                this.purchasedevsequencenumberField = value;
                this.RaisePropertyChanged("purchasedevsequencenumber");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string departmentnumber {
            get {
                return this.departmentnumberField;
            }
            set {
                this.departmentnumberField = value;
                this.RaisePropertyChanged("departmentnumber");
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
