// Stand-in for the Synergy gift card service (SOAP, namespace http://tempuri.org/) on 127.0.0.1, on a free
// port. It serves the operations SynergyEft calls: RedeemGiftCardOnly (a sale), LoadActivateGiftCard (an
// activation or reload), BalanceInquiry and Void. A sale or load is approved or declined by amount (see
// Approval) and kept in the card's balance; a void is approved when it names an AuthNumber this server
// approved for that card and has not voided yet. Each answer's Result is an XML record with the elements the
// driver's reply parsers read (status, Approved, CardNumber, AuthNumber, GiftCardBalance and the amount), or
// error and status for a refusal.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace EftStandIns
{
    public class SynergyServer : SoapServer
    {
        private readonly Dictionary<string, decimal> balances = new Dictionary<string, decimal>();
        private readonly Dictionary<string, KeyValuePair<string, decimal>> approved = new Dictionary<string, KeyValuePair<string, decimal>>();

        protected override string Answer(XElement operation)
        {
            string op = operation.Name.LocalName, card = Value(operation, "CustomerCardNumber"), record;
            decimal amount;
            decimal.TryParse(Value(operation, "NumPoints"), NumberStyles.Float, CultureInfo.InvariantCulture, out amount);
            lock (balances)
            {
                switch (op)
                {
                    case "BalanceInquiry":
                        record = "";
                        break;
                    case "Void":
                        string auth = Value(operation, "AuthNumber");
                        KeyValuePair<string, decimal> sale;
                        if (!approved.TryGetValue(auth, out sale) || sale.Key != card)
                            return Reply(op, E("status", "14") + E("error", "Void declined: authorisation " + auth + " not found for this card"));
                        approved.Remove(auth);
                        Add(card, -sale.Value);
                        record = E("AuthNumber", auth) + E("VoidedAmount", Amount(Math.Abs(sale.Value)));
                        break;
                    case "RedeemGiftCardOnly":
                    case "LoadActivateGiftCard":
                        if (!Approval.Approves(amount))
                            return Reply(op, E("status", "05") + E("error", "Declined: " + Amount(amount) + " is over the limit"));
                        string code = Approval.Code(amount);
                        bool redeem = op == "RedeemGiftCardOnly";
                        approved[code] = new KeyValuePair<string, decimal>(card, redeem ? -amount : amount);
                        Add(card, redeem ? -amount : amount);
                        record = E("AuthNumber", code) + E(redeem ? "AmountRedeemed" : "AmountLoaded", Amount(amount));
                        break;
                    default:
                        throw new NotSupportedException(op);
                }
                return Reply(op, E("status", "00") + E("Approved", "Y") + E("CardNumber", card) + E("GiftCardBalance", Amount(Balance(card))) + record);
            }
        }

        private void Add(string card, decimal amount)
        {
            balances[card] = Balance(card) + amount;
        }

        private decimal Balance(string card)
        {
            decimal balance;
            return balances.TryGetValue(card, out balance) ? balance : 0m;
        }

        /// <summary>
        /// The operation's response wrapper, its Result holding the record as text.
        /// </summary>
        private static string Reply(string op, string record)
        {
            return "<" + op + "Response xmlns=\"http://tempuri.org/\">" + E(op + "Result", "<Result>" + record + "</Result>") + "</" + op + "Response>";
        }

        private static string Amount(decimal amount)
        {
            return amount.ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
