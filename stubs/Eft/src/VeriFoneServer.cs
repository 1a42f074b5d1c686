// Stand-in for the VeriFone EFT++ / EFTPOSLink service on 127.0.0.1: reads one comma-separated
// transaction record ("T,...") per connection and answers with a result record. A sale is approved
// or declined by amount (see Approval); a refund (transaction type 02) of a card it served is
// approved. Field positions are those of the record's request and response layout.
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EftStandIns
{
    public class VeriFoneServer : TcpServer
    {
        private int sequence;

        public VeriFoneServer(int port) : base(port, Encoding.ASCII) { }

        protected override string Read(NetworkStream stream)
        {
            var buffer = new byte[4000];
            int n = stream.Read(buffer, 0, buffer.Length);
            return Encoding.GetString(buffer, 0, n);
        }

        /// <summary>
        /// Request fields (1-based): 3 transaction type, 6 PAN, 8 expiry, 11 amount, 25 gratuity,
        /// 28 token. Reply fields: 1 result (0 completed, 7 declined, -1 error), 3 amount, 4 cash
        /// back, 5 gratuity, 6 PAN, 7 expiry, 13 scheme, 16 auth code, 18 status text, 19 capture
        /// method, 27 token registration result, 28 token, 29-31 AVS post code, house number and CSC
        /// results (2 = matched).
        /// </summary>
        protected override string Answer(string request)
        {
            var f = request.TrimEnd('\r', '\n').Split(',');
            var r = new string[31];
            for (int i = 0; i < r.Length; i++) r[i] = "";
            decimal amount;
            if (f.Length < 28 || f[0] != "T" || !decimal.TryParse(f[10], NumberStyles.Number, CultureInfo.InvariantCulture, out amount))
            {
                r[0] = "-1"; r[17] = "Invalid record";
                return string.Join(",", r) + "\r\n";
            }
            bool ok = f[2] == "02" || Approval.Approves(amount);
            string pan = f[5].Length > 0 ? f[5] : "4111111111111111";
            r[0] = ok ? "0" : "7";
            r[2] = f[10]; r[3] = "0.00"; r[4] = f[24].Length > 0 ? f[24] : "0.00";
            r[5] = new string('*', Math.Max(0, pan.Length - 4)) + pan.Substring(Math.Max(0, pan.Length - 4));
            r[6] = f[7].Length == 4 ? f[7] : "1230";
            r[12] = "VISA";
            r[15] = ok ? Approval.Code(amount) : "";
            r[17] = ok ? "APPROVED" : "DECLINED";
            r[18] = "Keyed";
            r[26] = "Success";
            r[27] = f[27].Length > 0 ? f[27] : "TKN" + Interlocked.Increment(ref sequence).ToString("000000");
            r[28] = ok ? "2" : "4"; r[29] = ok ? "2" : "4"; r[30] = ok ? "2" : "4";
            return string.Join(",", r) + "\r\n";
        }
    }
}
