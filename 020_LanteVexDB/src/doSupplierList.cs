/*
 * Reads, inserts and updates SupplierList rows, each tying an item to a supplier with a reorder
 * number, pack size, minimum order, cost and tax rate. Rows are found either by their own ID or by
 * the item and supplier pair, and both lookups decode through ParseRecord. Update sends a record
 * to Insert or Modify according to its RecState. Insert and Modify share the five editable column
 * parameters from AddUpdateCmdParam and SetUpdateCmdParam, and both refresh dor.TimeStamp from the
 * row afterwards. Every SqlCommand is built on first use and cached on the instance.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Data.SqlClient;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

#endregion USING DIRECTIVES

namespace LanteVex.DB
{
    /******************************************************
     * 
     * SupplierList Table Operation Class (Auto Generated)
     * 
     ******************************************************/
    public class doSupplierList : doBase
    {
        #region CONSTANTS

        // Table Name and Table ID
        public const string TABLE_NAME = "SupplierList";
        public const Int32 TABLE_ID = 951001052;

        // All Column List for SELECT
        public const string LIST_SELECT = "A.ID, A.ItemID, A.SupplierID, A.ReorderNumber, A.MasterPackQuantity, A.MinimumOrder, A.Cost, A.TaxRate, A.DBTimeStamp";

        #endregion CONSTANTS

        #region GLOBAL VARIABLES

        /// <summary>
        /// Each command is built once per instance on first use and reused with new parameter
        /// values.
        /// </summary>
        private SqlCommand sqlCmdG1;	// Command for Get(ID)
        private SqlCommand sqlCmdG2;	// Command for Get(ItemID, SupplierID)

        private SqlCommand sqlCmdUi;	// Command for Insert
        private SqlCommand sqlCmdUm;    // Command for Modify

        #endregion GLOBAL VARIABLES

        #region OVERRIDE METHODS

        //////////////////////////////////////
        // Found control is cachable
        public override bool Cacheable { get { return true; } }

        #endregion OVERRIDE METHODS

        #region GET METHOD

        //**********************************************************************
        // Method : Get
        // Purpose: 
        // Inputs : 
        //    scope, ID
        // Outputs : 
        //    dor object or NULL.
        //**********************************************************************
        public dorSupplierList Get(SqlDatabaseScope scope, Int32 ID)
        {
            if (this.sqlCmdG1 == null)
            {
                this.sqlCmdG1 = scope.Database.GetSqlStringCommand(
                    "SELECT " + LIST_SELECT +
                    " FROM SupplierList AS A " +
                    " WHERE (A.ID = @ID) ");
                this.sqlCmdG1.Parameters.AddRange(new SqlParameter[] {
                    new SqlParameter("@ID", SqlDbType.Int),
                });
            }

            scope.Database.SetParamValue(this.sqlCmdG1, "@ID", ID);

            dorSupplierList dor = null;

            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdG1), TABLE_NAME))
            {
                // Null is returned when no row has this ID.
                if (dr.Read())
                {
                    dor = new dorSupplierList();
                    ParseRecord(dr, dor);
                }
            }

            return dor;
        }

        //**********************************************************************
        // Method : Get
        // Purpose: 
        // Inputs : 
        //    scope, itemID, supplierID
        // Outputs : 
        //    dor object or NULL.
        //**********************************************************************
        public dorSupplierList Get(SqlDatabaseScope scope, Int32 itemID, Int32 supplierID)
        {
            // Finds a row by item and supplier together; if several rows share that pair, only the
            // first one returned is used.
            if (this.sqlCmdG2 == null)
            {
                this.sqlCmdG2 = scope.Database.GetSqlStringCommand(
                    "SELECT " + LIST_SELECT +
                    " FROM SupplierList AS A " +
                    " WHERE (A.ItemID = @ItemID AND A.SupplierID = @SupplierID) ");
                this.sqlCmdG2.Parameters.AddRange(new SqlParameter[] {
                    new SqlParameter("@ItemID", SqlDbType.Int),
                    new SqlParameter("@SupplierID", SqlDbType.Int),
                });
            }

            // Both values are assigned on every call because the cached command would otherwise
            // keep the values from the previous call.
            scope.Database.SetParamValue(this.sqlCmdG2, "@ItemID", itemID);
            scope.Database.SetParamValue(this.sqlCmdG2, "@SupplierID", supplierID);

            dorSupplierList dor = null;

            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdG2), TABLE_NAME))
            {
                if (dr.Read())
                {
                    dor = new dorSupplierList();
                    ParseRecord(dr, dor);
                }
            }

            return dor;
        }

        //**********************************************************************
        // Method : ParseRecord
        // Purpose: Parse SmartDataRead to dorSupplierList object.
        // Inputs : 
        //    SmartDataReader, dorSupplierList
        // Outputs : 
        //**********************************************************************
        public static void ParseRecord(SmartDataReader dr, dorSupplierList dor)
        {
            // Public and static; it reads exactly the columns named in LIST_SELECT, so any query
            // passed to it must select them.
            dor.ID = dr.GetInt32("ID");
            dor.ItemID = dr.GetInt32("ItemID");
            dor.SupplierID = dr.GetInt32("SupplierID");
            dor.ReorderNumber = dr.GetString("ReorderNumber");
            dor.MasterPackQuantity = dr.GetInt32("MasterPackQuantity");
            // MinimumOrder and TaxRate are doubles and Cost is a decimal, matching the Float and
            // Money parameter types used when writing.
            dor.MinimumOrder = dr.GetDouble("MinimumOrder");
            dor.Cost = dr.GetDecimal("Cost");
            dor.TaxRate = dr.GetDouble("TaxRate");
            dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
        }

        #endregion GET METHOD

        #region UPDATE METHOD

        //**********************************************************************
        // Method : Update
        // Purpose: Call database Insert or Modify, base on dataset's record state.
        // Inputs : 
        //    SqlDatabaseScope scope
        //    dorSupplierList dor
        //    bool concurrency - Concurrency cotrol or not.
        // Outputs : 
        //**********************************************************************
        public void Update(SqlDatabaseScope scope, dorSupplierList dor, bool concurrency)
        {
            // A record in any state other than New or Modified falls through the switch, and
            // nothing is written.
            switch (dor.RecState)
            {
                case DataRecState.New:
                    // Insert
                    this.Insert(scope, dor);
                    break;
                case DataRecState.Modified:
                    // Modify
                    this.Modify(scope, dor, concurrency);
                    break;
            }
        }
        
        //**********************************************************************
        // Method : Insert
        // Purpose: Insert new record
        // Inputs : 
        //    SqlDatabaseScope scope
        //    dorSupplierList dor
        // Outputs : 
        //**********************************************************************
        public void Insert(SqlDatabaseScope scope, dorSupplierList dor)
        {
            if (this.sqlCmdUi == null)
            {
                this.sqlCmdUi = scope.Database.GetSqlStringCommand(
                        "INSERT INTO SupplierList ( ItemID, SupplierID, ReorderNumber, MasterPackQuantity, MinimumOrder, Cost, TaxRate ) " +
                        "VALUES (@ItemID, @SupplierID, @ReorderNumber, @MasterPackQuantity, @MinimumOrder, @Cost, @TaxRate ); " +
                        "SELECT ID, DBTimeStamp FROM SupplierList WHERE (ID = SCOPE_IDENTITY())");
                // ItemID and SupplierID are declared only on the insert command; Modify's UPDATE
                // leaves both columns unchanged.
                this.sqlCmdUi.Parameters.AddRange(new SqlParameter[] { 
                    new SqlParameter("@ItemID", SqlDbType.Int),
                    new SqlParameter("@SupplierID", SqlDbType.Int),
                    });
                AddUpdateCmdParam(this.sqlCmdUi);
            }

            // Values are set through this wrapper onto the cached command, which is executed
            // below.
            SmartCommand cmd = new SmartCommand(this.sqlCmdUi);
            cmd.SetParamValue("@ItemID", dor.ItemID);
            cmd.SetParamValue("@SupplierID", dor.SupplierID);
            SetUpdateCmdParam(cmd, dor);

            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdUi), TABLE_NAME))
            {
                // The single returned row carries the SCOPE_IDENTITY key and the new DBTimeStamp;
                // both are copied back after TestConcurrency is called on the reader.
                dr.TestConcurrency(true);
                dor.ID = dr.GetInt32("ID");
                dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
            }

            // Runs only after ID and TimeStamp are stored on dor; an exception above skips it.
            dor.AcceptChanges();
        }

        //**********************************************************************
        // Method : Modify
        // Purpose: Modify existed record
        // Inputs : 
        //    SqlDatabaseScope scope
        //    dorSupplierList dor
        //    bool concurrency - Concurrency cotrol or not.
        // Outputs : 
        //**********************************************************************
        public void Modify(SqlDatabaseScope scope, dorSupplierList dor, bool concurrency)
        {
            if (this.sqlCmdUm == null)
            {
                // When @TimeStamp is null, IsNull turns the second condition into DBTimeStamp =
                // DBTimeStamp, so any row with this ID is updated. When it holds the record's
                // timestamp, the row is updated only if its stored DBTimeStamp still equals that
                // value. The trailing SELECT runs whether or not the UPDATE matched, so it still
                // returns the row's current DBTimeStamp after a mismatch, and it returns no row if
                // the ID does not exist.
                this.sqlCmdUm = scope.Database.GetSqlStringCommand(
                    "UPDATE SupplierList SET ReorderNumber = @ReorderNumber, " +
                    "MasterPackQuantity = @MasterPackQuantity, MinimumOrder = @MinimumOrder, Cost = @Cost, TaxRate = @TaxRate " +
                    "WHERE (ID = @ID) AND (DBTimeStamp = IsNull(@TimeStamp, DBTimeStamp)); " +
                    "SELECT DBTimeStamp FROM SupplierList WHERE (ID = @ID)");
                // @ID and @TimeStamp exist only on the modify command; the shared column
                // parameters follow.
                this.sqlCmdUm.Parameters.AddRange(new SqlParameter[] { 
                    new SqlParameter("@ID", SqlDbType.Int),
			        new SqlParameter("@TimeStamp", SqlDbType.Timestamp),
                    });
                AddUpdateCmdParam(this.sqlCmdUm);
            }

            SmartCommand cmd = new SmartCommand(this.sqlCmdUm);
            cmd.SetParamValue("@ID", dor.ID);
            // With concurrency off, null is sent, which turns off the DBTimeStamp check in the
            // WHERE clause.
            cmd.SetParamNullValue("@TimeStamp", concurrency ? dor.TimeStamp : null);
            SetUpdateCmdParam(cmd, dor);

            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdUm), TABLE_NAME))
            {
                // The refreshed DBTimeStamp becomes the value compared on the next Modify that
                // uses concurrency.
                dr.TestConcurrency(true);
                dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
            }

            dor.AcceptChanges();
        }

        //**********************************************************************
        // Method : AddUpdateCmdParam
        // Purpose: Add parameter for insert / modify command
        // Inputs : 
        //    SqlCommand cmd
        // Outputs : 
        //**********************************************************************
        private static void AddUpdateCmdParam(SqlCommand cmd)
        {
            // These are the five columns written by both Insert and Modify; ReorderNumber is
            // declared as NVarChar(25).
            cmd.Parameters.AddRange(new SqlParameter[] { 
            new SqlParameter("@ReorderNumber", SqlDbType.NVarChar, 25),
            new SqlParameter("@MasterPackQuantity", SqlDbType.Int),
            new SqlParameter("@MinimumOrder", SqlDbType.Float),
            new SqlParameter("@Cost", SqlDbType.Money),
            new SqlParameter("@TaxRate", SqlDbType.Float),
            });
        }

        //**********************************************************************
        // Method : SetUpdateCmdParam
        // Purpose: Set value for insert / modify command's parameter
        // Inputs : 
        //    SmartCommand cmd
        //    dorSupplierList dor
        // Outputs : 
        //**********************************************************************
        private static void SetUpdateCmdParam(SmartCommand cmd, dorSupplierList dor)
        {
            // Sets only the five shared values; Insert and Modify assign their own key parameters
            // before calling this.
            cmd.SetParamValue("@ReorderNumber", dor.ReorderNumber);
            cmd.SetParamValue("@MasterPackQuantity", dor.MasterPackQuantity);
            cmd.SetParamValue("@MinimumOrder", dor.MinimumOrder);
            cmd.SetParamValue("@Cost", dor.Cost);
            cmd.SetParamValue("@TaxRate", dor.TaxRate);
        }

        #endregion UPDATE METHOD

    }
}
