// Stand-in for the Heartland payment terminal: the request rules. Each card has an open-to-buy of 500.00
// that sales, pre-auths and tips use up and returns, voids and gift loads give back (a voided return takes it again). A request is
// declined when the card number fails the Luhn check ("14"), ends in 0002 ("05", declined by the issuer),
// or asks for more than the card has left ("51"); a void or tip adjustment names an earlier TransactionId
// ("NO MATCH" when unknown). With <RequestToken>1</RequestToken> an approved answer carries a token that
// later requests may give instead of the card number. A request with neither card number nor token
// uses the card presented at the terminal (Program: --card). Amounts travel in cents.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;

namespace PaymentTerminal
{
    public class Terminal
    {
        private const long OpenToBuy = 50000;
        private readonly object _lock = new object();
        private readonly Dictionary<string, long> _used = new Dictionary<string, long>();
        private readonly Dictionary<string, string> _tokens = new Dictionary<string, string>();
        private readonly Dictionary<string, Sale> _sales = new Dictionary<string, Sale>();
        private int _next = 100000;

        /// <summary>The card the customer swipes at the terminal when the request names none.</summary>
        public string PresentedCard;

        private class Sale
        {
            public string Card;
            public long Amount;
            public long Tip;
            public bool Credit;
            public bool Voided;
        }

        public void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var text = new StringBuilder();
                var buffer = new byte[4096];
                int n;
                while (!text.ToString().Contains("</SIP>") && (n = stream.Read(buffer, 0, buffer.Length)) > 0)
                    text.Append(Encoding.UTF8.GetString(buffer, 0, n));

                XElement answer;
                try { answer = Answer(XElement.Parse(text.ToString())); }
                catch (Exception ex) { answer = new XElement("SIP", new XElement("Result", "ER"), new XElement("ResultText", "BAD MESSAGE: " + ex.Message)); }

