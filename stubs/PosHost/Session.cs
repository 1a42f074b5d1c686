// Stand-in for the retail POS host's session object (ProgID PrileRex.SessionClass), the object the
// host hands to the add-in's receipt commands. It carries the members 001 AlbeRel SessionClass reads
// on the gateway path (Cashier, Register, Configuration, Transaction, Variable), filled from the host
// database and the sale given on the command line (--sale, SessionTransaction.Parse).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.SessionClass")]
    public class Session
    {
        public Session()
        {
        }

        /// <summary>
        /// The session of the cashier with the given ID on the register with the given number.
        /// </summary>
        public Session(string connection, int cashierID, int registerNumber)
        {
            using (SqlConnection conn = new SqlConnection(connection))
            {
                conn.Open();
                Cashier = SessionCashier.Read(conn, cashierID);
                Register = SessionRegister.Read(conn, registerNumber);
                Configuration = SessionConfiguration.Read(conn);
            }
            Transaction = SessionTransaction.Parse(Sale ?? "", connection);
        }

        public SessionCashier Cashier { get; set; }

        public SessionRegister Register { get; set; }

        public SessionConfiguration Configuration { get; set; }

        public SessionTransaction Transaction { get; set; }

        /// <summary>
        /// The sale on the till (PosHost's --sale), read into Transaction by each new session; none
        /// gives an empty sale.
        /// </summary>
        public static string Sale;

        private readonly Dictionary<long, string> _variables = new Dictionary<long, string>();

        /// <summary>
        /// The session variables that add-ins leave for each other; an unset one reads "".
        /// </summary>
        [IndexerName("Variable")]
        public string this[long index]
        {
            get { string value; return _variables.TryGetValue(index, out value) ? value : ""; }
            set { _variables[index] = value; }
        }
    }
}
