/*
 * Converts the transaction amounts between decimal properties and an Amount element. Pack always
 * writes the purchase and adds authorize, cash back and gratuity only when they are positive.
 * UnPack parses five amounts, including the balance, which Pack never writes.
 */
using System;
using CYVANO.Eft.Contracts;
using System.Xml;
namespace CYVANO.Eft.Mercury
{
    class mdbTranAmount : MessageDataBlock
    {
        public decimal Purchase { get; set; } 
        public decimal Authorize { get; set; } 
        public decimal CashBack { get; set; } 
        public decimal Gratuity { get; set; } 
        public decimal Balance { get; set; } 
        public bool IsPack { get; set; }
        public bool IsNetePay { get; set; }
        public override string Pack()
        {
            string data = "<Amount>\n" +
            "<Purchase>" + Purchase.ToString("0.00") + "</Purchase>\n" ;

            // Zero or negative values are left out. For example, Purchase 12.5 and CashBack 20
            // give <Purchase>12.50</Purchase> and <CashBack>20.00</CashBack>, with no Authorize or
            // Gratuity element.
            if (Authorize > 0)
                data = data + "<Authorize>" + Authorize.ToString("0.00") + "</Authorize>\n" ;
            if (CashBack > 0)
                data = data + "<CashBack>" + CashBack.ToString("0.00") + "</CashBack>\n"; ;
            if (Gratuity > 0)
                data = data + "<Gratuity>" + Gratuity.ToString("0.00") + "</Gratuity>\n";

            data = data + "</Amount>\n";

            return data;
        }
        static public mdbTranAmount UnPack(string data, EftResponce response, string source, XmlDocument doc)
        {
            mdbTranAmount db = new mdbTranAmount();
            try
            {
                // An amount whose value comes back empty is skipped and stays 0. Each value is
                // looked up once to test it and again to parse it. If decimal.Parse rejects a
                // value, it throws, so that amount and every one after it stay 0 and a warning is
                // added instead.
                if (EftCommon.GetSingleNodeValue(doc, "Purchase") != string.Empty)
                    db.Purchase = decimal.Parse(EftCommon.GetSingleNodeValue(doc, "Purchase"));
                if (EftCommon.GetSingleNodeValue(doc, "Authorize") != string.Empty)
                    db.Authorize = decimal.Parse(EftCommon.GetSingleNodeValue(doc, "Authorize"));
                if (EftCommon.GetSingleNodeValue(doc, "CashBack") != string.Empty)
                    db.CashBack = decimal.Parse(EftCommon.GetSingleNodeValue(doc, "CashBack"));
                if (EftCommon.GetSingleNodeValue(doc, "Gratuity") != string.Empty)
                    db.Gratuity = decimal.Parse(EftCommon.GetSingleNodeValue(doc, "Gratuity"));
                if (EftCommon.GetSingleNodeValue(doc, "Balance") != string.Empty)
                    db.Balance = decimal.Parse(EftCommon.GetSingleNodeValue(doc, "Balance"));
            }
            catch (Exception e)
            {
                response.Errors.AddWarning(e.Message, data, source, "Tran Amount");
            }

            return db;
        }
    }
}
