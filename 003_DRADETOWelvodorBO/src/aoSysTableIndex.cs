using System.Collections.Generic;
using System.Data.SqlClient;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	/// <summary>
	/// Server side of TableSchemaManager.EnableIndexes: the indexes of the table named as key, each
	/// by its first key column; the primary key is left out (lists sort by their key anyway).
	/// </summary>
	public class aoSysTableIndex : aoBase, IActionGet
	{
		public aoSysTableIndex(ISessionContext ctx)
			: base(ctx)
		{
		}

		public object Get(string key, string param)
		{
			SqlDatabaseScope scope = DefaultScope;
			SqlCommand cmd = scope.Database.GetSqlStringCommand(
				"SELECT i.name, c.name FROM sys.indexes i " +
				"INNER JOIN sys.index_columns ic ON ic.object_id = i.object_id AND ic.index_id = i.index_id AND ic.key_ordinal = 1 " +
				"INNER JOIN sys.columns c ON c.object_id = ic.object_id AND c.column_id = ic.column_id " +
				"WHERE i.object_id = OBJECT_ID(@Table) AND i.is_primary_key = 0 ORDER BY i.name");
			scope.Database.AddParameter(cmd, "@Table", key);
			List<rrTableIndex> list = new List<rrTableIndex>();
			using (SqlDataReader dr = scope.ExecuteReader(cmd))
			{
				while (dr.Read())
					list.Add(new rrTableIndex(dr.GetString(0), dr.GetString(1)));
			}
			return list.ToArray();
		}
	}
}
