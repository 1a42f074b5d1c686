/*
 * Packs the AuthCode, VoucherNo, RefData and ProcessData values into a TranInfo element and reads
 * them back from a response document.
 */
using System;
using CYVANO.Eft.Contracts;
using System.Xml;
namespace CYVANO.Eft.Mercury
{
    class mdbTranInfo : MessageDataBlock
    {
        public string AuthCode { get; set; } 
        public string VoucherNo { get; set; } 
        public string RefData { get; set; } 
        public string ProcessData { get; set; } 
        public bool IsPack { get; set; }

        public override string Pack()
        {
            string data =  "<TranInfo>\n";
            // Each child is written only when it is non-empty and is indented by one space. With
            // all four empty, the result is just the opening and closing TranInfo tags.
            if (!string.IsNullOrEmpty(AuthCode))
                data = data + " <AuthCode>" + AuthCode + "</AuthCode>\n";
            if (!string.IsNullOrEmpty(VoucherNo))
                data = data + " <VoucherNo>" + VoucherNo + "</VoucherNo>\n";
            // RefData is written under the AcqRefData tag, which is the same name UnPack reads it
            // from.
            if (!string.IsNullOrEmpty(RefData))
                data = data + " <AcqRefData>" + RefData + "</AcqRefData>\n";
            if (!string.IsNullOrEmpty(ProcessData))
                data = data + " <ProcessData>" + ProcessData + "</ProcessData>\n";

            data = data + "</TranInfo>\n";

            return data;
        }
        static public mdbTranInfo UnPack(string data, EftResponce response, string source, XmlDocument doc)
        {
            mdbTranInfo db = new mdbTranInfo();
            // A failed lookup leaves the later fields null and adds a warning under Tran Info.
            try
            {
                db.AuthCode = EftCommon.GetSingleNodeValue(doc, "AuthCode");
                db.RefData = EftCommon.GetSingleNodeValue(doc, "AcqRefData");
                db.ProcessData = EftCommon.GetSingleNodeValue(doc, "ProcessData");
            }
            catch (Exception e)
            {
                response.Errors.AddWarning(e.Message, data, source, "Tran Info");
            }
            return db;
        }

    }
}
