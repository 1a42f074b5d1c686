/*
 * Reads and writes rows of the host's CustomButtons table through a SqlDatabaseScope, mapping each
 * row to a dorCustomButton. Get loads every row in Number order. Update picks one SQL statement
 * from the record's RecState, and after an insert it writes the identity value the database
 * assigned back into the record's ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	/// <summary>
	/// Access to the POS host's CustomButtons table.
	/// </summary>
	public class doCustomButton : doBase
	{
		public const string TABLE_NAME = "CustomButtons";

		/// <summary>
		/// Every button of the host, ordered by number.
		/// </summary>
		public dorCustomButton[] Get(SqlDatabaseScope scope) {
			SqlCommand cmd = scope.Database.GetSqlStringCommand("SELECT ID, Number, Style, Command, Caption, Picture FROM CustomButtons ORDER BY Number");
			List<dorCustomButton> list = new List<dorCustomButton>();
			// The reader is disposed before the array is returned, so callers hold plain records
			// and no open reader.
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd), TABLE_NAME)) {
				while (dr.Read()) {
					dorCustomButton dor = new dorCustomButton();
					dor.ID = dr.GetInt32("ID");
					dor.Number = dr.GetInt32("Number");
					dor.Style = dr.GetInt32("Style");
					dor.Command = dr.GetString("Command");
					dor.Caption = dr.GetString("Caption");
					dor.Picture = dr.GetBytes("Picture");
					list.Add(dor);
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Inserts, modifies or deletes the button as its RecState says; an unchanged one is left.
		/// </summary>
		public void Update(SqlDatabaseScope scope, dorCustomButton dor) {
			if (dor == null)
				throw new ArgumentNullException("record");

			string sql;
			switch (dor.RecState) {
				// Detached and Added are both treated as new. The trailing SELECT returns the ID
				// made by this INSERT, because SCOPE_IDENTITY only sees identities created in the
				// same scope.
				case DataRecState.Detached:
				case DataRecState.Added:
					sql = "INSERT INTO CustomButtons (Number, Style, Command, Caption, Picture) VALUES (@Number, @Style, @Command, @Caption, @Picture);"
						+ " SELECT ID FROM CustomButtons WHERE (ID = SCOPE_IDENTITY())";
					break;
				case DataRecState.Modified:
					sql = "UPDATE CustomButtons SET Number = @Number, Style = @Style, Command = @Command, Caption = @Caption, Picture = @Picture"
						+ " WHERE (ID = @ID)";
					break;
				case DataRecState.Deleted:
					sql = "DELETE FROM CustomButtons WHERE (ID = @ID)";
					break;
				// Any other state runs no SQL at all.
				default:
					return;
			}
			SqlCommand cmd = scope.Database.GetSqlStringCommand(sql);
			// All six parameters are added whatever the statement; DELETE, for example, names only
			// @ID. A null Command, Caption or Picture is sent as DBNull, so the column is stored
			// as NULL.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@ID", SqlDbType.Int) { Value = dor.ID },
				new SqlParameter("@Number", SqlDbType.Int) { Value = dor.Number },
				new SqlParameter("@Style", SqlDbType.Int) { Value = dor.Style },
				new SqlParameter("@Command", SqlDbType.NVarChar, 255) { Value = (object)dor.Command ?? DBNull.Value },
				new SqlParameter("@Caption", SqlDbType.NVarChar, 50) { Value = (object)dor.Caption ?? DBNull.Value },
				new SqlParameter("@Picture", SqlDbType.Image) { Value = (object)dor.Picture ?? DBNull.Value },
			});
			// Only the insert returns a row to read, and if none comes back ID keeps its previous
			// value. UPDATE and DELETE run without a result set.
			if (dor.RecState == DataRecState.Added || dor.RecState == DataRecState.Detached) {
				using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd), TABLE_NAME)) {
					if (dr.Read())
						dor.ID = dr.GetInt32("ID");
				}
			}
			else
				scope.ExecuteNonQuery(cmd);
		}
	}
}
