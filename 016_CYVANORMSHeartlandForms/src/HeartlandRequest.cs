using System;
using System.Collections;
using System.Net.Sockets;
using System.Text;
using CYVANO.EFT.HeartlandBO;
using CYVANO.Heartland.AddIn;
using CYVANO.Heartland.Common;
using CYVANO.Heartland.DB;
using DRADETO.Welvodor.DB;

namespace CYVANO.RMS.Heartland.Forms
{
    /// <summary>
    /// Sends one card transaction to the Heartland payment terminal at the register's address and the
    /// configured port, and writes the terminal's answer into the transaction. A customer token stands in
    /// for the card when the transaction uses one; a token the terminal returns is kept for the customer.
    /// </summary>
    public class HeartlandRequest
    {
        private const int TIMEOUT = 60000;

        public string strReqSerializeObject = "";
        public string strRespoSerializeObject = "";

        public void SendHeartlandRequest(Transaction tran, string port, string ip, bool enableToken, SqlDatabaseScope scope)
        {
            HeartlandEncoder encoder = new HeartlandEncoder(null);
            string token = null;

            // A saved token replaces the card number.
            if (tran.POS2Info.IsTokenUsed && tran.POS2Info.TokenID > 0)
            {
                dorTokenList dor = new doTokenList().Get(scope, tran.POS2Info.TokenID);
                if (dor != null)
                    token = dor.TokenNumber;
            }

            strReqSerializeObject = posDecoder.SerializeObject(tran);
            CommonHelper.PublicEventLogForHeartland("Heartland request " + tran.TranType + " " + tran.TranCode + " to " + ip + ":" + port, posExecute.RecordLog);

            string answer;
            try
            {
                answer = Exchange(ip, Convert.ToInt32(port), encoder.Encode(tran, token, enableToken));
            }
            catch (Exception ex)
            {
                // The device did not answer: the transaction comes back with the error, not approved.
                if (!(ex is SocketException) && !(ex is System.IO.IOException) && !(ex is FormatException))
                    throw;
                tran.TransactionStatus = TransactionStatus.Error;
                tran.POS2Info.Errormessage = "The Heartland device at " + ip + ":" + port + " does not answer (" + ex.Message + ")";
                strRespoSerializeObject = posDecoder.SerializeObject(tran);
                return;
            }

            string newToken = encoder.Decode(answer, tran);

            if (enableToken && !string.IsNullOrEmpty(newToken) && tran.POS2Info.CustomerID > 0)
                tran.POS2Info.TokenID = SaveToken(scope, tran, newToken);

            strRespoSerializeObject = posDecoder.SerializeObject(tran);
            CommonHelper.PublicEventLogForHeartland("Heartland response " + tran.TransactionStatus + " " + tran.POS2Info.Errormessage, posExecute.RecordLog);
        }

        /// <summary>
        /// Keeps the customer's token of this card: the row of the same customer, card type and card is
        /// updated, else a new one is added. Returns the token's ID.
        /// </summary>
        private static int SaveToken(SqlDatabaseScope scope, Transaction tran, string newToken)
        {
            Hashtable hsToken = new Hashtable();
            hsToken["CustomerID"] = tran.POS2Info.CustomerID;
            hsToken["CardType"] = tran.CardType.ToString();
            hsToken["CardNumber"] = tran.POS2Info.CardNoData ?? "";
            hsToken["TokenNumber"] = newToken;
            hsToken["ExpDate"] = ExpiryDate(tran.Account.ExpDate);
            hsToken["TokenType"] = (short)enTokenType.Recurring;
            hsToken["CashierID"] = tran.POS2Info.CashierID;
            hsToken["StoreID"] = tran.POS2Info.StoreID;

            int tokenID = doTokenList.UpdateCustomerToken(scope, hsToken);
            if (tokenID == 0)
                tokenID = doTokenList.InsertCustomerToken(scope, hsToken);
            return tokenID;
        }

        /// <summary>
        /// The last day of the card's expiry month (MMYY); a card without one keeps its token a year.
        /// </summary>
        private static DateTime ExpiryDate(string mmyy)
        {
            int mm, yy;
            if (!string.IsNullOrEmpty(mmyy) && mmyy.Length == 4 && int.TryParse(mmyy.Substring(0, 2), out mm) && int.TryParse(mmyy.Substring(2), out yy) && mm >= 1 && mm <= 12)
                return new DateTime(2000 + yy, mm, 1).AddMonths(1).AddDays(-1);
            return DateTime.Today.AddYears(1);
        }

        private static string Exchange(string ip, int port, string request)
        {
            using (TcpClient client = new TcpClient())
            {
                client.SendTimeout = TIMEOUT;
                client.ReceiveTimeout = TIMEOUT;
                client.Connect(ip, port);
                using (NetworkStream stream = client.GetStream())
                {
                    byte[] data = Encoding.UTF8.GetBytes(request);
                    stream.Write(data, 0, data.Length);

                    StringBuilder answer = new StringBuilder();
                    byte[] buffer = new byte[4096];
                    int n;
                    while (!answer.ToString().Contains("</SIP>") && (n = stream.Read(buffer, 0, buffer.Length)) > 0)
                        answer.Append(Encoding.UTF8.GetString(buffer, 0, n));
                    return answer.ToString();
                }
            }
        }
    }
}
