/*
 * Writes and reads the merchant, account, terminal, shift, operator and memo fields that head a
 * request. Pack builds elements separated by newlines and drops the merchant and account ones when
 * they are empty. UnPack reads the matching elements from a response document and logs any failure
 * as a warning instead of throwing.
 */
using System;
using CYVANO.Eft.Contracts;
using System.Xml;

namespace CYVANO.Eft.Mercury
{
    class mdbMainHeader:MessageDataBlock
    {
        public string MerchantId { get; set; } 
        public string AcctNo { get; set; } 
        public string TerminalName { get; set; } 
        public string ShiftId { get; set; } 
        public string OperatorId { get; set; } 
        public string Memo { get; set; } 
        public bool IsPack { get; set; }
        public bool IsNetePay { get; set; }
        
        #region PackUnPack
        public override string Pack()
        {

            string data = string.Empty;

            // Omitted entirely when empty, so no empty MerchantID element is sent.
            if (!string.IsNullOrEmpty(MerchantId))
                data =data + "<MerchantID>" + MerchantId + "</MerchantID>\n";

            // The account number is nested inside an Account element, while UnPack looks it up by
            // the AcctNo name alone.
            if (!string.IsNullOrEmpty(AcctNo))
               data = data + "<Account><AcctNo>" + AcctNo + "</AcctNo></Account>\n";

            // OperatorID is written from the OperatorId property.
            data = data + 
            "<TerminalName>" + TerminalName + "</TerminalName>\n" +
            "<ShiftID>" + ShiftId + "</ShiftID>\n" +
            "<OperatorID>" + OperatorId + "</OperatorID>\n";

            // Memo is always written, so a null memo gives an empty Memo element.
            data = data + "<Memo>" + Memo + "</Memo>\n" ;

            return data;
        }
        static public mdbMainHeader UnPack(string data, EftResponce response, string source, XmlDocument doc)
        {
            mdbMainHeader db = new mdbMainHeader();
            // If a lookup throws, the fields after it stay null.
            try
            {
                db.MerchantId = EftCommon.GetSingleNodeValue(doc, "MerchantID");
                db.AcctNo = EftCommon.GetSingleNodeValue(doc, "AcctNo");
                db.ShiftId = EftCommon.GetSingleNodeValue(doc, "ShiftID");
                db.OperatorId = EftCommon.GetSingleNodeValue(doc, "OperatorID");
                db.Memo = EftCommon.GetSingleNodeValue(doc, "Memo");
            }
            catch (Exception e)
            {
                response.Errors.AddWarning(e.Message, data, source, "Main Header");
            }
            return db;
        } 
        #endregion
    }
}
