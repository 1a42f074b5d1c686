// Stand-in for the Shift4 host on 127.0.0.1: reads one framed request (the header "$0" and the
// FS-separated blocks that 008 Shift4Eft packs: 001 standard transaction, 039 token) and answers with
// a header, a standard transaction block and, for a card it knows, a token block, at the offsets the
// blocks' UnPack reads. Function 01 (sale, or return with flag R) and 02 (authorisation) are approved
// or declined by amount (see Approval); 03 (void) is approved when it names a transaction id this
// host approved and has not voided; 04 gives a token for the card. A refusal is response code E with
// an error code in the authorization field; a request it cannot serve gets an extended error block.
using System.Collections.Generic;
using System.Globalization;

namespace EftStandIns
{
    public class Shift4Server : FramedServer
    {
        private const char FS = '\u001C';
        private readonly Dictionary<string, decimal> approved = new Dictionary<string, decimal>();
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private int transaction = 1000, token;

        public Shift4Server(int port) : base(port) { }

        protected override byte Check(byte[] dataAndEtx)
        {
            return (byte)' ';
        }

        protected override string Answer(string data, bool intact)
        {
            string[] blocks = data.Split(FS);
            string header = blocks[0], std = Block(blocks, "001");
            string function = Field(header, 2, 2), tranId = Field(header, 36, 10).Trim();
            string card = header.Length > 56 ? header.Substring(56) : "";
            string tok = Field(Block(blocks, "039"), 3, 16).Trim();
            if (card.Length == 0 && tokens.ContainsKey(tok)) card = tokens[tok];
            decimal amount;
            decimal.TryParse(Field(std, 29, 14), NumberStyles.Number, CultureInfo.InvariantCulture, out amount);
            if (!intact || !header.StartsWith("$0") || std.Length == 0)
                return Refuse(header, "DAMAGED MESSAGE", "The message is not a Shift4 request");
            if (function != "01" && function != "02" && function != "03" && function != "04")
                return Refuse(header, "UNKNOWN FUNCTION", "No function " + function);
            if (function == "03" ? tranId.Length == 0 : card.Length == 0)
                return Refuse(header, "NO CARD", "The request names no card or no transaction id");
            string code = "", auth = "      ";
            if (function == "03")
            {
                if (approved.TryGetValue(tranId, out amount)) { approved.Remove(tranId); auth = Approval.Code(amount); }
                else code = "NOTRAN";
                card = "";
            }
            else if (function != "04")
            {
                if (Approval.Approves(amount)) { tranId = (++transaction).ToString("0000000000"); approved[tranId] = amount; auth = Approval.Code(amount); }
                else { tranId = ""; code = "DECLND"; }
            }
            if (code.Length == 0 && card.Length > 0 && tok.Length == 0)
            {
                tok = "TKN" + (++token).ToString("000000000") + card.Substring(card.Length - 4);
                tokens[tok] = card;
            }
            string type = Field(std, 3, 2).Trim().Length > 0 ? Field(std, 3, 2) : Brand(card);
            return Reply(header, tranId, card, code)
                + FS + "001" + type + Field(std, 5, 24) + amount.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(14, '0')
                + Field(std, 43, 14) + (code.Length > 0 ? "E" + code : "A" + auth) + "    "
                + (code.Length == 0 && card.Length > 0 ? FS + "039" + tok : "");
        }

        /// <summary>
        /// A reply without a standard transaction block: the extended error block tells why.
        /// </summary>
        private static string Refuse(string header, string shortError, string longError)
        {
            return Reply(header, "", "", "") + FS + "999" + shortError.PadRight(16) + longError;
        }

        /// <summary>
        /// The reply header: the request's function, reference and merchant, the error indicator E
        /// with the error code when refused, the host's transaction id, the invoice and the masked card.
        /// </summary>
        private static string Reply(string header, string tranId, string card, string code)
        {
            return "$0" + Field(header, 2, 14) + (code.Trim().Length > 0 ? "E" : " ") + code.PadRight(6) + "   " + Field(header, 26, 10)
                + tranId.PadRight(10) + Field(header, 46, 10) + new string('X', System.Math.Max(0, card.Length - 4)) + card.Substring(System.Math.Max(0, card.Length - 4));
        }

        private static string Block(string[] blocks, string code)
        {
            foreach (var b in blocks) if (b.StartsWith(code)) return b;
            return "";
        }

        private static string Field(string data, int start, int length)
        {
            return (data.Length > start ? data.Substring(start) : "").PadRight(length).Substring(0, length);
        }

        /// <summary>
        /// The card type code of the card number's first digit, as the descriptor lists them.
        /// </summary>
        private static string Brand(string card)
        {
            switch (card.Length > 0 ? card[0] : ' ')
            {
                case '3': return "AX";
                case '4': return "VS";
                case '5': return "MC";
                case '6': return "NS";
                default: return "  ";
            }
        }
    }
}
