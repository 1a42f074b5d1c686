// Stand-in for the retail POS host's configuration object (ProgID PrileRex.Configuration): the
// store's row of the host database's Configuration table, with the members 001 AlbeRel
// ConfigurationClass reads.
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace PosHost
{
    /// <summary>
    /// Reads the first Configuration row into a COM-visible object. No row gives an empty object,
    /// not null, and NULL text columns give null.
    /// </summary>
    [ComVisible(true)]
    [ProgId("PrileRex.Configuration")]
    public class SessionConfiguration
    {
        public int StoreID { get; set; }

        public string StoreName { get; set; }

        public string StoreCity { get; set; }

        public string StoreState { get; set; }

        public string StoreZip { get; set; }

        public string StoreCountry { get; set; }

        public string StorePhone { get; set; }

        public static SessionConfiguration Read(SqlConnection conn)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT StoreID, StoreName, StoreCity, StoreState, StoreZip, StoreCountry, StorePhone FROM Configuration", conn))
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                if (!dr.Read()) return new SessionConfiguration();
                return new SessionConfiguration
                {
                    StoreID = dr.GetInt32(0),
                    StoreName = Text(dr, 1),
                    StoreCity = Text(dr, 2),
                    StoreState = Text(dr, 3),
                    StoreZip = Text(dr, 4),
                    StoreCountry = Text(dr, 5),
                    StorePhone = Text(dr, 6),
                };
            }
        }

        static string Text(SqlDataReader dr, int i)
        {
            return dr.IsDBNull(i) ? null : dr.GetString(i);
        }
    }
}
