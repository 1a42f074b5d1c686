/*
 * Models a message exchanged with the Mercury processor as a set of data blocks held by
 * EftMessage, and converts it to and from text. Outgoing text comes from Pack, which walks the
 * public properties by reflection and joins the Pack output of each block whose IsPack flag is
 * set. Incoming text is parsed once into an XmlDocument by UnPack, which hands that same document
 * to each block type's static UnPack so every block reads its own nodes. A block that fails while
 * reading, as mdbCmdResponse shows, adds a warning to the shared EftResponce instead of throwing.
 */
using System;
using System.Text;
using System.Xml;
using System.Reflection;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Mercury
{
    /// <summary>
    /// Holds the command-result fields read from a response; its Pack yields an empty string, so it
    /// adds nothing to outgoing text even when IsPack is true.
    /// </summary>
    internal class mdbCmdResponse : MessageDataBlock
    {
        private string responseOrigin;
        private string dsixReturnCode;
        private string cmdStatus;
        private string textResponse;
        private string userTraceData;
        /// <summary>
        /// Defaults to false, so EftMessage.Pack skips this block unless a caller sets IsPack.
        /// </summary>
        private bool isPack;

        public string ResponseOrigin 
        { 
            get { return responseOrigin; }
            set { responseOrigin = value; }
        }
        public string DSIXReturnCode 
        { 
            get { return dsixReturnCode; }
            set { dsixReturnCode = value; }
        }
        public string CmdStatus 
        { 
            get { return cmdStatus; }
            set { cmdStatus = value; }
        }
        public string TextResponse 
        { 
            get { return textResponse; }
            set { textResponse = value; }
        }
        public string UserTraceData 
        { 
            get { return userTraceData; }
            set { userTraceData = value; }
        }

        public bool IsPack
        {
            get { return isPack; }
            set { isPack = value; }
        }

        /// <summary>
        /// Returning empty makes EftMessage.Pack drop this block, because it appends only non-empty
        /// results.
        /// </summary>
        public override string Pack()
        {
            return string.Empty;
        }

        /// <summary>
        /// Fills each field from the matching node in doc through EftCommon.GetSingleNodeValue;
        /// data and source are used only to describe a warning. If a lookup throws, fields read
        /// before the failure keep their values, the later ones stay null, and the block is still
        /// returned to the caller.
        /// </summary>
        public static mdbCmdResponse UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {

            mdbCmdResponse mdb = new mdbCmdResponse();
            try
            {
                mdb.ResponseOrigin = EftCommon.GetSingleNodeValue(doc, "ResponseOrigin");
                mdb.DSIXReturnCode = EftCommon.GetSingleNodeValue(doc, "DSIXReturnCode");
                mdb.CmdStatus = EftCommon.GetSingleNodeValue(doc, "CmdStatus");
                mdb.TextResponse = EftCommon.GetSingleNodeValue(doc, "TextResponse");
                mdb.UserTraceData = EftCommon.GetSingleNodeValue(doc, "UserTraceData");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "CmdResponse");
            }
            return mdb;
        }

    }
    /// <summary>
    /// Aggregates one instance of each data block type; the constructor fills every slot so that a
    /// freshly built message has no null block for Pack to reflect on.
    /// </summary>
    internal class EftMessage
    {
        private mdbDeviceHeader deviceHeader;
        private mdbSetup setup;
        private mdbMainHeader mainHeader;
        private mdbTranHeader tranHeader;
        private mdbTranAmount tranAmount;
        private mdbTranToken tranToken;
        private mdbTranPartial tranPartial;
        private mdbTranInfo tranInfo;
        private mdbTranAvs tranAVS;
        private mdbCmdResponse commandResponse;
        private mdbAVSCVVResponse aVSCVVresponse;
        private mdbPrePaid prePaid;
        private mdbBatchSummary batchSummary;
        private mdbEBT EBT;
        private mdbCheck check;
        private mdbSign signature;
        private mdbEMV eMV;
        private mdbReceipt receipt;

        public mdbDeviceHeader DeviceHeader
        {
            get { return deviceHeader; }
            set { deviceHeader = value; }
        }
        public mdbSetup Setup
        {
            get { return setup; }
            set { setup = value; }
        }
        public mdbMainHeader MainHeader
        {
            get { return mainHeader; }
            set { mainHeader = value; }
        }
        public mdbTranHeader TranHeader 
        {
            get {return tranHeader;}
            set { tranHeader = value;}

        }
        public mdbTranAmount TranAmount
        {
            get { return tranAmount; }
            set { tranAmount = value; }
        }
        public mdbTranToken TranToken
        {
            get { return tranToken; }
            set { tranToken = value; }
        }
        public mdbTranPartial TranPartial
        {
            get { return tranPartial; }
            set { tranPartial = value; }
        }
        public mdbTranInfo TranInfo
        {
            get { return tranInfo; }
            set { tranInfo = value; }
        }
        public mdbTranAvs TranAVS
        {
            get { return tranAVS; }
            set { tranAVS = value; }
        }
        public mdbCmdResponse CmdResponse
        {
            get { return commandResponse; }
            set { commandResponse = value; }
        }
        public mdbAVSCVVResponse AVSCVVresponse
        {
            get { return aVSCVVresponse; }
            set { aVSCVVresponse = value; }
        }
        public mdbPrePaid PrePaid
        {
            get { return prePaid; }
            set { prePaid = value; }
        }
        public mdbBatchSummary BatchSummary
        {
            get { return batchSummary; }
            set { batchSummary = value; }
        }
        public mdbEBT Ebt
        {
            get { return EBT; }
            set { EBT = value; }
        }
        public mdbCheck Check
        {
            get { return check; }
            set { check = value; }
        }
        public mdbSign Signature
        {
            get { return signature; }
            set { signature = value; }
        }
        public mdbEMV EMV
        {
            get { return eMV; }
            set { eMV = value; }
        }
        public mdbReceipt Receipt
        {
            get { return receipt; }
            set { receipt = value; }
        }
        public EftMessage()
        {
            DeviceHeader = new mdbDeviceHeader();
            Setup = new mdbSetup();
            MainHeader = new mdbMainHeader();
            TranHeader = new mdbTranHeader();
            TranAmount = new mdbTranAmount();
            TranToken = new mdbTranToken();
            TranPartial = new mdbTranPartial();
            TranInfo = new mdbTranInfo();
            TranAVS = new mdbTranAvs();
            CmdResponse = new mdbCmdResponse();
            AVSCVVresponse = new mdbAVSCVVResponse();
            PrePaid = new mdbPrePaid();
            BatchSummary = new mdbBatchSummary();
            Ebt = new mdbEBT();
            Check = new mdbCheck();
            Signature = new mdbSign();
            EMV = new mdbEMV();
            Receipt = new mdbReceipt();
        }
        
        /// <summary>
        /// Relies on every public property of this class holding a block whose type has an IsPack
        /// property and a parameterless Pack method, because both are looked up by name on the
        /// property's type; a public property of any other type would break that lookup. Blocks are
        /// joined with no separator, in the order GetProperties returns them.
        /// </summary>
        public string Pack()
        {   
            StringBuilder sb = new System.Text.StringBuilder(); ;
            string strResult = "";

            PropertyInfo[] pMessageDataBlocks = this.GetType().GetProperties();


            foreach (PropertyInfo pMessageDataBlock in pMessageDataBlocks)
            {
                // Reads IsPack on the block instance currently stored in the property, so a block
                // swapped in through a setter is judged by its own flag.
                bool isPack = Convert.ToBoolean(pMessageDataBlock.PropertyType.GetProperty("IsPack").GetValue(pMessageDataBlock.GetValue(this,null),null));
                if (isPack)
                {
                    strResult = Convert.ToString(pMessageDataBlock.PropertyType.GetMethod("Pack").Invoke(pMessageDataBlock.GetValue(this,null),null));
                    // Empty results, such as mdbCmdResponse's, leave the output unchanged.
                    if (!string.IsNullOrEmpty(strResult)) sb.Append(strResult);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Parses data once and lets each block's UnPack read from that document, with responce
        /// collecting their warnings. DeviceHeader, Setup, TranPartial, TranAVS and PrePaid are not
        /// read here and keep the empty instances made by the constructor.
        /// </summary>
        public static EftMessage UnPack(string data,EftResponce responce, string source)
        {
            EftMessage mdb = new EftMessage();
            XmlDocument doc = EftCommon.LoadXml(data);
            mdb.MainHeader = mdbMainHeader.UnPack(data, responce, source, doc);
            mdb.TranHeader = mdbTranHeader.UnPack(data, responce, source, doc);
            mdb.TranAmount = mdbTranAmount.UnPack(data, responce, source, doc);
            mdb.TranToken = mdbTranToken.UnPack(data, responce, source, doc);
            mdb.TranInfo = mdbTranInfo.UnPack(data, responce, source, doc);
            mdb.CmdResponse = mdbCmdResponse.UnPack(data, responce, source, doc);
            mdb.AVSCVVresponse = mdbAVSCVVResponse.UnPack(data, responce, source, doc);
            mdb.BatchSummary = mdbBatchSummary.UnPack(data, responce, source, doc);
            mdb.Ebt = mdbEBT.UnPack(data, responce, source, doc);
            mdb.Check = mdbCheck.UnPack(data, responce, source, doc);
            mdb.Signature = mdbSign.UnPack(data, responce, source, doc);
            mdb.EMV = mdbEMV.UnPack(data, responce, source, doc);
            mdb.Receipt = mdbReceipt.UnPack(data, responce, source, doc);
            return mdb;
        }
    }
}
