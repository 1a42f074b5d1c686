// Stand-in for the retail POS host's session object (ProgID PrileRex.SessionClass), the object the
// host hands to the add-in's receipt commands. It carries the members 001 AlbeRel SessionClass reads
// on the gateway path (Cashier, Register), filled from the host database.
using System;
using System.Data.SqlClient;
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
            }
        }

        public SessionCashier Cashier { get; set; }

        public SessionRegister Register { get; set; }
    }
}
