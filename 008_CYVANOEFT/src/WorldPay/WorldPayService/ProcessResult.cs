namespace CYVANO.Eft.WorldPay.WorldPayService {
    
    /// <summary>
    /// Result of one gateway call: the fields of ProcessResults plus the stored-value balance (in cents).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:MPTransProcess")]
    public class ProcessResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string statusField;
        
        private string resultField;
        
        private string historyidField;
        
        private string orderidField;
        
        private string refcodeField;
        
        private string authcodeField;
        
        private float totalField;
        
        private string paytypeField;
        
        private string avsresultField;
        
        private string cvv2resultField;
        
        private string last4digitsField;
        
        private string balanceField;
        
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
        
        public float total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
                this.RaisePropertyChanged("total");
            }
        }
        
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
        public string balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
                this.RaisePropertyChanged("balance");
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
