/*
 * Builds and reads the XML messages exchanged with the Banctek processor, one data block per
 * section. Each block class holds string fields, an IsPack flag and a Pack method that renders its
 * own fragment. Most blocks also have a static UnPack that reads its fields from an XmlDocument
 * that has already been parsed, using EftCommon, and turns any exception into a warning on the
 * EftResponce. EftMessage owns one instance of every block. Its Pack joins the fragments of the
 * blocks whose IsPack is true, and its UnPack parses a reply once and hands the same document to
 * each block's UnPack.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Banctek {
    /// <summary>
    /// Has no UnPack, so only callers fill it; Pack emits one PartialAuth element followed by a
    /// newline.
    /// </summary>
    internal class mdbTranPartial : MessageDataBlock {
        private string _PartialAuth;
        /// <summary>
        /// Defaults to false. EftMessage.Pack reads this flag by reflection and includes the block
        /// only when it is true, so every block type needs a public IsPack property.
        /// </summary>
        private bool _IsPack;

        public string PartialAuth {
            get { return _PartialAuth; }
            set { _PartialAuth = value; }
        }
        
        public bool IsPack {
            get { return _IsPack; }
            set { _IsPack = value; }
        }

        public override string Pack() {
            string xml = "<PartialAuth>" + PartialAuth + "</PartialAuth>\n";
            return xml;
        }
    }

    internal class mdbTranInfo : MessageDataBlock {
        private string _AuthCode;
        private string _VoucherNo;
        private string _RefData;
        private string _ProcessData;
        private bool _IsPack;

        public string AuthCode {
            get { return _AuthCode; }
            set { _AuthCode = value; }
        }

        public string VoucherNo {
            get { return _VoucherNo; }
            set { _VoucherNo = value;}
        }

        public string RefData {
            get { return _RefData; }
            set { _RefData = value; }
        }

        public string ProcessData {
            get { return _ProcessData; }
            set { _ProcessData = value; }
        }
        
        public bool IsPack {
            get { return _IsPack; }
            set { _IsPack = value; }
        }

        public override string Pack() {
            // AuthCode is always written, so a null value still yields an empty AuthCode element.
            // The three optional elements below are skipped when they are null or empty. RefData
            // goes out under the tag AcqRefData.
            string xml = "<TranInfo>\n <AuthCode>" + AuthCode + "</AuthCode>\n";
            if (!string.IsNullOrEmpty(VoucherNo)) xml += " <VoucherNo>" + VoucherNo + "</VoucherNo>\n";
            if (!string.IsNullOrEmpty(RefData)) xml += " <AcqRefData>" + RefData + "</AcqRefData>\n";
            if (!string.IsNullOrEmpty(ProcessData)) xml += " <ProcessData>" + ProcessData + "</ProcessData>\n"; 
            xml += "</TranInfo>\n";
            return xml;
        }

        /// <summary>
        /// Reads AuthCode, AcqRefData and ProcessData from the parsed document. VoucherNo is not
        /// read, so it stays null after unpacking, and the data and source arguments only feed the
        /// warning.
        /// </summary>
        public static mdbTranInfo UnPack(string data, EftResponce responce, string source, System.Xml.XmlDocument doc) {
            mdbTranInfo mdb = new mdbTranInfo();
            try {
                mdb.AuthCode = EftCommon.GetSingleNodeValue(doc, "AuthCode");
                mdb.RefData = EftCommon.GetSingleNodeValue(doc, "AcqRefData");
                mdb.ProcessData = EftCommon.GetSingleNodeValue(doc, "ProcessData");
            } catch (Exception ex) {
                responce.Errors.AddWarning(ex.Message, data, source, "Tran Info");
            }
            return mdb;
        }
    }
    
    /// <summary>
    /// Has no UnPack.
    /// </summary>
    internal class mdbPrePaid : MessageDataBlock {
        private string _IpPort;
        private bool _IsPack;

        public string IpPort {
            get {return _IpPort;}
            set { _IpPort = value;}
        }
        
        public bool IsPack {
            get { return _IsPack; }
            set { _IsPack = value; }
        }

        /// <summary>
        /// Unlike the other fragments, this one ends without a newline, so the next packed block
        /// follows on the same line.
        /// </summary>
        public override string Pack() {
            string xml = "<IpPort>" + IpPort + "</IpPort>";
            return xml;
        }
    }


    internal class mdbAVSCVVResponse : MessageDataBlock {
        private string _AVSResult;
        private string _CVVResult;
        private bool _IsPack;

        public string AVSResult {
            get { return _AVSResult; }
            set { _AVSResult = value; }
        }

        public string CVVResult {
            get { return _CVVResult; }
            set { _CVVResult = value; }
        }

        public bool IsPack {
            get { return _IsPack; }
            set { _IsPack = value; }
        }

        /// <summary>
        /// The block is only ever read, so Pack returns an empty string, which EftMessage.Pack
        /// skips even when IsPack is true.
        /// </summary>
        public override string Pack() {
            return string.Empty;
        }

        /// <summary>
        /// Fills both results from the document; a failure is recorded as an "AVSCVVResponse"
        /// warning and leaves unread results null.
        /// </summary>
        public static mdbAVSCVVResponse UnPack(string data, EftResponce response, string source, System.Xml.XmlDocument doc) {
            mdbAVSCVVResponse mdb = new mdbAVSCVVResponse();
            try {
                mdb.AVSResult = EftCommon.GetSingleNodeValue(doc, "AVSResult");
                mdb.CVVResult = EftCommon.GetSingleNodeValue(doc, "CVVResult");
            } catch (Exception ex) {
                response.Errors.AddWarning(ex.Message, data, source, "AVSCVVResponse");
            }
            return mdb;
        }
    }

    internal class mdbBatchSummary : MessageDataBlock {
        private bool _IsPack;
        private string _BatchSummary;
        private string _BatchItemCount;

        public bool IsPack {
            get { return _IsPack; }
            set { _IsPack = value;}
        }

        public string BatchSummary {
            get { return _BatchSummary; }
            set { _BatchSummary = value; }
        }

        public string BatchItemCount {
            get { return _BatchItemCount; }
            set { _BatchItemCount = value; }
        }

        /// <summary>
        /// Returns the fragment captured by UnPack unchanged, so an unpacked summary packs back to
        /// the same markup; a null value adds nothing in EftMessage.Pack.
        /// </summary>
        public override string Pack() {
            return this.BatchSummary;
        }

        public static mdbBatchSummary UnPack(string data, EftResponce responce, string source, System.Xml.XmlDocument doc) {
            mdbBatchSummary mdb = new mdbBatchSummary();
            try {
                // Uses GetSingleNodeXML rather than GetSingleNodeValue so the element's markup is
                // kept; BatchItemCount is never set here.
                mdb.BatchSummary = EftCommon.GetSingleNodeXML(doc, "BatchSummary");
            } catch (Exception ex) {
                responce.Errors.AddWarning(ex.Message, data, source, "BatchSummary");
            }
            return mdb;
        }
    }


    internal class mdbReceipt : MessageDataBlock {
        private bool _IsPack;
        private string _ReceiptData;
        
        public bool IsPack {
            get { return _IsPack; }
            set { _IsPack = value;}
        }

        public string ReceiptData {
            get { return _ReceiptData; }
            set { _ReceiptData = value; }
        }

        public override string Pack() {
            return string.Empty;
        }

        public static mdbReceipt UnPack(string data, EftResponce response, string source, System.Xml.XmlDocument doc) {
            mdbReceipt mdb = new mdbReceipt();
            try {
                string rec = EftCommon.GetSingleNodeXML(doc, "PrintData");
                // First strips each opening LineN tag along with one optional dot right after it,
                // then turns each closing tag into CRLF. For example,
                // "<Line1>TOTAL</Line1><Line2>.</Line2>" becomes "TOTAL" followed by two CRLFs,
                // and the line holding only a dot comes out blank.
                rec = System.Text.RegularExpressions.Regex.Replace(rec, @"<Line\d+>[.]?", "");
                rec = System.Text.RegularExpressions.Regex.Replace(rec, @"</Line\d+>[.]?", "\r\n");
                mdb.ReceiptData = rec;
            } catch (Exception ex) {
                response.Errors.AddWarning(ex.Message, data, source, "Receipt");
            }
            return mdb;
        }
    }

    internal class mdbCmdResponse : MessageDataBlock{
        private string _ResponseOrigin;
        private string _DSIXReturnCode;
        private string _CmdStatus;
        private string _TextResponse;
        private string _UserTraceData;
        private bool _IsPack;

        public string ResponseOrigin {
            get { return _ResponseOrigin; }
            set { _ResponseOrigin = value; }
        }

        public string DSIXReturnCode {
            get { return _DSIXReturnCode; }
            set { _DSIXReturnCode = value; }
        }

        public string CmdStatus {
            get { return _CmdStatus; }
            set { _CmdStatus = value; }
        }

        public string TextResponse {
            get { return _TextResponse; }
            set { _TextResponse = value; }
        }

        public string UserTraceData {
            get { return _UserTraceData; }
            set { _UserTraceData = value; }
        }
        public bool IsPack {
            get { return _IsPack; }
            set { _IsPack = value; }
        }

        public override string Pack() {
            return string.Empty;
        }

        /// <summary>
        /// Reads the five status fields in order; on an exception the rest stay null and a
        /// "CmdResponse" warning is added.
        /// </summary>
        public static mdbCmdResponse UnPack(string data, EftResponce responce, string source, System.Xml.XmlDocument doc) {
            mdbCmdResponse mdb = new mdbCmdResponse();
            try {
                mdb.ResponseOrigin = EftCommon.GetSingleNodeValue(doc, "ResponseOrigin");
                mdb.DSIXReturnCode = EftCommon.GetSingleNodeValue(doc, "DSIXReturnCode");
                mdb.CmdStatus = EftCommon.GetSingleNodeValue(doc, "CmdStatus");
                mdb.TextResponse = EftCommon.GetSingleNodeValue(doc, "TextResponse");
                mdb.UserTraceData = EftCommon.GetSingleNodeValue(doc, "UserTraceData");
            } catch (Exception ex) {
                responce.Errors.AddWarning(ex.Message, data, source, "CmdResponse");
            }
            return mdb;
        }
    }


    /// <summary>
    /// Holds one instance of each block. Pack reflects over every public property here, so any
    /// property added must be of a type with public IsPack and Pack members and must not be null.
    /// </summary>
    internal class EftMessage {
        private mdbDeviceHeader _DeviceHeader;
        private mdbSetup _Setup;
        private mdbMainHeader _MainHeader;
        private mdbTranHeader _TranHeader;
        private mdbTranAmount _TranAmount;
        private mdbTranToken _TranToken;
        private mdbTranPartial _TranPartial;
        private mdbTranInfo _TranInfo;
        private mdbTranAvs _TranAVS;
        private mdbCmdResponse _CmdResponse;
        private mdbAVSCVVResponse _AVSCVVResponse;
        private mdbPrePaid _PrePaid; 
        private mdbBatchSummary _BatchSummary;
        private mdbEMV _EMV;
        private mdbReceipt _Receipt;

        public mdbDeviceHeader DeviceHeader {
            get { return _DeviceHeader; }
            set { _DeviceHeader = value; }
        }
        public mdbSetup Setup {
            get { return _Setup; }
            set { _Setup = value; }
        }
        public mdbMainHeader MainHeader {
            get { return _MainHeader; } 
            set { _MainHeader = value; }
        }
        public mdbTranHeader TranHeader {
            get { return _TranHeader; }
            set { _TranHeader = value; }
        }
        public mdbTranAmount TranAmount {
            get { return _TranAmount; }
            set { _TranAmount = value; }
        }
        public mdbTranToken TranToken {
            get { return _TranToken; }
            set { _TranToken = value; }
        }
        public mdbTranPartial TranPartial {
            get { return _TranPartial; }
            set { _TranPartial = value; }
        }
        public mdbTranInfo TranInfo {
            get { return _TranInfo; }
            set { _TranInfo = value; }
        }
        public mdbTranAvs TranAVS {
            get { return _TranAVS; }
            set { _TranAVS = value;}
        }
        public mdbCmdResponse CmdResponse {
            get { return _CmdResponse; }
            set { _CmdResponse = value; }
        }
        public mdbAVSCVVResponse AVSCVVresponse {
            get { return _AVSCVVResponse; }
            set { _AVSCVVResponse = value; }
        }
        public mdbPrePaid PrePaid {
            get { return _PrePaid; }
            set { _PrePaid = value; }
        }
        public mdbBatchSummary BatchSummary {
            get { return _BatchSummary; }
            set { _BatchSummary = value; }
        }
        public mdbEMV EMV {
            get { return _EMV; }
            set { _EMV = value;}
        }
        public mdbReceipt Receipt {
            get { return _Receipt; }
            set { _Receipt = value; }
        }

        /// <summary>
        /// Creating every block up front keeps each property non-null, which Pack relies on when it
        /// reads IsPack through reflection.
        /// </summary>
        public EftMessage() {
            this.DeviceHeader = new mdbDeviceHeader();
            this.Setup = new mdbSetup();
            this.MainHeader = new mdbMainHeader();
            this.TranHeader = new mdbTranHeader();
            this.TranAmount = new mdbTranAmount();
            this.TranToken = new mdbTranToken();
            this.TranPartial = new mdbTranPartial();
            this.TranInfo = new mdbTranInfo();
            this.TranAVS = new mdbTranAvs();
            this.CmdResponse = new mdbCmdResponse();
            this.AVSCVVresponse = new mdbAVSCVVResponse();
            this.PrePaid = new mdbPrePaid();
            this.BatchSummary = new mdbBatchSummary();
            this.EMV = new mdbEMV();
            this.Receipt = new mdbReceipt();
        }

        public string Pack() {
            StringBuilder ret = new StringBuilder();
            string strMdb = "";
            
            // Walks all public properties in whatever order GetProperties returns them, and each
            // is treated as a block.
            PropertyInfo[] pInfo = this.GetType().GetProperties();
            foreach (PropertyInfo pInf in pInfo) {
                // Reads the block's IsPack through reflection; a null block or a property type
                // without IsPack would throw here.
                bool IsPack = System.Convert.ToBoolean(pInf.PropertyType.GetProperty("IsPack").GetValue(pInf.GetValue(this, null),null));
                if (IsPack==true) {
                    // Invokes the block's own Pack override and appends only non-empty results, so
                    // a flagged block whose Pack returns an empty string contributes nothing.
                    strMdb = System.Convert.ToString(pInf.PropertyType.GetMethod("Pack").Invoke(pInf.GetValue(this, null), null));
                    if (!string.IsNullOrEmpty(strMdb))
                        ret.Append(strMdb);
                }
            }
            return ret.ToString();
        }

        /// <summary>
        /// Parses data once and passes the same document to ten block readers. DeviceHeader, Setup,
        /// TranPartial, TranAVS and PrePaid are not read and keep the fresh instances made by the
        /// constructor.
        /// </summary>
        public static EftMessage UnPack(string data, EftResponce responce, string source) {
            EftMessage rez = new EftMessage();
            System.Xml.XmlDocument doc = EftCommon.LoadXml(data);
            // Each assignment replaces the constructor's block with a new one, so IsPack flags set
            // earlier do not carry over. For the blocks defined in this file, IsPack comes back
            // false.
            rez.MainHeader    = mdbMainHeader.UnPack(data, responce, source, doc);
            rez.TranHeader    = mdbTranHeader.UnPack(data, responce, source, doc);
            rez.TranAmount    = mdbTranAmount.UnPack(data, responce, source, doc);
            rez.TranToken     = mdbTranToken.UnPack(data, responce, source, doc);
            rez.TranInfo      = mdbTranInfo.UnPack(data, responce, source, doc);
            rez.CmdResponse   = mdbCmdResponse.UnPack(data, responce, source, doc);
            rez.AVSCVVresponse= mdbAVSCVVResponse.UnPack(data, responce, source, doc);
            rez.BatchSummary  = mdbBatchSummary.UnPack(data, responce, source, doc);
            rez.EMV           = mdbEMV.UnPack(data, responce, source, doc);
            rez.Receipt       = mdbReceipt.UnPack(data, responce, source, doc);

            return rez;
        }
    }
}
