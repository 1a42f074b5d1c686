// Stand-in for Cayan's Merchantware v4 credit service (SOAP) on 127.0.0.1. Sales and
// pre-authorisations (swiped, keyed or by vault token) are approved or declined by amount (see
// Approval) and get a token; a refund or void is approved when it names a token this server
// approved. Answers carry the fields CayanEft reads.
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace EftStandIns
{
    public class CayanServer : SoapServer
    {
        private readonly Dictionary<string, decimal> approved = new Dictionary<string, decimal>();
        private int sequence = 5000;

        public CayanServer() { }

        /// <summary>
        /// Merchant credentials in the request are never read in this stub, unlike Merchantware,
        /// which rejects a call whose credentials it does not know.
        /// </summary>
        protected override string Answer(XElement operation)
        {
            string op = operation.Name.LocalName;
            string status, token = "", code = "", error = "";
            decimal amount;
            decimal.TryParse(Value(operation, op == "Refund" ? "overrideAmount" : "amount"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount);
            if (op == "Void" || op == "Refund")
            {
                token = Value(operation, "token");
                bool known = approved.ContainsKey(token);
                status = known ? "Approved" : "Declined";
                error = known ? "" : "Token not found";
                if (known)
                {
                    code = Approval.Code(amount);
                    if (op == "Void") { amount = approved[token]; approved.Remove(token); }
                }
            }
            else if (Approval.Approves(amount))
            {
                token = "T" + (++sequence);
                approved[token] = amount;
                status = "Approved";
                code = Approval.Code(amount);
            }
            else
            {
                status = "Declined";
                error = "Over limit";
            }
            string card = Value(operation, "cardNumber");
            if (card.Length == 0)
                foreach (var part in Value(operation, "trackData").Split('=', '^', ';', '%', 'B'))
                    if (part.Length >= 12) { card = part; break; }
            string last4 = card.Length >= 4 ? card.Substring(card.Length - 4) : card;
            // Any card not starting with 4 is typed Unknown here, whereas Merchantware reports the
            // card's actual brand.
            return "<" + op + "Response xmlns=\"" + operation.Name.NamespaceName + "\"><" + op + "Result>"
                + E("Status", status) + E("Token", token) + E("AuthorizationCode", code)
                + E("Amount", amount.ToString("0.00", CultureInfo.InvariantCulture))
                + E("CardNumber", last4.Length > 0 ? "************" + last4 : "") + E("CardType", card.StartsWith("4") ? "VISA" : "Unknown")
                + E("ErrorMessage", error)
                + "</" + op + "Result></" + op + "Response>";
        }
    }
}
