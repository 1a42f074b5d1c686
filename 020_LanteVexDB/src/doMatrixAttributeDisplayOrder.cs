/*
 * Loads and inserts the display order of matrix attributes for an item class. Select fetches every
 * row of one item class, Insert adds a row and reads back its new identity, and ParseRecord maps
 * reader columns onto the record. Both commands are built on first use and cached in instance
 * fields, so their parameters are declared once per doMatrixAttributeDisplayOrder instance and
 * only their values change between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

namespace LanteVex.DB
{
	[Serializable()]
	public class dorMatrixAttributeDisplayOrder : dorBase
	{
		public int HQID { get; set; }

		public int ItemClassID { get; set; }

		public int Dimension { get; set; }

		public string Attribute { get; set; }

		public string Code { get; set; }

		/// <summary>
		/// Null when the row has no display order; read with GetNullInt32 and written with
		/// SetParamNullValue.
		/// </summary>
		public int? DisplayOrder { get; set; }

		public bool Inactive { get; set; }
	}

	public class doMatrixAttributeDisplayOrder : doBase
	{
		public const string TABLE_NAME = "MatrixAttributeDisplayOrder";
		public const string LIST_SELECT = "A.ID, A.HQID, A.ItemClassID, A.Dimension, A.Attribute, A.Code, A.DisplayOrder, A.Inactive";

		/// <summary>
		/// Returns true for every instance, marking this data object as cacheable to doBase.
		/// </summary>
		public override bool Cacheable {
			get { return true; }
		}

		#region doMatrixAttributeDisplayOrder Members

		/// <summary>
		/// The ID argument is matched against ItemClassID, not the row ID, so the result holds
		/// every row of that item class; with no match it is an empty array.
		/// </summary>
		public dorMatrixAttributeDisplayOrder[] Select(SqlDatabaseScope scope, int ID) {
			if (sqlCmdSel == null) {
				sqlCmdSel = scope.Database.GetSqlStringCommand("SELECT " + LIST_SELECT + " "
				+ "FROM MatrixAttributeDisplayOrder AS A WHERE (A.ItemClassID = @ID)");
				sqlCmdSel.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@ID", SqlDbType.Int)
				});
			}
			scope.Database.SetParamValue(sqlCmdSel, "@ID", ID);
			List<dorMatrixAttributeDisplayOrder> list = new List<dorMatrixAttributeDisplayOrder>();
			dorMatrixAttributeDisplayOrder dor;

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdSel), TABLE_NAME)) {
				while (dr.Read()) {
					dor = new dorMatrixAttributeDisplayOrder();
					ParseRecord(dr, dor);
					list.Add(dor);
				}
			}
			return list.ToArray();
		}

		private static void ParseRecord(SmartDataReader dr, dorMatrixAttributeDisplayOrder dor) {
			dor.ID = dr.GetInt32("ID");
			dor.HQID = dr.GetInt32("HQID");
			dor.ItemClassID = dr.GetInt32("ItemClassID");
			dor.Dimension = dr.GetInt32("Dimension");
			dor.Attribute = dr.GetString("Attribute");
			dor.Code = dr.GetString("Code");
			dor.DisplayOrder = dr.GetNullInt32("DisplayOrder");
			dor.Inactive = dr.GetBoolean("Inactive");
		}

		/// <summary>
		/// Sets the parameters, runs the INSERT batch, and reads the row returned by its trailing
		/// SELECT to set dor.ID; TestConcurrency(true) runs on that reader before the ID is read,
		/// and AcceptChanges only after both.
		/// </summary>
		public void Insert(SqlDatabaseScope scope, dorMatrixAttributeDisplayOrder dor) {
			if (sqlCmdUi == null) {
				sqlCmdUi = scope.Database.GetSqlStringCommand(SqlInsert);
				AddUpdateCmdParam(sqlCmdUi);
			}
			SetUpdateCmdParam(new SmartCommand(sqlCmdUi), dor);
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdUi), TABLE_NAME)) {
				dr.TestConcurrency(true);
				dor.ID = dr.GetInt32("ID");
			}
			dor.AcceptChanges();
		}
		/// <summary>
		/// HQID is written as the literal 0, so dor.HQID has no effect on insert. SCOPE_IDENTITY
		/// yields the identity created in this batch, which the SELECT returns as the single result
		/// row.
		/// </summary>
		private const string SqlInsert = "INSERT INTO MatrixAttributeDisplayOrder ("
		+ " HQID, ItemClassID, Dimension, Attribute, Code, DisplayOrder, Inactive ) VALUES ("
		+ "0, @ItemClassID, @Dimension, @Attribute, @Code, @DisplayOrder, @Inactive ); "
		+ "SELECT ID FROM MatrixAttributeDisplayOrder WHERE (ID = SCOPE_IDENTITY())";
		/// <summary>
		/// Attribute and Code are declared as NVarChar with lengths of 30 and 5 characters.
		/// </summary>
		private static void AddUpdateCmdParam(SqlCommand cmd) {
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@ItemClassID", SqlDbType.Int),
				new SqlParameter("@Dimension", SqlDbType.Int),
				new SqlParameter("@Attribute", SqlDbType.NVarChar, 30),
				new SqlParameter("@Code", SqlDbType.NVarChar, 5),
				new SqlParameter("@DisplayOrder", SqlDbType.Int),
				new SqlParameter("@Inactive", SqlDbType.Bit)
			});
		}
		/// <summary>
		/// Fills exactly the parameters AddUpdateCmdParam declares; a new column must be added
		/// here, there and in SqlInsert together.
		/// </summary>
		private static void SetUpdateCmdParam(SmartCommand cmd, dorMatrixAttributeDisplayOrder dor) {
			cmd.SetParamValue("@ItemClassID", dor.ItemClassID);
			cmd.SetParamValue("@Dimension", dor.Dimension);
			cmd.SetParamValue("@Attribute", dor.Attribute);
			cmd.SetParamValue("@Code", dor.Code);
			cmd.SetParamNullValue("@DisplayOrder", dor.DisplayOrder);
			cmd.SetParamValue("@Inactive", dor.Inactive);
		}

		private SqlCommand sqlCmdSel, sqlCmdUi;

		#endregion
	}
}
