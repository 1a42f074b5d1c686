// Stand-in for the Datacap-style client program (with NETePay, the processor and the card reader
// behind it) that Mercury's and Banctek's TStream requests go to, on 127.0.0.1 (a free port): takes
// one TStream XML request a connection, up to the end of the sending side, and answers with a TStream
// holding a CmdResponse and the Transaction fields MercuryEft and BanctekEft read. The card reader
// gives a test card. Sales, pre-auths and returns are approved or declined by amount (see Approval);
// a void (a TranCode with "Void") is approved when its RefNo is one this server approved and has not
// voided; device, pad and batch commands succeed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace EftStandIns
{
    public class DatacapServer : TcpServer
    {
        private readonly Dictionary<string, decimal> approved = new Dictionary<string, decimal>();
        private int reference = 7000;

        public DatacapServer() : base(0, Encoding.UTF8) { }

        protected override string Answer(string request)
        {
            XDocument doc;
            try { doc = XDocument.Parse(request); }
            catch (Exception) { return Reply("Error", "Invalid TStream", ""); }
            Func<string, string> value = name => { var e = doc.Descendants(name).FirstOrDefault(); return e == null ? "" : e.Value.Trim(); };
            string tranCode = value("TranCode");
            if (tranCode.Length == 0)
                return Reply("Error", "No TranCode", "");
            if (doc.Root.Element("Admin") != null)
            {
                string batch = tranCode == "BatchSummary" ? E("BatchSummary", E("BatchItemCount", approved.Count.ToString())) : "";
                if (tranCode == "BatchClose" || tranCode == "BatchClear") approved.Clear();
                return Reply("Success", tranCode + " OK", E("TranCode", tranCode) + batch);
            }
            decimal amount;
            decimal.TryParse(value("Purchase"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount);
            string refNo = value("RefNo"), status;
            if (tranCode.Contains("Void"))
            {
                bool known = approved.ContainsKey(refNo);
                status = known ? "Approved" : "Declined";
                if (known) { amount = approved[refNo]; approved.Remove(refNo); }
            }
            else
            {
                status = Approval.Approves(amount) ? "Approved" : "Declined";
                if (status == "Approved")
                {
                    refNo = (++reference).ToString();
                    approved[refNo] = amount;
                }
            }
            bool ok = status == "Approved";
            string record = value("RecordNo");
            string fields = E("MerchantID", value("MerchantID")) + E("AcctNo", "XXXXXXXXXXXX1111") + E("CardType", "VISA")
                + E("TranCode", tranCode) + E("AuthCode", ok ? Approval.Code(amount) : "")
                + E("InvoiceNo", value("InvoiceNo")) + E("RefNo", ok ? refNo : value("RefNo"))
                + E("Amount", E("Purchase", amount.ToString("0.00", CultureInfo.InvariantCulture)) + (value("Authorize").Length > 0 ? E("Authorize", amount.ToString("0.00", CultureInfo.InvariantCulture)) : ""))
                + E("AcqRefData", ok ? "R" + refNo : "") + E("ProcessData", ok ? "|" + tranCode + "|" + refNo : "")
                + E("RecordNo", ok && record == "RecordNumberRequested" ? "TKN" + refNo : record);
            return Reply(status, ok ? "AP" : tranCode.Contains("Void") ? "RefNo not found" : "DECLINED", fields);
        }

        private static string Reply(string status, string text, string fields)
        {
            return "<?xml version=\"1.0\"?>\n<TStream>" + E("CmdResponse", E("ResponseOrigin", status == "Error" ? "Client" : "Processor")
                + E("DSIXReturnCode", status == "Error" ? "100001" : "000000") + E("CmdStatus", status) + E("TextResponse", text))
                + "<Transaction>" + fields + "</Transaction></TStream>";
        }

        private static string E(string name, string inner)
        {
            return "<" + name + ">" + inner + "</" + name + ">";
        }
    }
}
