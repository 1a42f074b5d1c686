// Stand-in for the TransactionServices payment terminal on 127.0.0.1: reads one framed request
// (STX, "OP|ID:id|amount[|reference][|tip]", ETX, LRC) as 008 BuildMessage makes it and answers
// "OP|code" framed the same way; after code 00 comes the transaction as XML, with the fields that
// 008 MdbTranServicesSaleTransaction reads. The card is the one given to the constructor, as if
// presented at the terminal. SALE, PREAUTH, RETURN and FORCE are approved or declined (code 05) by
// amount (see Approval); VOID is approved when it names a transaction this terminal approved and has
// not voided (else X7, record not found); a frame whose LRC does not match, or an unknown operation,
// is answered 99.
using System.Collections.Generic;
using System.Globalization;

namespace EftStandIns
{
    public class TranServicesServer : FramedServer
    {
        private readonly string card;
        private readonly Dictionary<string, decimal> approved = new Dictionary<string, decimal>();
        private int transaction = 5000;

        public TranServicesServer(int port, string card) : base(port)
        {
            this.card = card;
        }

        /// <summary>
        /// The LRC: all bytes after STX, ETX included, XORed.
        /// </summary>
        protected override byte Check(byte[] dataAndEtx)
        {
            byte lrc = 0;
            foreach (byte b in dataAndEtx) lrc ^= b;
            return lrc;
        }

        protected override string Answer(string data, bool intact)
        {
            string[] f = data.Split('|');
            string op = f[0], reference;
            decimal amount = 0;
            bool known = f.Length > 2 && f[1].StartsWith("ID:") && (op == "VOID" || decimal.TryParse(f[2], NumberStyles.Number, CultureInfo.InvariantCulture, out amount));
            if (!intact || !known || (op != "VOID" && op != "SALE" && op != "PREAUTH" && op != "RETURN" && op != "FORCE"))
                return op + "|99";
            if (op == "VOID")
            {
                reference = f[2];
                if (!approved.TryGetValue(reference, out amount)) return op + "|X7";
                approved.Remove(reference);
            }
            else
            {
                if (!Approval.Approves(amount)) return op + "|05";
                reference = (++transaction).ToString();
                approved[reference] = amount;
            }
            return op + "|00|<Transaction><ResponseText>APPROVED</ResponseText><AuthCode>" + Approval.Code(amount)
                + "</AuthCode><TransactionId>" + reference + "</TransactionId><CardNumber>"
                + new string('X', System.Math.Max(0, card.Length - 4)) + card.Substring(System.Math.Max(0, card.Length - 4))
                + "</CardNumber><CardType>" + Approval.Brand(card) + "</CardType><Amount>" + amount.ToString("0.00", CultureInfo.InvariantCulture)
                + "</Amount></Transaction>";
        }
    }
}