                byte[] reply = Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting));
                stream.Write(reply, 0, reply.Length);
            }
        }

        public XElement Answer(XElement req)
        {
            string request = (string)req.Element("Request") ?? "";
            var res = new XElement("SIP",
                new XElement("Response", request),
                new XElement("RequestId", (string)req.Element("RequestId") ?? ""),
                new XElement("ECRId", (string)req.Element("ECRId") ?? ""));
            lock (_lock)
            {
                switch (request)
                {
                    case "CreditSale": case "CreditAuth": case "DebitSale": case "GiftSale":
                        Charge(req, res, request != "GiftSale"); break;
                    case "CreditReturn": case "DebitReturn": case "GiftAddValue":
                        Refund(req, res); break;
                    case "CreditVoid": case "DebitVoid": case "GiftVoid":
                        Void(req, res); break;
                    case "CreditTipAdjust":
                        TipAdjust(req, res); break;
                    case "BalanceInquiry": case "CreditAccountVerify":
                        Inquiry(req, res); break;
                    default:
                        Result(res, "ER", "UNSUPPORTED REQUEST"); break;
                }
            }
            return res;
        }

        private void Charge(XElement req, XElement res, bool credit)
        {
            string card = Card(req, res);
            if (card == null) return;
            long amount = Cents(req, "BaseAmount"), tip = Cents(req, "TipAmount"), cash = Cents(req, "CashBackAmount");
            if (amount <= 0) { Result(res, "ER", "AMOUNT REQUIRED"); return; }
            if (Used(card) + amount + tip + cash > OpenToBuy) { Result(res, "51", "INSUFFICIENT FUNDS"); return; }
            _used[card] = Used(card) + amount + tip + cash;
            string id = Approve(res, card, req);
            _sales[id] = new Sale { Card = card, Amount = amount + cash, Tip = tip, Credit = credit };
            res.Add(new XElement("AuthorizedAmount", amount), new XElement("TipAmount", tip), new XElement("CashBackAmount", cash),
                new XElement("BalanceAmount", OpenToBuy - _used[card]));
        }

        private void Refund(XElement req, XElement res)
        {
            string card = Card(req, res);
            if (card == null) return;
            long amount = Cents(req, "BaseAmount");
            if (amount <= 0) { Result(res, "ER", "AMOUNT REQUIRED"); return; }
            _used[card] = Used(card) - amount;
            string id = Approve(res, card, req);
            _sales[id] = new Sale { Card = card, Amount = -amount };
            res.Add(new XElement("AuthorizedAmount", amount), new XElement("BalanceAmount", OpenToBuy - _used[card]));
        }

        private void Void(XElement req, XElement res)
        {
            Sale sale;
            if (!_sales.TryGetValue((string)req.Element("TransactionId") ?? "", out sale) || sale.Voided) { Result(res, "05", "NO MATCH"); return; }
            sale.Voided = true;
            _used[sale.Card] = Used(sale.Card) - sale.Amount - sale.Tip;
            Approve(res, sale.Card, req);
            res.Add(new XElement("AuthorizedAmount", sale.Amount + sale.Tip));
        }

        private void TipAdjust(XElement req, XElement res)
        {
            Sale sale;
            if (!_sales.TryGetValue((string)req.Element("TransactionId") ?? "", out sale) || sale.Voided || !sale.Credit || sale.Amount < 0) { Result(res, "05", "NO MATCH"); return; }
            long tip = Cents(req, "TipAmount");
            if (tip < 0) { Result(res, "ER", "INVALID TIP"); return; }
            if (Used(sale.Card) - sale.Tip + tip > OpenToBuy) { Result(res, "51", "INSUFFICIENT FUNDS"); return; }
            _used[sale.Card] = Used(sale.Card) - sale.Tip + tip;
            sale.Tip = tip;
            Approve(res, sale.Card, req);
            res.Add(new XElement("AuthorizedAmount", sale.Amount + tip), new XElement("TipAmount", tip));
        }

        private void Inquiry(XElement req, XElement res)
        {
            string card = Card(req, res);
            if (card == null) return;
            Approve(res, card, req);
            res.Add(new XElement("AuthorizedAmount", 0), new XElement("BalanceAmount", OpenToBuy - Used(card)));
        }

        /// <summary>The card the request names, by number or by a token given earlier; null after a decline.</summary>
        private string Card(XElement req, XElement res)
        {
            string token = (string)req.Element("Token");
            string card = (string)req.Element("CardNumber");
            if (string.IsNullOrEmpty(card) && string.IsNullOrEmpty(token)) card = PresentedCard;
            if (!string.IsNullOrEmpty(token))
            {
                if (!_tokens.TryGetValue(token, out card)) { Result(res, "ER", "INVALID TOKEN"); return null; }
            }
            else if (!Luhn(card)) { Result(res, "14", "INVALID CARD NUMBER"); return null; }
            if (card.EndsWith("0002")) { Result(res, "05", "DECLINE"); return null; }
            return card;
        }

        private string Approve(XElement res, string card, XElement req)
        {
            string id = (++_next).ToString(CultureInfo.InvariantCulture);
            Result(res, "00", "APPROVAL");
            res.Add(new XElement("ApprovalCode", "A" + (_next % 100000).ToString("00000")),
                new XElement("TransactionId", id),
                new XElement("MaskedPAN", new string('X', Math.Max(0, card.Length - 4)) + card.Substring(Math.Max(0, card.Length - 4))),
                new XElement("CardType", Brand(card)));
            if ((string)req.Element("RequestToken") == "1")
            {
                string token = null;
                foreach (var t in _tokens) if (t.Value == card) token = t.Key;
                if (token == null) { token = "TKN" + Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant(); _tokens[token] = card; }
                res.Add(new XElement("TokenValue", token));
            }
            return id;
        }

        private static void Result(XElement res, string code, string text)
        {
            res.Add(new XElement("Result", code), new XElement("ResultText", text));
        }

        private long Used(string card)
        {
            long used;
            return _used.TryGetValue(card, out used) ? used : 0;
        }

        private static long Cents(XElement req, string name)
        {
            long v;
            return long.TryParse((string)req.Element(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        private static string Brand(string card)
        {
            if (card.StartsWith("4")) return "VISA";
            if (card.StartsWith("34") || card.StartsWith("37")) return "AMEX";
            if (card.StartsWith("6011") || card.StartsWith("65")) return "DCVR";
            if (card.Length > 1 && (card[0] == '5' || card[0] == '2')) return "MC";
            return "OTHER";
        }

        private static bool Luhn(string card)
        {
            if (string.IsNullOrEmpty(card) || card.Length < 12) return false;
            int sum = 0;
            for (int i = 0; i < card.Length; i++)
            {
                char c = card[card.Length - 1 - i];
                if (c < '0' || c > '9') return false;
                int d = c - '0';
                if (i % 2 == 1) { d *= 2; if (d > 9) d -= 9; }
                sum += d;
            }
            return sum % 10 == 0;
        }
    }
}
