/*
 * Turns a Transaction into the single-element XML request the Heartland terminal reads, and folds
 * the terminal's XML answer back into the same Transaction. Encode picks the request name from the
 * transaction's type and code, sends either a token or the card number, and converts every amount
 * to whole cents. Decode maps the result code to a status. Only on approval does it copy the auth
 * code, transaction id, card digits, card type and amounts, converting cents back to decimals.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using CYVANO.Heartland.AddIn;
using DRADETO.Welvodor.BO;

namespace CYVANO.EFT.HeartlandBO
{
    /// <summary>
    /// Writes a card transaction as the message the Heartland payment terminal reads (a &lt;SIP&gt; element:
    /// request name, register, invoice, card or token, amounts in cents) and reads the terminal's answer back
    /// into the same transaction.
    /// </summary>
    public class HeartlandEncoder
    {
        private readonly IBusinessContext _context;

        public HeartlandEncoder(IBusinessContext ctx)
        {
            _context = ctx;
        }

        /// <summary>
        /// The terminal request for tran; token replaces the card number, requestToken asks the terminal for
        /// a token of the card.
        /// </summary>
        public string Encode(Transaction tran, string token, bool requestToken)
        {
            // A null InvoiceNo still produces an empty RequestId element rather than omitting it.
            XElement sip = new XElement("SIP",
                new XElement("Version", "1.0"),
                new XElement("ECRId", tran.POS2Info.RegisterID),
                new XElement("Request", RequestName(tran)),
                new XElement("RequestId", tran.InvoiceNo ?? ""));

            // A token wins over the card number; with neither, the request carries no card element
            // at all.
            if (!string.IsNullOrEmpty(token))
                sip.Add(new XElement("Token", token));
            else if (!string.IsNullOrEmpty(tran.Account.AcctNo))
                sip.Add(new XElement("CardNumber", tran.Account.AcctNo), new XElement("ExpDate", tran.Account.ExpDate ?? ""));

            // A void or tip adjustment names the terminal's id of the original transaction.
            if (!string.IsNullOrEmpty(tran.RefNo))
                sip.Add(new XElement("TransactionId", tran.RefNo));

            // Null amounts encode as 0, so every request carries all three amount elements.
            sip.Add(new XElement("BaseAmount", Cents(tran.Amount.Purchase)),
                new XElement("TipAmount", Cents(tran.Amount.Gratuity)),
                new XElement("CashBackAmount", Cents(tran.Amount.CashBack)),
                new XElement("RequestToken", requestToken ? "1" : "0"));
            if (!string.IsNullOrEmpty(tran.POS2Info.CardHolderName))
                sip.Add(new XElement("CardHolder", tran.POS2Info.CardHolderName));

            return sip.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Fills tran from the terminal's answer and returns the token it carries, or null.
        /// </summary>
        public string Decode(string answer, Transaction tran)
        {
            XElement sip = XElement.Parse(answer);
            // A missing Result element is treated as the error code rather than as a decline.
            string result = (string)sip.Element("Result") ?? "ER";

            tran.ProcessorReturnCode = result;
            if (result == "00")
                tran.TransactionStatus = TransactionStatus.Approved;
            else if (result == "ER")
                tran.TransactionStatus = TransactionStatus.Error;
            else
                tran.TransactionStatus = TransactionStatus.Declined;

            // ResultText is null on failure when the answer has none.
            tran.POS2Info.Errormessage = (result == "00") ? "" : (string)sip.Element("ResultText");
            // Declines and errors return here and leave the auth code, id and amounts on tran
            // untouched.
            if (tran.TransactionStatus != TransactionStatus.Approved)
                return null;

            tran.TranInfo.AuthCode = (string)sip.Element("ApprovalCode");
            tran.TransactionID = (string)sip.Element("TransactionId");
            tran.POS2Info.AuthOrdId = tran.TransactionID;

            string pan = (string)sip.Element("MaskedPAN") ?? "";
            // Keeps only the last four characters; a PAN of four or fewer characters is kept
            // whole, and a missing one gives an empty string.
            tran.POS2Info.CardNoData = pan.Length > 4 ? pan.Substring(pan.Length - 4) : pan;

            CardTypes card;
            // A missing or unknown CardType leaves tran.CardType as it was.
            if (Enum.TryParse((string)sip.Element("CardType"), out card))
                tran.CardType = card;

            // A balance inquiry never overwrites the transaction amount with the authorized
            // amount.
            if (sip.Element("AuthorizedAmount") != null && tran.TranCode != TransactionCodes.Balance)
                tran.TranInfo.Amount = Amount(sip, "AuthorizedAmount").Value;
            // Set even when absent, so an answer without BalanceAmount clears CardBalance to null.
            tran.Amount.CardBalance = Amount(sip, "BalanceAmount");
            if (sip.Element("TipAmount") != null)
                tran.Amount.Gratuity = Amount(sip, "TipAmount");

            return (string)sip.Element("TokenValue");
        }

        /// <summary>
        /// The terminal's request for the transaction's type and code.
        /// </summary>
        private static string RequestName(Transaction tran)
        {
            // PrePaid maps to Gift, and every type other than Debit and PrePaid maps to Credit;
            // for example, a PrePaid Sale gives GiftSale.
            string prefix = (tran.TranType == TransactionTypes.Debit) ? "Debit" : (tran.TranType == TransactionTypes.PrePaid) ? "Gift" : "Credit";

            switch (tran.TranCode)
            {
                case TransactionCodes.Sale:
                case TransactionCodes.SaleByRecordNo:
                    return prefix + "Sale";
                case TransactionCodes.Return:
                case TransactionCodes.ReturnByRecordNo:
                    // A gift card return becomes a value load: PrePaid Return gives GiftAddValue,
                    // while Debit Return gives DebitReturn.
                    return (prefix == "Gift") ? "GiftAddValue" : prefix + "Return";
                case TransactionCodes.VoidSale:
                case TransactionCodes.VoidSaleByRecordNo:
                case TransactionCodes.VoidReturn:
                case TransactionCodes.VoidReturnByRecordNo:
                case TransactionCodes.VoidIssue:
                case TransactionCodes.VoidReload:
                    return prefix + "Void";
                case TransactionCodes.PreAuth:
                case TransactionCodes.PreAuthByRecordNo:
                    return "CreditAuth";
                case TransactionCodes.AuthOnly:
                    return "CreditAccountVerify";
                case TransactionCodes.Adjust:
                case TransactionCodes.AdjustByRecordNo:
                case TransactionCodes.PreAuthCapture:
                case TransactionCodes.PreAuthCaptureByRecordNo:
                    return "CreditTipAdjust";
                case TransactionCodes.Balance:
                    return "BalanceInquiry";
                case TransactionCodes.Issue:
                case TransactionCodes.Reload:
                case TransactionCodes.Add:
                    return "GiftAddValue";
                default:
                    // Any other code is sent as its enum name unchanged.
                    return tran.TranCode.ToString();
            }
        }

        private static string Cents(decimal? amount)
        {
            // Math.Round on a decimal rounds halves to even: 12.345 gives 1234.5, which rounds to
            // 1234, while 12.355 gives 1236.
            return Convert.ToInt64(Math.Round((amount ?? 0m) * 100m)).ToString(CultureInfo.InvariantCulture);
        }

        private static decimal? Amount(XElement sip, string name)
        {
            long cents;
            // Expects whole cents: 1234 gives 12.34, and a missing element or a value such as
            // 12.34 gives null.
            if (!long.TryParse((string)sip.Element(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out cents))
                return null;
            return cents / 100m;
        }
    }
}
