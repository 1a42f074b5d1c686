using System.Data.SqlClient;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Admin
{
    /// <summary>
    /// SQL Server login administration.
    /// </summary>
    public static class DatabaseSecurity
    {
        /// <summary>
        /// Sets a new password for the login; the connected login must be allowed to alter it.
        /// </summary>
        public static void ChangePassword(SqlDatabase database, string login, string password)
        {
            SqlCommand command = database.GetSqlStringCommand("EXEC sp_password NULL, @password, @login");
            database.AddParameter(command, "@password", password);
            database.AddParameter(command, "@login", login);
            database.ExecuteNonQuery(command);
        }
    }
}
