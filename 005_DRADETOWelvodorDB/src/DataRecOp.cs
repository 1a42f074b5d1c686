/*
 * Declares the database context contract, the reader, scalar and non-query calls a SQL scope
 * offers, and enums for scope kind, record state, admin actions and transaction handling.
 */
using System;

namespace DRADETO.Welvodor.DB
{
    public interface IDatabaseContext
    {
        SqlDatabase Database { get; }
    }

    /// <summary>
    /// OneTime is another name for Private, so the two cannot be told apart at run time.
    /// </summary>
    public enum SqlDatabaseScopeType { 
        Default,
        Private,
        Shared,
        OneTime = Private
    }

    public partial interface ISqlDatabaseScope
    {
        System.Data.SqlClient.SqlDataReader ExecuteReader(System.Data.SqlClient.SqlCommand command);
        System.Data.SqlClient.SqlDataReader ExecuteReader(System.Data.CommandType commandType, string commandText);

        object ExecuteScalar(System.Data.SqlClient.SqlCommand command);
        object ExecuteScalar(System.Data.CommandType commandType, string commandText);
        
        int ExecuteNonQuery(System.Data.SqlClient.SqlCommand command);
        int ExecuteNonQuery(System.Data.CommandType commandType, string commandText);
    }

    /// <summary>
    /// Aliases share their target's value, so a switch may list only one name per value; for
    /// example, New, Create and Insert all equal Added.
    /// </summary>
    public enum DataRecState { Unchanged, Detached, Added, Modified, Deleted,
        New = Added, Create = Added, Created = Added, Insert = Added, Active = Unchanged, Unmodified = Unchanged, Modify = Modified }

    public enum DatabaseAdminActionEnum { None, Script, Install, Remove, Upgrade, Other, RunScript = Script, IsModuleConfigured = Other }

    public enum SqlDatabaseTranManager { Default, Sql, System }
}
