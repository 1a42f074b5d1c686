/*
 * Packs the lane, transaction type, invoice and reference numbers that identify a transaction, and
 * reads them back from a response document.
 */
using System;
using CYVANO.Eft.Contracts;
using System.Xml;
namespace CYVANO.Eft.Mercury
{
    class mdbTranHeader:MessageDataBlock
    {
        public string LaneId { get; set; } 
        public string TranType { get; set; } 
        public string InvoiceNo { get; set; } 
        public string RefNo { get; set; }
        public bool IsPack { get; set; }
        public bool IsNetePay { get; set; }

        public override string Pack()
        {
            string data =  string.Empty;

            // LaneID, InvoiceNo and RefNo are written even when empty, which gives tags like
            // <RefNo></RefNo> for a null value.
            data = data+"<LaneID>" + LaneId + "</LaneID>\n";
            // TranType is left out when IsNetePay is set, so the output then holds only LaneID,
            // InvoiceNo and RefNo.
            if (!IsNetePay)
            {
                data = data + "<TranType>" + TranType + "</TranType>\n";
            }
            data = data + "<InvoiceNo>" + InvoiceNo + "</InvoiceNo>\n" +
               "<RefNo>" + RefNo + "</RefNo>\n";
          
            return data;
        }
        
        static public mdbTranHeader UnPack(string data, EftResponce response, string source, XmlDocument doc)
        {
            mdbTranHeader db = new mdbTranHeader();
            // A failing lookup stops the remaining reads, and the warning is filed under Tran
            // Header.
            try
            {
                db.LaneId = EftCommon.GetSingleNodeValue(doc, "LaneID");
                db.TranType = EftCommon.GetSingleNodeValue(doc, "CardType");

                db.InvoiceNo = EftCommon.GetSingleNodeValue(doc, "InvoiceNo");
                db.RefNo = EftCommon.GetSingleNodeValue(doc, "RefNo");
            }
            catch (Exception e)
            {
                response.Errors.AddWarning(e.Message, data, source, "Tran Header");
            }
            return db;
        }
    }
}
