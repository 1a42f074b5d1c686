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
    public class ProfileUpdate : INotifyPropertyChanged
    {
        private string acctidField;

        private string accountkeyField;

        private string subidField;

        private string last4digitsField;

        private string userprofileidField;

        private string paymentprofileidField;

        private string shippingprofileidField;

        private string merchantpinField;

        private string ipaddressField;

        private string cknameField;

        private string ckabaField;

        private string ckacctField;

        private string cknoField;

        private string cktypeField;

        private string ckaccttypeField;

        private string ccnameField;

        private string swipedataField;

        private string encryptedswipedataField;

        private int encryptedreadertypeField;

        private int cardpresentField;

        private int cardreaderpresentField;

        private string track1Field;

        private string track2Field;

        private string ccnumField;

        private string cctypeField;

        private int expmonField;

        private int expyearField;

        private int cvv2Field;

        private string cvv2_cidField;

        private string merchantordernumberField;

        private string companynameField;

        private address billaddressField;

        private address shipaddressField;

        private string emailField;

        private string dlnumField;

        private string ssnumField;

        private string phoneField;

        private string memoField;

        private string currencycodeField;

        private CustomFields customizedfieldsField;

        private int cvv2_overrideField;

        private int avs_overrideField;

        private int loadbalance_overrideField;

        private int accttypeField;

        private int profilenobillField;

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
        public string ckname
        {
            get
            {
                return cknameField;
            }
            set
            {
                cknameField = value;
                RaisePropertyChanged("ckname");
            }
        }

        [SoapElement(IsNullable = true)]
        public string ckaba
        {
            get
            {
                return ckabaField;
            }
            set
            {
                ckabaField = value;
                RaisePropertyChanged("ckaba");
            }
        }

        [SoapElement(IsNullable = true)]
        public string ckacct
        {
            get
            {
                return ckacctField;
            }
            set
            {
                ckacctField = value;
                RaisePropertyChanged("ckacct");
            }
        }

        [SoapElement(IsNullable = true)]
        public string ckno
        {
            get
            {
                return cknoField;
            }
            set
            {
                cknoField = value;
                RaisePropertyChanged("ckno");
            }
        }

        [SoapElement(IsNullable = true)]
        public string cktype
        {
            get
            {
                return cktypeField;
            }
            set
            {
                cktypeField = value;
                RaisePropertyChanged("cktype");
            }
        }

        [SoapElement(IsNullable = true)]
        public string ckaccttype
        {
            get
            {
                return ckaccttypeField;
            }
            set
            {
                ckaccttypeField = value;
                RaisePropertyChanged("ckaccttype");
            }
        }

        [SoapElement(IsNullable = true)]
        public string ccname
        {
            get
            {
                return ccnameField;
            }
            set
            {
                ccnameField = value;
                RaisePropertyChanged("ccname");
            }
        }

        [SoapElement(IsNullable = true)]
        public string swipedata
        {
            get
            {
                return swipedataField;
            }
            set
            {
                swipedataField = value;
                RaisePropertyChanged("swipedata");
            }
        }

        [SoapElement(IsNullable = true)]
        public string encryptedswipedata
        {
            get
            {
                return encryptedswipedataField;
            }
            set
            {
                encryptedswipedataField = value;
                RaisePropertyChanged("encryptedswipedata");
            }
        }

        public int encryptedreadertype
        {
            get
            {
                return encryptedreadertypeField;
            }
            set
            {
                encryptedreadertypeField = value;
                RaisePropertyChanged("encryptedreadertype");
            }
        }

        public int cardpresent
        {
            get
            {
                return cardpresentField;
            }
            set
            {
                cardpresentField = value;
                RaisePropertyChanged("cardpresent");
            }
        }

        public int cardreaderpresent
        {
            get
            {
                return cardreaderpresentField;
            }
            set
            {
                cardreaderpresentField = value;
                RaisePropertyChanged("cardreaderpresent");
            }
        }

        [SoapElement(IsNullable = true)]
        public string track1
        {
            get
            {
                return track1Field;
            }
            set
            {
                track1Field = value;
                RaisePropertyChanged("track1");
            }
        }

        [SoapElement(IsNullable = true)]
        public string track2
        {
            get
            {
                return track2Field;
            }
            set
            {
                track2Field = value;
                RaisePropertyChanged("track2");
            }
        }

        [SoapElement(IsNullable = true)]
        public string ccnum
        {
            get
            {
                return ccnumField;
            }
            set
            {
                ccnumField = value;
                RaisePropertyChanged("ccnum");
            }
        }

        [SoapElement(IsNullable = true)]
        public string cctype
        {
            get
            {
                return cctypeField;
            }
            set
            {
                cctypeField = value;
                RaisePropertyChanged("cctype");
            }
        }

        public int expmon
        {
            get
            {
                return expmonField;
            }
            set
            {
                expmonField = value;
                RaisePropertyChanged("expmon");
            }
        }

        public int expyear
        {
            get
            {
                return expyearField;
            }
            set
            {
                expyearField = value;
                RaisePropertyChanged("expyear");
            }
        }

        public int cvv2
        {
            get
            {
                return cvv2Field;
            }
            set
            {
                cvv2Field = value;
                RaisePropertyChanged("cvv2");
            }
        }

        [SoapElement(IsNullable = true)]
        public string cvv2_cid
        {
            get
            {
                return cvv2_cidField;
            }
            set
            {
                cvv2_cidField = value;
                RaisePropertyChanged("cvv2_cid");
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
        public string companyname
        {
            get
            {
                return companynameField;
            }
            set
            {
                companynameField = value;
                RaisePropertyChanged("companyname");
            }
        }

        [SoapElement(IsNullable = true)]
        public address billaddress
        {
            get
            {
                return billaddressField;
            }
            set
            {
                billaddressField = value;
                RaisePropertyChanged("billaddress");
            }
        }

        [SoapElement(IsNullable = true)]
        public address shipaddress
        {
            get
            {
                return shipaddressField;
            }
            set
            {
                shipaddressField = value;
                RaisePropertyChanged("shipaddress");
            }
        }

        [SoapElement(IsNullable = true)]
        public string email
        {
            get
            {
                return emailField;
            }
            set
            {
                emailField = value;
                RaisePropertyChanged("email");
            }
        }

        [SoapElement(IsNullable = true)]
        public string dlnum
        {
            get
            {
                return dlnumField;
            }
            set
            {
                dlnumField = value;
                RaisePropertyChanged("dlnum");
            }
        }

        [SoapElement(IsNullable = true)]
        public string ssnum
        {
            get
            {
                return ssnumField;
            }
            set
            {
                ssnumField = value;
                RaisePropertyChanged("ssnum");
            }
        }

        [SoapElement(IsNullable = true)]
        public string phone
        {
            get
            {
                return phoneField;
            }
            set
            {
                phoneField = value;
                RaisePropertyChanged("phone");
            }
        }

        [SoapElement(IsNullable = true)]
        public string memo
        {
            get
            {
                return memoField;
            }
            set
            {
                memoField = value;
                RaisePropertyChanged("memo");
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

        public int cvv2_override
        {
            get
            {
                return cvv2_overrideField;
            }
            set
            {
                cvv2_overrideField = value;
                RaisePropertyChanged("cvv2_override");
            }
        }

        public int avs_override
        {
            get
            {
                return avs_overrideField;
            }
            set
            {
                avs_overrideField = value;
                RaisePropertyChanged("avs_override");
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

        public int accttype
        {
            get
            {
                return accttypeField;
            }
            set
            {
                accttypeField = value;
                RaisePropertyChanged("accttype");
            }
        }

        public int profilenobill
        {
            get
            {
                return profilenobillField;
            }
            set
            {
                profilenobillField = value;
                RaisePropertyChanged("profilenobill");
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
