using System;
using System.Data;
using System.Data.SqlClient;

namespace MisaRen
{
    /// <summary>
    /// Runs SQL text on a connection, a transaction or a connection string (Data Access Block style).
    /// </summary>
    public sealed class SqlHelper
    {
        private SqlHelper() { }

        /// <summary>
        /// Runs the command inside the transaction and returns the number of rows affected.
        /// </summary>
        public static int ExecuteNonQuery(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlCommand cmd = new SqlCommand(commandText, transaction.Connection, transaction))
            {
                cmd.CommandType = commandType;
                if (commandParameters != null)
                    cmd.Parameters.AddRange(commandParameters);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the command inside the transaction and returns the first column of the first row.
        /// </summary>
        public static object ExecuteScalar(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlCommand cmd = new SqlCommand(commandText, transaction.Connection, transaction))
            {
                cmd.CommandType = commandType;
                if (commandParameters != null)
                    cmd.Parameters.AddRange(commandParameters);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs the command on an open connection, outside any transaction.
        /// </summary>
        public static int ExecuteNonQuery(SqlConnection connection, CommandType commandType, string commandText)
        {
            using (SqlCommand cmd = new SqlCommand(commandText, connection))
            {
                cmd.CommandType = commandType;
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens its own connection, returns the first column of the first row (null when there is no row) and closes.
        /// </summary>
        public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(commandText, connection))
            {
                connection.Open();
                cmd.CommandType = commandType;
                return cmd.ExecuteScalar();
            }
        }
    }
}
