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
    public class TransRetrieve : INotifyPropertyChanged
    {
        private string acctidField;

        private string accountkeyField;

        private string subidField;

        private string merchantordernumberField;

        private string merchantpinField;

        private string ipaddressField;

        private string overridepinField;

        private string guidField;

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
