/*
 * Defines four Mercury message blocks (transaction token, address verification, check and
 * signature), each producing an XML fragment through Pack and, except the address block,
 * rebuilding itself from a parsed XmlDocument through a static UnPack. Pack concatenates element
 * strings that the caller joins into a larger message. UnPack never throws: any exception from a
 * node lookup is recorded as a warning on the response, tagged with the block's name, and the
 * partly filled block is still returned.
 */
using System;
using CYVANO.Eft.Contracts;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace CYVANO.Eft.Mercury
{
    #region Token Data Block
    internal class mdbTranToken : MessageDataBlock
    {
        public string Frequency { get; set; }
        public string RecordNo { get; set; }

        public bool IsPack { get; set; }

       
        /// <summary>
        /// Emits Frequency and RecordNo as two sibling elements, each followed by a newline; the
        /// values are inserted as they stand.
        /// </summary>
        public override string Pack()
        {
            string pack = "<Frequency>" + this.Frequency + "</Frequency>\n" +
                            "<RecordNo>" + this.RecordNo + "</RecordNo>\n";

            return pack;
        }

        public static mdbTranToken UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {
            mdbTranToken tran =  new mdbTranToken();
            //parse
            try
            {
                // Only RecordNo is read back, so Frequency stays null on an unpacked token.
                tran.RecordNo = EftCommon.GetSingleNodeValue(doc, "RecordNo");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "Tran Token");
            }
            return tran;
        }
    }
    #endregion Token Data Block

    #region AVS Data Block
    internal class mdbTranAvs : MessageDataBlock
    {
        public string Address { get; set; }
        public string Zip { get; set; }

        //CVVData
        public string CvvData { get; set; }

        public bool IsPack { get; set; }


        /// <summary>
        /// SecurityElement.Escape turns the five XML special characters into entities, so an
        /// Address of "A&amp;B" becomes "&lt;Address&gt;A&amp;amp;B&lt;/Address&gt;"; a null value
        /// concatenates as an empty element. CVVData is written after the closing AVS tag, as a
        /// sibling rather than a child.
        /// </summary>
        public override string Pack()
        {
            string pack = "<AVS>\n" +
                            "<Address>" + System.Security.SecurityElement.Escape(this.Address) + "</Address>\n" +
                            "<Zip>" + System.Security.SecurityElement.Escape(this.Zip) + "</Zip>\n" +
                            "</AVS>\n" +
                            "<CVVData>" + System.Security.SecurityElement.Escape(this.CvvData) + "</CVVData>\n";

            return pack;
        }
    }
    #endregion AVS Data Block

    #region Check Data Block
    internal class mdbCheck : MessageDataBlock
    {
        public bool IsPack { get; set; }
        public string CheckDetail { get; set; }
        public string Micr { get; set; }
        public string RoutingNo { get; set; }
        public string AcctNo { get; set; }
        public string SequenceNo { get; set; }
        public string StateCode { get; set; }
        public string DL { get; set; }
        public string DOB { get; set; }

        public override string Pack()
        {
            // Returns CheckDetail unchanged, so it must already hold the finished fragment; the
            // MICR and identity fields set by UnPack play no part here.
            return this.CheckDetail;
        }

        public static mdbCheck UnPack(string data, EftResponce response, string source, XmlDocument doc)
        {
            mdbCheck check = new mdbCheck();
        
            //parse
            try
            {
                check.Micr = EftCommon.GetSingleNodeValue(doc, "MICR");
                check.RoutingNo = EftCommon.GetSingleNodeValue(doc, "RoutingNo");
                check.AcctNo = EftCommon.GetSingleNodeValue(doc, "AcctNo");
                check.SequenceNo = EftCommon.GetSingleNodeValue(doc, "SequenceNo");
                check.StateCode = EftCommon.GetSingleNodeValue(doc, "StateCode");
                check.DL = EftCommon.GetSingleNodeValue(doc, "DriversLicense");
                check.DOB = EftCommon.GetSingleNodeValue(doc, "DateOfBirth");
            }
            catch (Exception ex)
            {
                response.Errors.AddWarning(ex.Message, data, source, "Check");
            }
            return check;
        }
    }
    #endregion Check Data Block

    #region Signature
    internal class mdbSign : MessageDataBlock
    {
        public bool IsPack { get; set; }
        public string Signature { get; set; }

        public override string Pack()
        {
           // The signature adds nothing to an outgoing message; it is only read from responses.
           return string.Empty;
        }

        public static mdbSign UnPack(string data, EftResponce response, string source, XmlDocument doc)
        {
            mdbSign sign = new mdbSign();

            //parse
            try
            {
                sign.Signature = EftCommon.GetSingleNodeValue(doc, "Signature");
            }
            catch (Exception ex)
            {
                response.Errors.AddWarning(ex.Message, data, source, "Signature");
            }
            return sign;
        }
    }
    #endregion Signature
}
