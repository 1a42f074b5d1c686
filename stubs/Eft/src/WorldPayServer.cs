// Stand-in for WorldPay's TransactionService (SOAP) on 127.0.0.1. Sales, authorisations and credits
// are approved or declined by amount (see Approval); a void or debit void is approved when it names
// a history id this server approved. Answers carry the fields WorldPayEft reads.
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace EftStandIns
{
    public class WorldPayServer : SoapServer
    {
        private readonly Dictionary<string, string> approved = new Dictionary<string, string>();
        private int history = 1000;

        public WorldPayServer(int port) : base(port) { }

        protected override string Answer(XElement operation)
        {
            string op = operation.Name.LocalName;
            string status, result, historyId = "", orderId = "";
            decimal amount = 0;
            decimal.TryParse(Value(operation, "amount"), NumberStyles.Float, CultureInfo.InvariantCulture, out amount);
            if (op == "processVoid" || op == "processDebitVoid")
            {
                historyId = Value(operation, "historyid");
                orderId = Value(operation, "orderid");
                bool known = approved.ContainsKey(historyId);
                status = known ? "Approved" : "Declined";
                result = known ? "VOIDED:" + Approval.Code(0) : "DECLINED:History id not found";
                if (known) { decimal.TryParse(approved[historyId], NumberStyles.Float, CultureInfo.InvariantCulture, out amount); approved.Remove(historyId); }
            }
            else if (Approval.Approves(amount))
            {
                historyId = (++history).ToString();
                orderId = "ORD" + historyId;
                approved[historyId] = amount.ToString(CultureInfo.InvariantCulture);
                status = "Approved";
                result = "AUTH/TKT:" + Approval.Code(amount);
            }
            else
            {
                status = "Declined";
                result = "DECLINED:Over limit";
            }
            string swipe = Value(operation, "encryptedswipedata");
            string digits = swipe.Length >= 4 ? swipe.Substring(swipe.Length - 4) : "";
            foreach (var part in swipe.Split('=', '^', '|'))
                if (part.Length >= 12 && IsDigits(part.TrimStart('%', 'B', ';'))) { var pan = part.TrimStart('%', 'B', ';'); digits = pan.Substring(pan.Length - 4); break; }
            // Here paytype is always Visa, and the AVS and CVV2 results follow only the approval
            // status, whatever card or address was sent; the live service reports these from the
            // actual card and checks.
            return "<" + op + "Response xmlns=\"" + "https://trans.worldpay.us/Web/services/TransactionService" + "\"><" + op + "Return>"
                + E("status", status) + E("result", result) + E("historyid", historyId) + E("orderid", orderId)
                + E("total", amount.ToString("0.00", CultureInfo.InvariantCulture)) + E("paytype", "Visa")
                + E("avsresult", status == "Approved" ? "Y" : "N") + E("cvv2result", status == "Approved" ? "M" : "N")
                + E("last4digits", digits) + E("balance", "")
                + "</" + op + "Return></" + op + "Response>";
        }

        private static bool IsDigits(string s)
        {
            foreach (char c in s) if (!char.IsDigit(c)) return false;
            return s.Length > 0;
        }
    }
}
