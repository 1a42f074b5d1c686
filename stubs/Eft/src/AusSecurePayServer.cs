// Stand-in for the SecurePay (Australia) XML gateway on 127.0.0.1 (a free port): takes one
// SecurePayMessage per HTTP POST and answers with the status, transaction and card elements AusEft
// reads. A periodic trigger (a pre-authorisation on a stored client) is approved or declined by amount
// (see Approval) and gets a pre-auth id made as an approval code; a completion (txnType 11) is approved,
// by the same rule, only for a pre-auth id it approved and has not completed; a refund (txnType 4) only
// for a transaction id it approved and has not refunded. A message without merchant id and password
// fails as a whole.
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Xml.Linq;

namespace EftStandIns
{
    public class AusSecurePayServer : SoapServer
    {
        private readonly Dictionary<string, decimal> preauths = new Dictionary<string, decimal>();
        private readonly Dictionary<string, decimal> payments = new Dictionary<string, decimal>();
        private int transaction = 5000;

        /// <summary>
        /// The body is the message itself, with no SOAP envelope.
        /// </summary>
        protected override string Reply(string body)
        {
            return Answer(XDocument.Parse(body).Root);
        }

        protected override string Answer(XElement message)
        {
            if (Value(message, "merchantID").Length == 0 || Value(message, "password").Length == 0)
                return Message(message, "1", "Invalid merchant ID or password");
            string type = Value(message, "RequestType");
            string txnType = Value(message, "txnType");
            decimal amount;
            decimal.TryParse(Value(message, "amount"), NumberStyles.Number, CultureInfo.CurrentCulture, out amount);
            string preauth = Value(message, "preauthID"), txnId = "", order = Value(message, "purchaseOrderNo");
            bool ok;
            lock (payments)
            {
                if (type == "Periodic" && Value(message, "actionType") == "trigger")
                {
                    ok = Approval.Approves(amount);
                    preauth = ok ? Approval.Code(amount) : "";
                    if (ok) preauths[preauth] = amount;
                }
                else if (type == "Payment" && txnType == "11")
                {
                    ok = preauths.ContainsKey(preauth) && Approval.Approves(amount);
                    if (ok) preauths.Remove(preauth);
                }
                else if (type == "Payment" && txnType == "4")
                    ok = payments.Remove(Value(message, "txnID"));
                else
                    return Message(message, "2", "Request type '" + type + "' with txnType '" + txnType + "' is not handled");
                if (ok)
                {
                    txnId = Interlocked.Increment(ref transaction).ToString("000000");
                    if (txnType == "11") payments[txnId] = amount;
                    if (order.Length == 0) order = "PO" + txnId;
                }
            }
            return Message(message, "0", "OK", new XElement("Txn", new XAttribute("ID", "1"),
                new XElement("txnType", txnType), new XElement("txnID", txnId), new XElement("preauthID", preauth),
                new XElement("purchaseOrderNo", order), new XElement("clientID", Value(message, "clientID")),
                new XElement("amount", amount.ToString("0.00")),
                new XElement("approved", ok ? "Yes" : "No"), new XElement("successful", ok ? "yes" : "no"),
                new XElement("responseCode", ok ? "00" : "05"), new XElement("responseText", ok ? "Approved" : "Declined"),
                new XElement("cardType", "Visa"),
                new XElement("CreditCardInfo", new XElement("pan", "411111...1111"), new XElement("expiryDate", "08/30"),
                    new XElement("cardDescription", "Visa"))));
        }

        private static string Message(XElement request, string statusCode, string statusText, XElement transaction = null)
        {
            return new XElement("SecurePayMessage",
                new XElement("MessageInfo", new XElement("messageID", Value(request, "messageID")),
                    new XElement("apiVersion", Value(request, "apiVersion"))),
                new XElement("RequestType", Value(request, "RequestType")),
                new XElement("Status", new XElement("statusCode", statusCode), new XElement("statusDescription", statusText)),
                transaction).ToString();
        }
    }
}
