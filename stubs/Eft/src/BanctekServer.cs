// Stand-in for the Datacap-style client program that Banctek's TStream requests go to, with the
// processor and pin pad behind it, on 127.0.0.1 (a free port): reads one TStream request per
// connection, up to the end of the sender's side, and answers with the reply elements BanctekEft
// reads. Admin requests (device, batch, signature) succeed; sales, pre-auths and returns are approved
// or declined by amount (see Approval); a void is approved when its RefNo names a transaction this
// server approved and has not voided. The pad "reads" one test card.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace EftStandIns
{
    public class BanctekServer : TcpServer
    {
        private readonly Dictionary<string, decimal> approved = new Dictionary<string, decimal>();
        private int reference = 1000;

        public BanctekServer() : base(0, Encoding.UTF8) { }

        protected override string Answer(string request)
        {
            XElement stream;
            try { stream = XDocument.Parse(request).Root; }
            catch (Exception ex) { return Reply("Error", "Invalid request: " + ex.Message); }
            string code = Value(stream, "TranCode");
            if (stream.Element("Admin") != null)
                return code.Length == 0 ? Reply("Error", "No TranCode") : Reply("Success", code + " done", new XElement("TranCode", code));

            decimal amount;
            decimal.TryParse(Value(stream, "Purchase"), NumberStyles.Number, CultureInfo.CurrentCulture, out amount);
            string refNo = Value(stream, "RefNo");
            if (code.Length == 0)
                return Reply("Error", "No TranCode");
            if (code.StartsWith("Void") || code.StartsWith("EMVVoid"))
            {
                lock (approved)
                    if (!approved.Remove(refNo))
                        return Reply("Declined", "RefNo " + refNo + " not found");
            }
            else if (Approval.Approves(amount))
            {
                refNo = Interlocked.Increment(ref reference).ToString();
                lock (approved) approved[refNo] = amount;
            }
            else
                return Reply("Declined", "DECLINED: over limit", new XElement("TranCode", code));

            string record = Value(stream, "RecordNo");
            string authorize = Value(stream, "Authorize");
            return Reply("Approved", "AP", new XElement("TranCode", code),
                new XElement("MerchantID", Value(stream, "MerchantID")),
                new XElement("AcctNo", "XXXXXXXXXXXX1111"), new XElement("CardType", "VISA"),
                new XElement("AuthCode", Approval.Code(amount)),
                new XElement("InvoiceNo", Value(stream, "InvoiceNo")), new XElement("RefNo", refNo),
                new XElement("AcqRefData", "K" + refNo), new XElement("ProcessData", "|" + code + "|" + refNo),
                new XElement("RecordNo", record.Length == 0 || record == "RecordNumberRequested" ? "REC" + refNo : record),
                new XElement("Amount", new XElement("Purchase", amount.ToString("0.00")),
                    authorize.Length > 0 ? new XElement("Authorize", authorize) : null),
                new XElement("AVSResult", "Y"), new XElement("CVVResult", "M"));
        }

        private static string Value(XElement stream, string name)
        {
            var node = stream.Descendants().FirstOrDefault(e => e.Name.LocalName == name);
            return node == null ? "" : node.Value.Trim();
        }

        private static string Reply(string status, string text, params XElement[] fields)
        {
            var reply = new XElement("Transaction", new XElement("CmdResponse",
                new XElement("ResponseOrigin", "Processor"),
                new XElement("DSIXReturnCode", status == "Approved" || status == "Success" ? "0" : status == "Declined" ? "1" : "2"),
                new XElement("CmdStatus", status), new XElement("TextResponse", text)), fields);
            return new XElement("TStream", reply).ToString();
        }
    }
}
