/*
 * Wraps a SqlDatabaseScope from SqlDatabase.CreateConnection and forwards each Execute call to it.
 * The caller gets the same calls whether it joins a shared transaction registered on the current
 * thread or uses a connection opened only for this wrapper. The scope picks the path each command
 * takes; this class only sets the zero timeout on the command overloads and decides what closing
 * means.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.DB
{
    #region SqlDatabaseConnectionクラス
    /// <summary>
    /// SqlDatabaseConnectionクラス
    /// </summary>
    public class SqlDatabaseConnection : ISqlDatabaseScope
    {
        private SqlDatabaseScope _scope;

        internal SqlDatabaseConnection(SqlDatabaseScope scope)
        {
            if (scope == null)
                throw new ArgumentNullException("scope");
            _scope = scope;
        }

        public SqlDatabaseScope Scope { get { return _scope; } }
        public SqlDatabase Database { get { return _scope.Database; } }
        public SqlDatabaseScopeType Type { get { return _scope.Type; } }

        public void Close() { Dispose(); }

        public void Dispose()
        {
            // Only a Default-type scope, which SqlDatabaseScope.Open created with its own
            // connection, is closed here; a Shared scope belongs to whoever created it, so
            // disposing this wrapper leaves its transaction and connection open.
            if (_scope.Type == SqlDatabaseScopeType.Default)
                _scope.CloseConnection();
        }

        #region ExecuteReader/ExecuteScalar/ExecuteNonQuery
        public SqlDataReader ExecuteReader(SqlCommand command)
        {
            // A CommandTimeout of 0 makes SqlClient wait without limit; the text overloads get the
            // same setting later, in SqlDatabase.
            command.CommandTimeout = 0;
            return _scope.ExecuteReader(command);
        }

        public SqlDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            return _scope.ExecuteReader(commandType, commandText);
        }


        public object ExecuteScalar(SqlCommand command)
        {
            command.CommandTimeout = 0;
            return _scope.ExecuteScalar(command);
        }

        public object ExecuteScalar(CommandType commandType, string commandText)
        {
            return _scope.ExecuteScalar(commandType, commandText);
        }


        public int ExecuteNonQuery(SqlCommand command)
        {
            command.CommandTimeout = 0;
            return _scope.ExecuteNonQuery(command);
        }

        public int ExecuteNonQuery(CommandType commandType, string commandText)
        {
            return _scope.ExecuteNonQuery(commandType, commandText);
        }
        #endregion
    }
    #endregion
}
