/*
 * Builds the outgoing XML request that refers to a card by token id, and reads the XML transaction
 * response back into the same class. Pack copies the account, currency, terminal, capture, token
 * and amount settings into a transactionrequest, blanks its card-detail fields, serializes it with
 * DataContractSerializer and passes the result through Modifier.RemoveAllNamespaces. UnPack strips
 * the xmlns="TXN" declaration, finds transactionresponse elements and copies their children into
 * the result, verification and authorisation properties. MerchantReference is the only property
 * that Pack reads and UnPack also fills, so request and response values sit in separate properties
 * of one class.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;

namespace CYVANO.Eft.VeriFone
{
    /// <summary>
    /// Properties are plain get/set pairs with no validation; each one is either read by Pack,
    /// filled by UnPack, or, for the card-detail ones, used by neither.
    /// </summary>
    internal class MdbVanguardTransaction : MessageDataBlock
    {
        private string _merchantreference;
        private string _accountid;
        private string _accountpasscode;
        private string _txntype;
        private string _transactioncurrencycode;
        private string _terminalcountrycode;
        private string _apacsterminalcapabilities;
        private int _capturemethod;
        private int _processingidentifier;
        private string _tokenid;
        private string _pan;
        private string _csc;
        private string _avshouse;
        /// <summary>
        /// Held as a long, so a postcode containing letters cannot be stored here; Pack sends 0
        /// whatever this holds.
        /// </summary>
        private long _avspostcode;
        private string _expirydate;
        private string _issuenumber;
        private string _startdate;
        private decimal _txnvalue;
        private string _authcode;
        private string _transactiondatetime;
        private string _transactionid;
        private string _resultdatetimestring;
        private string _processingdb;
        private string _errormsg;
        private string _merchantnumber;
        private string _tid;
        private string _schemename;
        private string _messagenumber;
        private string _authmessage;
        private string _vrtel;
        private string _txnresult;
        private int _pcavsresult;
        private int _ad1avsresult;
        private int _cvcresult;
        private string _arc;
        private string _iadarc;
        private string _iadoad;
        private string _isd;
        private int _authorisingentity;

        public string MerchantReference
        {
            get { return _merchantreference; }
            set { _merchantreference = value; }
        }
        public string AccountID
        {
            get { return _accountid; }
            set { _accountid = value; }
        }
        public string AccountPasscode
        {
            get { return _accountpasscode; }
            set { _accountpasscode = value; }
        }
        public string TxnType
        {
            get { return _txntype; }
            set { _txntype = value; }
        }
        public string TransactionCurrencyCode
        {
            get { return _transactioncurrencycode; }
            set { _transactioncurrencycode = value; }
        }
        public string TerminalCountryCode
        {
            get { return _terminalcountrycode; }
            set { _terminalcountrycode = value; }
        }
        public string ApacsTerminalCapabilities
        {
            get { return _apacsterminalcapabilities; }
            set { _apacsterminalcapabilities = value; }
        }
        public int CaptureMethod
        {
            get { return _capturemethod; }
            set { _capturemethod = value; }
        }
        public int ProcessingIdentifier
        {
            get { return _processingidentifier; }
            set { _processingidentifier = value; }
        }
        /// <summary>
        /// The only card reference Pack sends, since the PAN and other card fields go out blank.
        /// </summary>
        public string TokenId
        {
            get { return _tokenid; }
            set { _tokenid = value; }
        }
        /// <summary>
        /// Pack ignores this property, as it does CSC, AVSHouse, AVSPostCode, ExpiryDate,
        /// IssueNumber, StartDate, AuthCode and TransactionDatetime; the request carries empty
        /// strings or 0 for them whatever is assigned here.
        /// </summary>
        public string Pan
        {
            get { return _pan; }
            set { _pan = value; }
        }
        public string CSC
        {
            get { return _csc; }
            set { _csc = value; }
        }
        public string AVSHouse
        {
            get { return _avshouse; }
            set { _avshouse = value; }
        }
        public long AVSPostCode
        {
            get { return _avspostcode; }
            set { _avspostcode = value; }
        }
        public string ExpiryDate
        {
            get { return _expirydate; }
            set { _expirydate = value; }
        }
        public string IssueNumber
        {
            get { return _issuenumber; }
            set { _issuenumber = value; }
        }
        public string StartDate
        {
            get { return _startdate; }
            set { _startdate = value; }
        }
        /// <summary>
        /// Copied unchanged into the request as a decimal; its text form in the XML is left to
        /// DataContractSerializer.
        /// </summary>
        public decimal TxnValue
        {
            get { return _txnvalue; }
            set { _txnvalue = value; }
        }
        public string AuthCode
        {
            get { return _authcode; }
            set { _authcode = value; }
        }
        public string TransactionDatetime
        {
            get { return _transactiondatetime; }
            set { _transactiondatetime = value; }
        }
        public string TransactionId
        {
            get { return _transactionid; }
            set { _transactionid = value; }
        }
        public string ResultDatetimeString
        {
            get { return _resultdatetimestring; }
            set { _resultdatetimestring = value; }
        }
        public string ProcessingDB
        {
            get { return _processingdb; }
            set { _processingdb = value; }
        }
        public string ErrorMsg
        {
            get { return _errormsg; }
            set { _errormsg = value; }
        }
        public string MerchantNumber
        {
            get { return _merchantnumber; }
            set { _merchantnumber = value; }
        }
        public string TId
        {
            get { return _tid; }
            set { _tid = value; }
        }
        public string SchemeName
        {
            get { return _schemename; }
            set { _schemename = value; }
        }
        public string MessageNumber
        {
            get { return _messagenumber; }
            set { _messagenumber = value; }
        }
        public string AuthMessage
        {
            get { return _authmessage; }
            set { _authmessage = value; }
        }
        public string VRTel
        {
            get { return _vrtel; }
            set { _vrtel = value; }
        }
        public string TxnResult
        {
            get { return _txnresult; }
            set { _txnresult = value; }
        }
        public int PCAVSResult
        {
            get { return _pcavsresult; }
            set { _pcavsresult = value; }
        }
        public int Ad1AVSResult
        {
            get { return _ad1avsresult; }
            set { _ad1avsresult = value; }
        }
        public int CVCResult
        {
            get { return _cvcresult; }
            set { _cvcresult = value; }
        }
        public string ARC
        {
            get { return _arc; }
            set { _arc = value; }
        }
        public string IAdarc
        {
            get { return _iadarc; }
            set { _iadarc = value; }
        }
        public string IAdoad
        {
            get { return _iadoad; }
            set { _iadoad = value; }
        }
        public string ISD
        {
            get { return _isd; }
            set { _isd = value; }
        }
        public int AuthorisingEntity
        {
            get { return _authorisingentity; }
            set { _authorisingentity = value; }
        }
        public override string Pack()
        {
            // Each assignment below maps one property, or a fixed blank value, onto the
            // serializable transactionrequest shape.
            transactionrequest txn = new transactionrequest();
            txn.merchantreference = this.MerchantReference;
            txn.accountid = this.AccountID;
            txn.accountpasscode = this.AccountPasscode;
            // Convert.ToString(string) returns its argument, so a null TxnType stays null.
            txn.txntype = Convert.ToString(this.TxnType);
            txn.transactioncurrencycode = this.TransactionCurrencyCode;
            txn.terminalcountrycode = this.TerminalCountryCode;
            txn.apacsterminalcapabilities = this.ApacsTerminalCapabilities;
            txn.capturemethod = this.CaptureMethod;
            txn.processingidentifier = this.ProcessingIdentifier;
            txn.tokenid = this.TokenId;
            // Card data is cleared field by field rather than copied, so the serialized request
            // never holds a PAN, CSC, AVS value, date or auth code taken from this object.
            txn.pan = "";
            txn.csc = "";
            txn.avshouse = "";
            txn.avspostcode = 0;
            txn.expirydate = "";
            txn.issuenumber = "";
            txn.startdate = "";
            txn.txnvalue = this.TxnValue;
            txn.authcode = "";
            txn.transactiondatetime = "";

            StringBuilder writeData = new StringBuilder();

            // Indent adds line breaks and OmitXmlDeclaration drops the <?xml ...?> header, so
            // writeData holds only the element markup that XElement.Parse reads next.
            XmlWriter xWriter = XmlWriter.Create(writeData, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true });

            using (xWriter)
            {
                DataContractSerializer DataSerializer = new DataContractSerializer(typeof(transactionrequest));
                DataSerializer.WriteObject(xWriter, txn);
                // Close flushes pending output into writeData; the using block then disposes the
                // writer, and writeData is read only after that.
                xWriter.Close();
            }
            // The serialized text is re-parsed as an XElement so Modifier.RemoveAllNamespaces can
            // work on it; ToString on the result yields the indented string returned to the
            // caller.
            XElement xmlDoc = Modifier.RemoveAllNamespaces(XElement.Parse(writeData.ToString()));
            return xmlDoc.ToString();
        }

        public static MdbVanguardTransaction UnPack(string data)
        {
            // Null or empty input returns null, not an empty object.
            if (String.IsNullOrEmpty(data))
                return null;
            else
            {
                MdbVanguardTransaction objDataBlock = new MdbVanguardTransaction();
                // Only this exact attribute text is removed; with it in place the elements would
                // sit in the TXN namespace and the unqualified names used below would not match.
                // Different quoting or a prefixed declaration leaves the namespace intact.
                data = data.Replace("xmlns=\"TXN\"", "");

                XmlReader xReader = XmlReader.Create(new StringReader(data));
                // Malformed XML makes XElement.Load throw XmlException, so UnPack returns no
                // partial object for it.
                XElement doc = XElement.Load(xReader, LoadOptions.SetBaseUri);
                // DescendantsAndSelf matches the root itself or any nested transactionresponse;
                // with several, later ones overwrite earlier values, and with none the object
                // comes back with every property at its default.
                IEnumerable<XElement> transactionresponse = doc.DescendantsAndSelf("transactionresponse");
                foreach (XElement result in transactionresponse)
                {
                    // Each named child must be present: Element returns null for a missing one and
                    // .Value then throws NullReferenceException.
                    objDataBlock.MerchantReference = result.Element("merchantreference").Value;
                    objDataBlock.TransactionId = result.Element("transactionid").Value;
                    objDataBlock.ResultDatetimeString = result.Element("resultdatetimestring").Value;
                    objDataBlock.ProcessingDB = result.Element("processingdb").Value;
                    objDataBlock.ErrorMsg = result.Element("errormsg").Value;
                    objDataBlock.MerchantNumber = result.Element("merchantnumber").Value;
                    objDataBlock.TId = result.Element("tid").Value;
                    objDataBlock.SchemeName = result.Element("schemename").Value;
                    objDataBlock.MessageNumber = result.Element("messagenumber").Value;
                    objDataBlock.AuthCode = result.Element("authcode").Value;
                    objDataBlock.AuthMessage = result.Element("authmessage").Value;
                    objDataBlock.VRTel = result.Element("vrtel").Value;
                    objDataBlock.TxnResult = result.Element("txnresult").Value;
                    // The AVS and CVC results are parsed as integers: "2" gives 2, while an empty
                    // element makes Convert.ToInt32 throw FormatException.
                    objDataBlock.PCAVSResult = Convert.ToInt32(result.Element("pcavsresult").Value);
                    objDataBlock.Ad1AVSResult = Convert.ToInt32(result.Element("ad1avsresult").Value);
                    objDataBlock.CVCResult = Convert.ToInt32(result.Element("cvcresult").Value);
                    objDataBlock.ARC = result.Element("arc").Value;
                    objDataBlock.IAdarc = result.Element("iadarc").Value;
                    objDataBlock.IAdoad = result.Element("iadoad").Value;
                    objDataBlock.ISD = result.Element("isd").Value;
                    // authorisingentity is the last field read and follows the same integer rule
                    // as the AVS and CVC results.
                    objDataBlock.AuthorisingEntity = Convert.ToInt32(result.Element("authorisingentity").Value);
                }
                return objDataBlock;
            }
        }
    }
}
