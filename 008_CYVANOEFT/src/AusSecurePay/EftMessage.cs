/*
 * Defines the message blocks exchanged with the gateway and an EftMessage that holds one of each.
 * For an outgoing message, each block's Pack writes its own XML fragment, and EftMessage.Pack
 * joins the fragments of the blocks whose IsPack is true. For a reply, EftMessage.UnPack loads the
 * XML once, and every block's UnPack reads its own elements from that shared XmlDocument. A
 * failure while reading a block becomes a warning on the response, so a reply with missing parts
 * still yields an object for every block.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Reflection;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.AusSecurePay
{
    /// <summary>
    /// EftMessage.Pack looks up Pack and IsPack on each property type by reflection. Every block
    /// type must therefore override Pack and also declare its own public IsPack property, or that
    /// lookup returns null and packing fails.
    /// </summary>
    internal abstract class MessageDataBlock
    {
        public abstract string Pack();
    }

    /// <summary>
    /// Header block holding the message ID, timestamp, timeout and API version;
    /// BuildMessage.MessageInfo fills it for outgoing requests.
    /// </summary>
    internal class mdbMessageInfo : MessageDataBlock
    {
        private string _messageID;

        public string messageID
        {
            get { return _messageID; }
            set { _messageID = value; }
        }
        private string _messageTimestamp;

        public string messageTimestamp
        {
            get { return _messageTimestamp; }
            set { _messageTimestamp = value; }
        }
        private int _timeoutValue;

        public int timeoutValue
        {
            get { return _timeoutValue; }
            set { _timeoutValue = value; }
        }
        private string _apiVersion;

        public string apiVersion
        {
            get { return _apiVersion; }
            set { _apiVersion = value; }
        }

        /// <summary>
        /// Starts false, so a block created with new is skipped by EftMessage.Pack until a caller
        /// sets IsPack to true.
        /// </summary>
        private bool _ispack = false;


        public bool IsPack
        {
            get { return _ispack; }
            set { _ispack = value; }
        }

        /// <summary>
        /// Fields are concatenated as they are: a null string yields an empty element, and
        /// timeoutValue prints as a plain integer such as 60.
        /// </summary>
        public override string Pack()
        {
            string s = "<MessageInfo>\n" +
                    "<messageID>" + messageID + "</messageID>\n" +
                    "<messageTimestamp>" + messageTimestamp + "</messageTimestamp>\n" +
                    "<timeoutValue>" + timeoutValue + "</timeoutValue>\n" +
                    "<apiVersion>" + apiVersion + "</apiVersion>\n" +
                    "</MessageInfo>\n";
            return s;
        }
        /// <summary>
        /// Reads only the ID, timestamp and API version, so timeoutValue stays 0. Fields read
        /// before an exception keep their values, and the exception is recorded as a warning tagged
        /// "Message Info" on responce.Errors.
        /// </summary>
        public static mdbMessageInfo UnPack(string data, EftResponce  responce, string source, XmlDocument doc)
        {
            mdbMessageInfo mmi = new mdbMessageInfo();
            try
            {
                mmi.messageID = EftCommon.GetSingleNodeValue(doc,"messageID");
                mmi.messageTimestamp = EftCommon.GetSingleNodeValue(doc,"messageTimestamp");
                mmi.apiVersion = EftCommon.GetSingleNodeValue(doc,"apiVersion");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "Message Info");
            }
            return mmi;

        }
    }

    /// <summary>
    /// Card details are only read from a reply (pan, expiryDate, recurringFlag, cardDescription);
    /// this block writes nothing outgoing.
    /// </summary>
    internal class mdbCardInfo : MessageDataBlock
    {
        private string _cardNo;

        public string cardNo
        {
            get { return _cardNo; }
            set { _cardNo = value; }
        }
        private string _expDate;

        public string expDate
        {
            get { return _expDate; }
            set { _expDate = value; }
        }
        private string _recurringFlag;

        public string recurringFlag
        {
            get { return _recurringFlag; }
            set { _recurringFlag = value; }
        }
        private string _cardDescription;

        public string cardDescription
        {
            get { return _cardDescription; }
            set { _cardDescription = value; }
        }

        private bool _ispack = false;
        public bool IsPack
        {
            get { return _ispack; }
            set { _ispack = value; }
        }

        /// <summary>
        /// Returns an empty string, which EftMessage.Pack treats as nothing to append, even when
        /// IsPack is true.
        /// </summary>
        public override string Pack()
        {
            string s = string.Empty;
            return s;
        }
        public static mdbCardInfo UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {
            mdbCardInfo mci = new mdbCardInfo();
            try
            {
                // The card number comes from the pan element, not from an element named cardNo.
                mci.cardNo = EftCommon.GetSingleNodeValue(doc, "pan");
                mci.expDate = EftCommon.GetSingleNodeValue(doc, "expiryDate");
                mci.recurringFlag = EftCommon.GetSingleNodeValue(doc, "recurringFlag");
                mci.cardDescription = EftCommon.GetSingleNodeValue(doc, "cardDescription");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "Card Info");
            }
            return mci;
        }
    }

    /// <summary>
    /// Carries the merchant ID and password taken from the service settings. When a reply is
    /// unpacked, only merchantID is read back, so password stays null.
    /// </summary>
    internal class mdbMerchantInfo : MessageDataBlock
    {
        private string _merchantID;

        public string merchantID
        {
            get { return _merchantID; }
            set { _merchantID = value; }
        }
        private string _password;

        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

        private bool _ispack = false;
        public bool IsPack
        {
            get { return _ispack; }
            set { _ispack = value; }
        }

        public override string Pack()
        {
            string s = "<MerchantInfo>\n" +
                    "<merchantID>" + merchantID + "</merchantID>\n" +
                    "<password>" + password + "</password>\n" +
                    "</MerchantInfo>\n";

            return s;
        }
        public static mdbMerchantInfo UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {
            mdbMerchantInfo mmi = new mdbMerchantInfo();
            try
            {
                mmi.merchantID = EftCommon.GetSingleNodeValue(doc, "merchantID");

            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "Merchant Info");

            }

            return mmi;
        }
    }

    internal class mdbRequestType : MessageDataBlock
    {
        private string _type;

        public string RequestType
        {
            get { return _type; }
            set { _type = value; }
        }
        private bool _ispack = false;
        public bool IsPack
        {
            get { return _ispack; }
            set { _ispack = value; }
        }

        public override string Pack()
        {
            string s = "<RequestType>" + RequestType + "</RequestType>\n";
            return s;
        }
        public static mdbRequestType UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {
            mdbRequestType mdtype = new mdbRequestType();
            try
            {
                mdtype.RequestType = EftCommon.GetSingleNodeValue(doc, "RequestType");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "RequestType");

            }
            return mdtype;
        }
    }

    /// <summary>
    /// Reply-only block: Pack returns an empty string, and UnPack fills statusCode and
    /// statusDescription.
    /// </summary>
    internal class mdbStatusInfo : MessageDataBlock
    {
        private string _statusCode;

        public string statusCode
        {
            get { return _statusCode; }
            set { _statusCode = value; }
        }
        private string _statusDescription;

        public string statusDescription
        {
            get { return _statusDescription; }
            set { _statusDescription = value; }
        }

        private bool _ispack = false;
        public bool IsPack
        {
            get { return _ispack; }
            set { _ispack = value; }
        }

        public override string Pack()
        {
            return string.Empty;
        }
        public static mdbStatusInfo UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {
            mdbStatusInfo mti = new mdbStatusInfo();
            try
            {
                mti.statusCode = EftCommon.GetSingleNodeValue(doc, "statusCode");
                mti.statusDescription = EftCommon.GetSingleNodeValue(doc, "statusDescription");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "Status Info");

            }
            return mti;
        }
    }

    /// <summary>
    /// Reply-only block with an empty Pack. UnPack reads purchaseOrderNo from the ponum element and
    /// CardType from cardType.
    /// </summary>
    internal class mdbAuthResponseInfo : MessageDataBlock
    {
        private string _ponum;

        public string purchaseOrderNo
        {
            get { return _ponum; }
            set { _ponum = value; }
        }
        private string _preauthId;

        public string preauthID
        {
            get { return _preauthId; }
            set { _preauthId = value; }
        }
        private string _txnId;

        public string txnID
        {
            get { return _txnId; }
            set { _txnId = value; }
        }
        private string _cardType;

        public string CardType
        {
            get { return _cardType; }
            set { _cardType = value; }
        }

        private bool _ispack = false;
        public bool IsPack
        {
            get { return _ispack; }
            set { _ispack = value; }
        }

        public override string Pack()
        {
            return string.Empty;
        }
        public static mdbAuthResponseInfo UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {

            mdbAuthResponseInfo dmpi = new mdbAuthResponseInfo();
            try
            {
                dmpi.purchaseOrderNo = EftCommon.GetSingleNodeValue(doc, "ponum");
                dmpi.preauthID = EftCommon.GetSingleNodeValue(doc, "preauthID");
                dmpi.txnID = EftCommon.GetSingleNodeValue(doc, "txnID");
                dmpi.CardType = EftCommon.GetSingleNodeValue(doc, "cardType");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "auth response Info");

            }

            return dmpi;
        }
    }


    /// <summary>
    /// Transaction block, written as a Payment element that holds a list of one Txn. Which
    /// identifier and card elements appear depends on operation.
    /// </summary>
    internal class mdbTransactionInfo : MessageDataBlock
    {
        private int _txnType;

        public int txnType
        {
            get { return _txnType; }
            set { _txnType = value; }
        }
        private int _txnSource;

        public int txnSource
        {
            get { return _txnSource; }
            set { _txnSource = value; }
        }
        /// <summary>
        /// _orderId, _cardNo and _expDate hold XML fragments built by Pack, not plain values. They
        /// start as empty strings and keep whatever the most recent Pack call stored.
        /// </summary>
        private string _orderId = "";
        private string _txnId;

        public string txnID
        {
            get { return _txnId; }
            set { _txnId = value; }
        }
        private string _approved;

        public string approved
        {
            get { return _approved; }
            set { _approved = value; }
        }
        private string _successful;

        public string successful
        {
            get { return _successful; }
            set { _successful = value; }
        }
        private decimal _amount;

        public decimal amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private string _purchaseOrderNo;

        public string purchaseOrderNo
        {
            get { return _purchaseOrderNo; }
            set { _purchaseOrderNo = value; }
        }
        private string _cardNo = "";
        private string _expDate = "";
        private string _preauthID;

        public string preauthID
        {
            get { return _preauthID; }
            set { _preauthID = value; }
        }
        private string _cardNumber;

        public string cardNumber
        {
            get { return _cardNumber; }
            set { _cardNumber = value; }
        }
        private string _expiryDate;

        public string expiryDate
        {
            get { return _expiryDate; }
            set { _expiryDate = value; }
        }
        private TranxactionType _operation;

        public TranxactionType operation
        {
            get { return _operation; }
            set { _operation = value; }
        }
        private bool _ispack = false;
        public bool IsPack
        {
            get { return _ispack; }
            set { _ispack = value; }
        }
        /// <summary>
        /// Example: Refund with txnID T1, card C and expiry E writes &lt;txnID&gt;T1&lt;/txnID&gt;,
        /// and its CreditCardInfo holds
        /// &lt;cardNumber&gt;C&lt;/cardNumber&gt;&lt;expiryDate&gt;E&lt;/expiryDate&gt;.
        /// PreAuthorizeComplete with preauthID P writes &lt;preauthID&gt;P&lt;/preauthID&gt; and
        /// empty cardNumber and expiryDate elements. Any other operation reuses the fragments from
        /// an earlier call, or writes none on a fresh instance.
        /// </summary>
        public override string Pack()
        {
            switch (operation)
            {
                case TranxactionType.PreAuthorizeComplete:
                    _orderId = "<preauthID>" + preauthID + "</preauthID>\n";
                    _cardNo = "<cardNumber></cardNumber>\n";
                    _expDate = "<expiryDate></expiryDate>\n";
                    break;
                case TranxactionType.Refund:
                    _orderId = "<txnID>" + txnID + "</txnID>\n";
                    _cardNo = "<cardNumber>" + cardNumber + "</cardNumber>\n";
                    _expDate = "<expiryDate>" + expiryDate + "</expiryDate>\n";
                    break;
                default:
                    break;
            }
            // count='1' and ID='1' are fixed, so one message carries exactly one transaction. The
            // amount is formatted by decimal's ToString under the current culture, so a value such
            // as 12.50 prints with that culture's decimal separator.
            string s = "<Payment>\n" +
                    " <TxnList count='1'>\n" +
                    "<Txn ID='1'>\n" +
                    "<txnType>" + txnType + "</txnType>\n" +
                    " <txnSource>" + txnSource + "</txnSource>\n" +
                    "<amount>" + amount + "</amount>\n" +
                    _orderId +
                    "<purchaseOrderNo>" + purchaseOrderNo + "</purchaseOrderNo>\n" +
                    "<CreditCardInfo>\n" +
                    _cardNo + _expDate +
                    "</CreditCardInfo>\n" +
                    "</Txn>\n" +
                    "</TxnList>\n" +
                    "</Payment>\n";
            return s;
        }
        /// <summary>
        /// Reads only txnID, purchaseOrderNo, approved and amount. decimal.Parse uses the current
        /// culture; if it fails, the three strings already read stay set, amount stays 0, and a
        /// "response Info" warning is added.
        /// </summary>
        public static mdbTransactionInfo UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {
            mdbTransactionInfo mpi = new mdbTransactionInfo();
            try
            {
                mpi.txnID = EftCommon.GetSingleNodeValue(doc, "txnID");
                mpi.purchaseOrderNo = EftCommon.GetSingleNodeValue(doc, "purchaseOrderNo");
                mpi.approved = EftCommon.GetSingleNodeValue(doc, "approved");
                mpi.amount = decimal.Parse(EftCommon.GetSingleNodeValue(doc, "amount"));
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "response Info");

            }
            return mpi;
        }
    }
    /// <summary>
    /// Holds one instance of each block type; its public properties define both what Pack can write
    /// and what UnPack fills.
    /// </summary>
    internal class EftMessage
    {
        private mdbMessageInfo _MsgInfo;

        public mdbMessageInfo MsgInfo
        {
            get { return _MsgInfo; }
            set { _MsgInfo = value; }
        }
        private mdbCardInfo _cardInfo;

        public mdbCardInfo cardInfo
        {
            get { return _cardInfo; }
            set { _cardInfo = value; }
        }
        private mdbMerchantInfo _MerchantInfo;

        public mdbMerchantInfo MerchantInfo
        {
            get { return _MerchantInfo; }
            set { _MerchantInfo = value; }
        }
        private mdbRequestType _ReqTypeInfo;

        public mdbRequestType ReqTypeInfo
        {
            get { return _ReqTypeInfo; }
            set { _ReqTypeInfo = value; }
        }
        private mdbPeriodicItemInfo _PerItemInfo;

        public mdbPeriodicItemInfo PerItemInfo
        {
            get { return _PerItemInfo; }
            set { _PerItemInfo = value; }
        }
        private mdbStatusInfo _StatusInfo;

        public mdbStatusInfo StatusInfo
        {
            get { return _StatusInfo; }
            set { _StatusInfo = value; }
        }
        private mdbTokenResponseInfo _TokenRes;

        public mdbTokenResponseInfo TokenRes
        {
            get { return _TokenRes; }
            set { _TokenRes = value; }
        }
        private mdbAuthResponseInfo _AuthRes;

        public mdbAuthResponseInfo AuthRes
        {
            get { return _AuthRes; }
            set { _AuthRes = value; }
        }
        private mdbTransactionInfo _TxnInfo;

        public mdbTransactionInfo TxnInfo
        {
            get { return _TxnInfo; }
            set { _TxnInfo = value; }
        }

        /// <summary>
        /// Every property gets an object here because Pack reads IsPack from each property value by
        /// reflection. A property set to null afterwards would make that reflective call throw.
        /// </summary>
        public EftMessage()
        {
            MsgInfo = new mdbMessageInfo();
            cardInfo = new mdbCardInfo();
            MerchantInfo = new mdbMerchantInfo();
            ReqTypeInfo = new mdbRequestType();
            PerItemInfo = new mdbPeriodicItemInfo();
            StatusInfo = new mdbStatusInfo();
            TokenRes = new mdbTokenResponseInfo();
            AuthRes = new mdbAuthResponseInfo();
            TxnInfo = new mdbTransactionInfo();
        }

        /// <summary>
        /// Walks the public properties in the order GetProperties returns them, and appends the
        /// Pack output of each block whose IsPack is true. With the blocks from BuildMessage, the
        /// header, merchant, request type and payment fragments appear and card info adds nothing.
        /// The status and auth response blocks stay out because nothing here sets their IsPack. The
        /// result is the joined fragments with no enclosing element.
        /// </summary>
        public string Pack()
        {
            StringBuilder sb = new StringBuilder();
            string str = "";
            PropertyInfo[] pis = this.GetType().GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                // The block instance comes from pi.GetValue(this, null), and IsPack is read from
                // that instance; Convert.ToBoolean turns the boxed value back into a bool.
                bool isPack = Convert.ToBoolean(pi.PropertyType.GetProperty("IsPack").GetValue(pi.GetValue(this, null), null));
                if (isPack)
                {
                    // Pack is looked up on the property's declared type and invoked on the block
                    // instance; an empty or null result is not appended.
                    str = Convert.ToString(pi.PropertyType.GetMethod("Pack").Invoke(pi.GetValue(this, null), null));
                    if (!string.IsNullOrEmpty(str))
                        sb.Append(str);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Parses data once with EftCommon.LoadXml and hands the same document to every block, so
        /// each block looks up its element names in that one document. The blocks created by the
        /// constructor are replaced by the unpacked ones, and all warnings go to the same responce,
        /// each tagged with its block's name.
        /// </summary>
        public static EftMessage UnPack(string data, EftResponce responce, string source)
        {
            EftMessage m = new EftMessage();
            XmlDocument doc = EftCommon.LoadXml(data);
            m.MsgInfo = mdbMessageInfo.UnPack(data, responce, source, doc);
            m.cardInfo = mdbCardInfo.UnPack(data, responce, source, doc);
            m.MerchantInfo = mdbMerchantInfo.UnPack(data, responce, source, doc);
            m.ReqTypeInfo = mdbRequestType.UnPack(data, responce, source, doc);
            m.PerItemInfo = mdbPeriodicItemInfo.UnPack(data, responce, source, doc);
            m.StatusInfo = mdbStatusInfo.UnPack(data, responce, source, doc);
            m.TokenRes = mdbTokenResponseInfo.UnPack(data, responce, source, doc);
            m.AuthRes = mdbAuthResponseInfo.UnPack(data, responce, source, doc);
            m.TxnInfo = mdbTransactionInfo.UnPack(data, responce, source, doc);
            return m;
        }
    }

}
