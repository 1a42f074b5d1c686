using System;
using System.Data.SqlClient;

namespace MisaRen
{
    /// <summary>
    /// The product database's connection string, shared by every class of the part.
    /// </summary>
    public static class Connection
    {
        /// <summary>
        /// Set by WebRegister once the product's connection string has been opened successfully.
        /// </summary>
        public static string Con = string.Empty;

        /// <summary>
        /// True when a connection can be opened with the given string.
        /// </summary>
        public static bool ConnectionIsOk(string connectionString)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    con.Open();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
