/*
 * Turns the PrintData section of a response into plain receipt text, while Pack contributes
 * nothing.
 */
using System;
using CYVANO.Eft.Contracts;
using System.Xml;
using System.Text.RegularExpressions;

namespace CYVANO.Eft.Mercury
{
	class mdbReceipt:MessageDataBlock
	{
        public bool IsPack { get; set; } 
        public string ReceiptData { get; set; } 
		#region "Pack/UnPack"
		public override string Pack()
		{
			return string.Empty;
		}
        static public  mdbReceipt UnPack(string data, EftResponce response, string source, XmlDocument doc)
        {
            mdbReceipt db = new mdbReceipt();
            try
            {
                string tempData = EftCommon.GetSingleNodeXML(doc, "PrintData");

                // Opening Line tags, plus one period right after them if present, are removed, and
                // each closing tag becomes a line break. For example,
                // <Line1>Total</Line1><Line2>Thanks</Line2> gives Total, CRLF, Thanks, CRLF.
                tempData = Regex.Replace(tempData, @"<Line\d+>[.]?", "");
                tempData = Regex.Replace(tempData, @"</Line\d+>[.]?", "\r\n");
                db.ReceiptData = tempData;

            }
            catch (Exception e)
            {
                response.Errors.AddWarning(e.Message, data, source, "Receipt");
            }
            return db;
        }
		#endregion
	}
}
