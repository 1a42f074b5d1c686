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
    public class VoidCreditC21 : INotifyPropertyChanged
    {
        private string acctidField;

        private string accountkeyField;

        private string subidField;

        private float amountField;

        private string orderidField;

        private string historyidField;

        private string ipaddressField;

        private string merchantpinField;

        private string merchantordernumberField;

        private string senddateField;

        private CustomFields customizedfieldsField;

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
        public string orderid
        {
            get
            {
                return orderidField;
            }
            set
            {
                orderidField = value;
                RaisePropertyChanged("orderid");
            }
        }

        [SoapElement(IsNullable = true)]
        public string historyid
        {
            get
            {
                return historyidField;
            }
            set
            {
                historyidField = value;
                RaisePropertyChanged("historyid");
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
        public string senddate
        {
            get
            {
                return senddateField;
            }
            set
            {
                senddateField = value;
                RaisePropertyChanged("senddate");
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
