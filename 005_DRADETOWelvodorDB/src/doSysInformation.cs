/*
 * Returns the date and time from SQL Server's GETDATE(), so the value follows the database
 * server's clock.
 */
using System;
using System.Data.SqlClient;

using CYVANO;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.DB
{
	public class doSysInformation : doBase
	{
		
		public static DateTime GetCurrentDate(SqlDatabaseScope scope)
		{
			SqlCommand cmd = scope.Database.GetSqlStringCommand("SELECT GETDATE()");

			return (Convert.ToDateTime(scope.ExecuteScalar(cmd)));
		}
	}
}
