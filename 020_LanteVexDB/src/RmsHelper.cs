using System;
using System.Data;
using System.Data.SqlClient;

using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
    /// <summary>
    /// Facts about the retail host database the module runs on.
    /// </summary>
    public static class RmsHelper
    {
        private const string SqlColumn = "SELECT COUNT(*) FROM information_schema.columns WHERE (table_name = @Table) AND (column_name = @Column)";

        /// <summary>
        /// The host database's schema version: "3.0" where items carry the Active flag (customers
        /// then also have Active and AllowPurchaseOnAccount), "2.0" where they carry Inactive. A
        /// headquarters database is told by the same Item table.
        /// </summary>
        public static string DatabaseVersion(SqlDatabaseScope scope, bool hq)
        {
            SqlCommand cmd = scope.Database.GetSqlStringCommand(SqlColumn);
            cmd.Parameters.Add(new SqlParameter("@Table", SqlDbType.NVarChar, 128) { Value = "Item" });
            cmd.Parameters.Add(new SqlParameter("@Column", SqlDbType.NVarChar, 128) { Value = "Active" });
            return Convert.ToInt32(scope.ExecuteScalar(cmd)) > 0 ? "3.0" : "2.0";
        }
    }
}
