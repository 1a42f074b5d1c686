// Stand-in for the retail POS host's customer object (ProgID PrileRex.Customer): the sale's
// customer, a row of the host database's Customer table, with the members 001 AlbeRel CustomerClass
// reads.
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.Customer")]
    public class SessionCustomer
    {
        public int ID { get; set; }

        public string AccountNumber { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EmailAddress { get; set; }

        public SessionAddress HomeAddress { get; set; }

        /// <summary>
        /// Null when the host database has no customer with that ID.
        /// </summary>
        public static SessionCustomer Read(SqlConnection conn, int id)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT ID, AccountNumber, FirstName, LastName, EmailAddress, Address, City, State, Zip, PhoneNumber FROM Customer WHERE ID = @ID", conn))
            {
                cmd.Parameters.AddWithValue("@ID", id);
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (!dr.Read()) return null;
                    return new SessionCustomer
                    {
                        ID = dr.GetInt32(0),
                        AccountNumber = dr.GetString(1),
                        FirstName = Text(dr, 2),
                        LastName = Text(dr, 3),
                        EmailAddress = Text(dr, 4),
                        HomeAddress = new SessionAddress { StreetAddress = Text(dr, 5), City = Text(dr, 6), State = Text(dr, 7), Zip = Text(dr, 8), PhoneNumber = Text(dr, 9) },
                    };
                }
            }
        }

        static string Text(SqlDataReader dr, int i)
        {
            return dr.IsDBNull(i) ? null : dr.GetString(i);
        }
    }
}
