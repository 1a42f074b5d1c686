// Stand-in for the retail POS host's register object (ProgID PrileRex.Register): the register the
// host runs on, from the host database's Register table.
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.Register")]
    public class SessionRegister
    {
        public int ID { get; set; }

        public int Number { get; set; }

        public string Description { get; set; }

        public SessionReceiptPrinter ReceiptPrinter { get; set; }

        /// <summary>
        /// Null when the host database has no register with that number.
        /// </summary>
        public static SessionRegister Read(SqlConnection conn, int number)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT ID, Number, Description FROM Register WHERE Number = @Number", conn))
            {
                cmd.Parameters.AddWithValue("@Number", number);
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (!dr.Read()) return null;
                    return new SessionRegister
                    {
                        ID = dr.GetInt32(0),
                        Number = dr.GetInt32(1),
                        Description = dr.IsDBNull(2) ? null : dr.GetString(2),
                        ReceiptPrinter = new SessionReceiptPrinter { Name = "Register" + dr.GetInt32(1) },
                    };
                }
            }
        }
    }
}
