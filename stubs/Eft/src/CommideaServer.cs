// Stand-in for VeriFone's Commidea XML gateway (SOAP ProcessMsg) on 127.0.0.1. A TXN message's
// transactionrequest is approved or declined by amount (see Approval); a refund (txntype 02) only
// for a token this server approved a sale for. An approved transaction is confirmed by a CNF
// message naming its transactionid. Answers carry the transactionresponse fields VeriFoneEft reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace EftStandIns
{
    public class CommideaServer : SoapServer
    {
        private const string ProcessingDB = "TXNDB1";
        private readonly Dictionary<string, string> approved = new Dictionary<string, string>();
        private readonly HashSet<string> soldTokens = new HashSet<string>();
        private int sequence = 7000000;

        public CommideaServer() { }

        protected override string Answer(XElement operation)
        {
            string type = Value(operation, "MsgType"), reply;
            XElement data;
            try { data = XElement.Parse(Value(operation, "MsgData")); }
            catch (Exception) { return Message(operation, "ERROR", "Invalid message data"); }
            if (type == "TXN")
                return Message(operation, "TXN", Transaction(data));
            if (type == "CNF" && approved.TryGetValue(Value(data, "transactionid"), out reply))
                return Message(operation, "TXN", reply);
            return Message(operation, "ERROR", type == "CNF" ? "Transaction not found" : "Unknown message type");
        }

        private string Transaction(XElement request)
        {
            decimal amount;
            decimal.TryParse(Value(request, "txnvalue"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount);
            string token = Value(request, "tokenid");
            bool refund = Value(request, "txntype") == "02";
            bool ok = Approval.Approves(amount) && (!refund || soldTokens.Contains(token));
            string id = (++sequence).ToString(CultureInfo.InvariantCulture);
            string code = ok ? Approval.Code(amount) : "";
            string reply = "<transactionresponse xmlns=\"TXN\">"
                + E("merchantreference", Value(request, "merchantreference")) + E("transactionid", id)
                + E("resultdatetimestring", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture))
                + E("processingdb", ProcessingDB) + E("errormsg", "") + E("merchantnumber", Value(request, "accountid"))
                + E("tid", "") + E("schemename", Approval.Brand(Value(request, "pan"))) + E("messagenumber", id)
                + E("authcode", code) + E("authmessage", ok ? "AUTH CODE:" + code : "DECLINED")
                + E("vrtel", "") + E("txnresult", ok ? "APPROVED" : "DECLINED")
                + E("pcavsresult", Checked(request, "avspostcode")) + E("ad1avsresult", Checked(request, "avshouse"))
                + E("cvcresult", Checked(request, "csc"))
                + E("arc", "") + E("iadarc", "") + E("iadoad", "") + E("isd", "") + E("authorisingentity", "0")
                + "</transactionresponse>";
            if (ok)
            {
                approved[id] = reply;
                if (!refund && Value(request, "processingidentifier") != "2" && token.Length > 0) soldTokens.Add(token);
            }
            return reply;
        }

        /// <summary>
        /// The gateway's check result for a field: 1 when nothing was sent to check, 2 when it matched.
        /// </summary>
        private static string Checked(XElement request, string name)
        {
            string value = Value(request, name);
            return value.Length == 0 || value == "0" ? "1" : "2";
        }

        private static string Message(XElement operation, string type, string data)
        {
            return "<ProcessMsgResponse xmlns=\"" + operation.Name.NamespaceName + "\"><ProcessMsgResult>"
                + E("MsgType", type) + E("MsgData", data) + "</ProcessMsgResult></ProcessMsgResponse>";
        }
    }
}
