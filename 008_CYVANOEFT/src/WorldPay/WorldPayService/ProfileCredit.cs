using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CYVANO.Eft.WorldPay.WorldPayService
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.0.30319.34234")]
    [SoapType(Namespace = "urn:MPTransProcess")]
    public class ProfileCredit : INotifyPropertyChanged
    {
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

        private string currencycodeField;

        private string merchantordernumberField;

        private customEmail customizedemailField;

        private CustomFields customizedfieldsField;

        private int loadbalance_overrideField;

        private int duplicate_overrideField;

        private string overridepinField;

        private string guidField;

        private int conveniencefeeflagField;

        [SoapElement(IsNullable = true)]
        public string acctid
        {
            get
            {
                return acctidField;
            }
            set
            {
                acctidField = value;
                RaisePropertyChanged("acctid");
            }
        }

        [SoapElement(IsNullable = true)]
        public string accountkey
        {
            get
            {
                return accountkeyField;
            }
            set
            {
                accountkeyField = value;
                RaisePropertyChanged("accountkey");
            }
        }

        [SoapElement(IsNullable = true)]
        public string subid
        {
            get
            {
                return subidField;
            }
            set
            {
                subidField = value;
                RaisePropertyChanged("subid");
            }
        }

        public float amount
        {
            get
            {
                return amountField;
            }
            set
            {
                amountField = value;
                RaisePropertyChanged("amount");
            }
        }

        [SoapElement(IsNullable = true)]
        public string last4digits
        {
            get
            {
                return last4digitsField;
            }
            set
            {
                last4digitsField = value;
                RaisePropertyChanged("last4digits");
            }
        }

        [SoapElement(IsNullable = true)]
        public string userprofileid
        {
            get
            {
                return userprofileidField;
            }
            set
            {
                userprofileidField = value;
                RaisePropertyChanged("userprofileid");
            }
        }

        [SoapElement(IsNullable = true)]
        public string paymentprofileid
        {
            get
            {
                return paymentprofileidField;
            }
            set
            {
                paymentprofileidField = value;
                RaisePropertyChanged("paymentprofileid");
            }
        }

        [SoapElement(IsNullable = true)]
        public string shippingprofileid
        {
            get
            {
                return shippingprofileidField;
            }
            set
            {
                shippingprofileidField = value;
                RaisePropertyChanged("shippingprofileid");
            }
        }

        [SoapElement(IsNullable = true)]
        public string merchantpin
        {
            get
            {
                return merchantpinField;
            }
            set
            {
                merchantpinField = value;
                RaisePropertyChanged("merchantpin");
            }
        }

        [SoapElement(IsNullable = true)]
        public string ipaddress
        {
            get
            {
                return ipaddressField;
            }
            set
            {
                ipaddressField = value;
                RaisePropertyChanged("ipaddress");
            }
        }

        [SoapElement(IsNullable = true)]
        public string currencycode
        {
            get
            {
                return currencycodeField;
            }
            set
            {
                currencycodeField = value;
                RaisePropertyChanged("currencycode");
            }
        }

        [SoapElement(IsNullable = true)]
        public string merchantordernumber
        {
            get
            {
                return merchantordernumberField;
            }
            set
            {
                merchantordernumberField = value;
                RaisePropertyChanged("merchantordernumber");
            }
        }

        [SoapElement(IsNullable = true)]
        public customEmail customizedemail
        {
            get
            {
                return customizedemailField;
            }
            set
            {
                customizedemailField = value;
                RaisePropertyChanged("customizedemail");
            }
        }

        [SoapElement(IsNullable = true)]
        public CustomFields customizedfields
        {
            get
            {
                return customizedfieldsField;
            }
            set
            {
                customizedfieldsField = value;
                RaisePropertyChanged("customizedfields");
            }
        }

        public int loadbalance_override
        {
            get
            {
                return loadbalance_overrideField;
            }
            set
            {
                loadbalance_overrideField = value;
                RaisePropertyChanged("loadbalance_override");
            }
        }

        public int duplicate_override
        {
            get
            {
                return duplicate_overrideField;
            }
            set
            {
                duplicate_overrideField = value;
                RaisePropertyChanged("duplicate_override");
            }
        }

        [SoapElement(IsNullable = true)]
        public string overridepin
        {
            get
            {
                return overridepinField;
            }
            set
            {
                overridepinField = value;
                RaisePropertyChanged("overridepin");
            }
        }

        [SoapElement(IsNullable = true)]
        public string guid
        {
            get
            {
                return guidField;
            }
            set
            {
                guidField = value;
                RaisePropertyChanged("guid");
            }
        }

        public int conveniencefeeflag
        {
            get
            {
                return conveniencefeeflagField;
            }
            set
            {
                conveniencefeeflagField = value;
                RaisePropertyChanged("conveniencefeeflag");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
