// Stand-in for the retail POS host's transaction object (ProgID PrileRex.Transaction): the sale on
// the till, described on PosHost's command line (--sale, see Parse), with the members 001 AlbeRel
// TransactionClass reads and writes on the receipt path.
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.Transaction")]
    public class SessionTransaction
    {
        private readonly string _connection;

        public SessionTransaction()
        {
            Entries = new SessionTransactionEntries();
            Tenders = new SessionTenders();
        }

        public SessionTransaction(string connection)
            : this()
        {
            _connection = connection;
        }

        /// <summary>
        /// The host's transaction type number (1 = sale).
        /// </summary>
        public int TransactionType { get; set; }

        public int TransactionNumber { get; set; }

        public string Comment { get; set; }

        public string ReferenceNumber { get; set; }

        public decimal SalesTax { get; set; }

        public decimal SubTotal
        {
            get { return Entries.Sum(e => e.ExtendedPrice); }
        }

        public decimal Total
        {
            get { return SubTotal + SalesTax; }
        }

        public SessionCustomer Customer { get; set; }

        public SessionTransactionEntries Entries { get; private set; }

        public SessionTenders Tenders { get; private set; }

        /// <summary>
        /// Puts the customer with that ID from the host database on the sale; false (customer
        /// unchanged) when there is none.
        /// </summary>
        public bool SetCustomer(int customerID)
        {
            using (SqlConnection conn = new SqlConnection(_connection))
            {
                conn.Open();
                SessionCustomer customer = SessionCustomer.Read(conn, customerID);
                if (customer == null) return false;
                Customer = customer;
                return true;
            }
        }

        /// <summary>
        /// The sale given as "name=value;..." pairs: type=N (host transaction type, default 1),
        /// number=N, customer=ID (from the host database), entry=DESCRIPTION:QUANTITY:PRICE,
        /// tip=AMOUNT (a "Tip" entry), tax=AMOUNT, tender=DESCRIPTION:AMOUNT (cash given over the
        /// amount due comes back as change). Amounts use a decimal point.
        /// </summary>
        public static SessionTransaction Parse(string sale, string connection)
        {
            SessionTransaction transaction = new SessionTransaction(connection) { TransactionType = 1 };
            foreach (string pair in sale.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] nv = pair.Split(new char[] { '=' }, 2);
                string[] p = (nv.Length > 1) ? nv[1].Split(':') : new string[] { "" };
                switch (nv[0].Trim())
                {
                    case "type": transaction.TransactionType = int.Parse(p[0]); break;
                    case "number": transaction.TransactionNumber = int.Parse(p[0]); break;
                    case "customer":
                        if (!transaction.SetCustomer(int.Parse(p[0]))) throw new ArgumentException("no customer with ID " + p[0]);
                        break;
                    case "entry": transaction.Entries.Add(p[0], double.Parse(p[1], CultureInfo.InvariantCulture), Amount(p[2])); break;
                    case "tip": transaction.Entries.Add("Tip", 1, Amount(p[0])); break;
                    case "tax": transaction.SalesTax = Amount(p[0]); break;
                    case "tender": transaction.Tenders.Add(p[0], Amount(p[1])); break;
                    default: throw new ArgumentException("unknown part of the sale: " + pair);
                }
            }

            // Change: what the tenders bring in over the total goes back in the last tender.
            SessionTender last = transaction.Tenders.LastOrDefault();
            decimal change = transaction.Tenders.Sum(t => t.AmountIn) - transaction.Total;
            if (last != null && change > 0) last.AmountOut = change;
            return transaction;
        }

        static decimal Amount(string text)
        {
            return decimal.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
