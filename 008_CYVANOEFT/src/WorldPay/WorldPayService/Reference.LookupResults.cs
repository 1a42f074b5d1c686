namespace CYVANO.Eft.WorldPay.WorldPayService {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class ProcessAccountLookupResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string statusField;
        
        private string resultField;
        
        private string historyidField;
        
        private string orderidField;
        
        private string refcodeField;
        
        private string authcodeField;
        
        private string paytypeField;
        
        private string last4digitsField;
        
        private string entrymethodField;
        
        private string firstnameField;
        
        private string lastnameField;
        
        private string phoneField;
        
        private string addr1Field;
        
        private string addr2Field;
        
        private string cityField;
        
        private string stateField;
        
        private string zipcodeField;
        
        private string countryField;
        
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
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
                this.RaisePropertyChanged("firstname");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
                this.RaisePropertyChanged("lastname");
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
        public string zipcode {
            get {
                return this.zipcodeField;
            }
            set {
                this.zipcodeField = value;
                this.RaisePropertyChanged("zipcode");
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
}

namespace CYVANO.Eft.WorldPay.WorldPayService {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class AccountLookup : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string acctidField;
        
        private string accountkeyField;
        
        private string subidField;
        
        private string merchantordernumberField;
        
        private string merchantpinField;
        
        private string ipaddressField;
        
        private address billaddressField;
        
        private string ssnumField;
        
        private string overridepinField;
        
        private string guidField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace CYVANO.Eft.WorldPay.WorldPayService {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class ProcessResults : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string statusField;
        
        private string resultField;
        
        private string historyidField;
        
        private string orderidField;
        
        private string refcodeField;
        
        private string authcodeField;
        
        private float totalField;
        
        private string merchantordernumberField;
        
        private System.Nullable<System.DateTime> transdateField;
        
        private string paytypeField;
        
        private int duplicateField;
        
        private string avsresultField;
        
        private string cvv2resultField;
        
        private string batchnumberField;
        
        private string last4digitsField;
        
        private string actioncodeField;
        
        private string recurbillingamountField;
        
        private string recurnextbillingdateField;
        
        private string recurbillingcycleField;
        
        private string recurbillingmaxField;
        
        private string recurcanceldateField;
        
        private string recurlastattemptedField;
        
        private string recurbillingstatusField;
        
        private string recurtotalacceptField;
        
        private string achrcodeField;
        
        private string transactiontypeField;
        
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
        public string recurbillingamount {
            get {
                return this.recurbillingamountField;
            }
            set {
                this.recurbillingamountField = value;
                this.RaisePropertyChanged("recurbillingamount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurnextbillingdate {
            get {
                return this.recurnextbillingdateField;
            }
            set {
                this.recurnextbillingdateField = value;
                this.RaisePropertyChanged("recurnextbillingdate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurbillingcycle {
            get {
                return this.recurbillingcycleField;
            }
            set {
                this.recurbillingcycleField = value;
                this.RaisePropertyChanged("recurbillingcycle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurbillingmax {
            get {
                return this.recurbillingmaxField;
            }
            set {
                this.recurbillingmaxField = value;
                this.RaisePropertyChanged("recurbillingmax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurcanceldate {
            get {
                return this.recurcanceldateField;
            }
            set {
                this.recurcanceldateField = value;
                this.RaisePropertyChanged("recurcanceldate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurlastattempted {
            get {
                return this.recurlastattemptedField;
            }
            set {
                this.recurlastattemptedField = value;
                this.RaisePropertyChanged("recurlastattempted");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurbillingstatus {
            get {
                return this.recurbillingstatusField;
            }
            set {
                this.recurbillingstatusField = value;
                this.RaisePropertyChanged("recurbillingstatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurtotalaccept {
            get {
                return this.recurtotalacceptField;
            }
            set {
                this.recurtotalacceptField = value;
                this.RaisePropertyChanged("recurtotalaccept");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string achrcode {
            get {
                return this.achrcodeField;
            }
            set {
                this.achrcodeField = value;
                this.RaisePropertyChanged("achrcode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string transactiontype {
            get {
                return this.transactiontypeField;
            }
            set {
                this.transactiontypeField = value;
                this.RaisePropertyChanged("transactiontype");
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
}

namespace CYVANO.Eft.WorldPay.WorldPayService {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class ProcessRecurRetrieveResult : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        private string recurbillingamountField;
        
        private string recurnextbillingdateField;
        
        private string recurbillingcycleField;
        
        private string recurbillingmaxField;
        
        private string recurcanceldateField;
        
        private string recurlastattemptedField;
        
        private string recurbillingstatusField;
        
        private string recurtotalacceptField;
        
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
        public string recurbillingamount {
            get {
                return this.recurbillingamountField;
            }
            set {
                this.recurbillingamountField = value;
                this.RaisePropertyChanged("recurbillingamount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurnextbillingdate {
            get {
                return this.recurnextbillingdateField;
            }
            set {
                this.recurnextbillingdateField = value;
                this.RaisePropertyChanged("recurnextbillingdate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurbillingcycle {
            get {
                return this.recurbillingcycleField;
            }
            set {
                this.recurbillingcycleField = value;
                this.RaisePropertyChanged("recurbillingcycle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurbillingmax {
            get {
                return this.recurbillingmaxField;
            }
            set {
                this.recurbillingmaxField = value;
                this.RaisePropertyChanged("recurbillingmax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurcanceldate {
            get {
                return this.recurcanceldateField;
            }
            set {
                this.recurcanceldateField = value;
                this.RaisePropertyChanged("recurcanceldate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurlastattempted {
            get {
                return this.recurlastattemptedField;
            }
            set {
                this.recurlastattemptedField = value;
                this.RaisePropertyChanged("recurlastattempted");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurbillingstatus {
            get {
                return this.recurbillingstatusField;
            }
            set {
                this.recurbillingstatusField = value;
                this.RaisePropertyChanged("recurbillingstatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string recurtotalaccept {
            get {
                return this.recurtotalacceptField;
            }
            set {
                this.recurtotalacceptField = value;
                this.RaisePropertyChanged("recurtotalaccept");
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

namespace CYVANO.Eft.WorldPay.WorldPayService {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class RecurRetrieve : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string acctidField;
        
        private string accountkeyField;
        
        private string subidField;
        
        private string orderidField;
        
        private string merchantpinField;
        
        private string ipaddressField;
        
        private string overridepinField;
        
        private string guidField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
