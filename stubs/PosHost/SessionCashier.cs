// Stand-in for the retail POS host's cashier object (ProgID PrileRex.Cashier): the logged-on
// cashier's row of the host database's Cashier table.
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.Cashier")]
    public class SessionCashier
    {
        public int ID { get; set; }

        public string Number { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The first word of Name: the host database keeps one name for a cashier.
        /// </summary>
        public string FirstName
        {
            get { return (Name ?? "").Split(' ')[0]; }
        }

        public string EmailAddress { get; set; }

        /// <summary>
        /// Null when the host database has no cashier with that ID.
        /// </summary>
        public static SessionCashier Read(SqlConnection conn, int id)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT ID, Number, Name, EmailAddress FROM Cashier WHERE ID = @ID", conn))
            {
                cmd.Parameters.AddWithValue("@ID", id);
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (!dr.Read()) return null;
                    return new SessionCashier
                    {
                        ID = dr.GetInt32(0),
                        Number = dr.GetString(1),
                        Name = dr.IsDBNull(2) ? null : dr.GetString(2),
                        EmailAddress = dr.IsDBNull(3) ? null : dr.GetString(3),
                    };
                }
            }
        }
    }
}
