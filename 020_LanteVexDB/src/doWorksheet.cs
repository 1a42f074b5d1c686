/*
 * Creates Worksheet records and fills the WorksheetStore and Worksheet_ItemUpdate tables, which
 * link a worksheet to stores and items. Insert writes the header row and copies the generated ID
 * and DBTimeStamp back onto the dorWorksheet. That generated ID is the value CreateStore and
 * CreateItem take as their ID argument and write into WorksheetID. Each of the three commands is
 * built on first use and kept on the instance.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DRADETO.Welvodor.DB;

#endregion USING DIRECTIVES

namespace LanteVex.DB
{

    //##############################
    //##############################
    // DOR forWorksheet
    // ##########
    [Serializable]
    public class dorWorksheet : dorBase
    {
        public byte[] TimeStamp { get; set; }

        public Int32 Style { get; set; }
        public DateTime EffectiveDate { get; set; }
        public Int32 Status { get; set; }
        public String Notes { get; set; }
        public String Title { get; set; }
        /// <summary>
        /// Nullable; a null FromDate is passed to the command through SetParamNullValue.
        /// </summary>
        public DateTime? FromDate { get; set; }
    }

    //##############################
    //##############################
    // DOA for Worksheet
    // ##########
    [Serializable]
    public class doaWorksheet : doaBase<dorWorksheet>
    {
        /// <summary>
        /// Passes the single record to doaBase; this class adds no members of its own.
        /// </summary>
        public doaWorksheet(dorWorksheet dor)
            : base(dor)
        {
        }
    }

    /******************************************************
     * 
     * Worksheet Table Operation Class (Auto Generated)
     * 
     ******************************************************/
    public class doWorksheet : doBase
    {
        #region CONSTANTS

        // Table Name and Table ID
        public const string TABLE_NAME = "Worksheet";

        #endregion CONSTANTS

        #region GLOBAL VARIABLES

        /// <summary>
        /// Each command is created once on first use and then reused with fresh parameter values.
        /// </summary>
        private SqlCommand sqlCmdUi;    // command for insert
        private SqlCommand sqlCmdCS;    // Command for create stores
        private SqlCommand sqlCmdCI;    // Command for create items

        #endregion GLOBAL VARIABLES

        #region OVERRIDE METHODS

        //////////////////////////////////////
        // Override the Cacheable property
        public override bool Cacheable { get { return true; } }

        #endregion OVERRIDE METHODS

        #region INTERFACE METHODS

        //**********************************************************************
        // Method : Insert
        // Purpose: Create a worksheet record.
        // Inputs : 
        //    SqlDatabaseScope scope
        //    dorWorksheet dor, returnable id and timestamp
        // Outputs : 
        //**********************************************************************
        public void Insert(SqlDatabaseScope scope, dorWorksheet dor)
        {
            if (this.sqlCmdUi == null)
            {
                // The trailing SELECT uses SCOPE_IDENTITY to return the ID and DBTimeStamp of the
                // row just inserted.
                this.sqlCmdUi = scope.Database.GetSqlStringCommand(
                        "INSERT INTO Worksheet ( Style, EffectiveDate, Status, Notes, Title, FromDate ) " +
                        "VALUES (@Style, @EffectiveDate, @Status, @Notes, @Title, @FromDate ); " +
                        "SELECT ID, DBTimeStamp FROM Worksheet WHERE (ID = SCOPE_IDENTITY())");
                AddUpdateCmdParam(this.sqlCmdUi);
            }

            SmartCommand cmd = new SmartCommand(this.sqlCmdUi);
            // All six column values are set here; the insert needs no separate key parameters.
            SetUpdateCmdParam(cmd, dor);

            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdUi), TABLE_NAME))
            {
                // After TestConcurrency is called on the reader, the generated ID and DBTimeStamp
                // are copied onto dor, so dor.ID can then be passed to CreateStore and CreateItem.
                dr.TestConcurrency(true);
                dor.ID = dr.GetInt32("ID");
                dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
            }

            // Reached only when the reads above succeed.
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
            // Notes accepts up to 255 characters and Title up to 50.
            cmd.Parameters.AddRange(new SqlParameter[] { 
            new SqlParameter("@Style", SqlDbType.Int),
            new SqlParameter("@EffectiveDate", SqlDbType.DateTime),
            new SqlParameter("@Status", SqlDbType.Int),
            new SqlParameter("@Notes", SqlDbType.NVarChar, 255),
            new SqlParameter("@Title", SqlDbType.NVarChar, 50),
            new SqlParameter("@FromDate", SqlDbType.DateTime),
            });
        }

        //**********************************************************************
        // Method : SetUpdateCmdParam
        // Purpose: Set value for insert / modify command's parameter
        // Inputs : 
        //    SmartCommand cmd
        //    dorWorksheet dor
        // Outputs : 
        //**********************************************************************
        private static void SetUpdateCmdParam(SmartCommand cmd, dorWorksheet dor)
        {
            cmd.SetParamValue("@Style", dor.Style);
            cmd.SetParamValue("@EffectiveDate", dor.EffectiveDate);
            cmd.SetParamValue("@Status", dor.Status);
            // Notes and FromDate go through SetParamNullValue, the variant used here for values
            // that may be null; the other four use SetParamValue.
            cmd.SetParamNullValue("@Notes", dor.Notes);
            cmd.SetParamValue("@Title", dor.Title);
            cmd.SetParamNullValue("@FromDate", dor.FromDate);
        }

        //**********************************************************************
        // Method : CreateStore
        // Purpose: Create stores
        // Inputs : 
        //    SqlDatabaseScope scope,
        //    ID, storeID
        // Outputs : 
        //**********************************************************************
        public void CreateStore(SqlDatabaseScope scope, int ID, int storeID)
        {
            if (this.sqlCmdCS == null)
            {
                // Adds one WorksheetStore row for every Store row except storeID. If storeID
                // matches no store, every store is added. Nothing here checks for stores already
                // linked to the worksheet.
                this.sqlCmdCS = scope.Database.GetSqlStringCommand(
                    "INSERT INTO WorksheetStore (WorksheetID, StoreID) SELECT @ID, ID FROM Store WHERE ID <> @StoreID");
                this.sqlCmdCS.Parameters.AddRange(new SqlParameter[] { 
                    new SqlParameter("@ID", SqlDbType.Int),
                    new SqlParameter("@StoreID", SqlDbType.Int),
                    });
            }

            SmartCommand cmd = new SmartCommand(this.sqlCmdCS);
            cmd.SetParamValue("@ID", ID);
            cmd.SetParamValue("@StoreID", storeID);

            // Runs as a non-query; no row count is returned to the caller.
            scope.ExecuteNonQuery(this.sqlCmdCS);
        }

        //**********************************************************************
        // Method : CreateItem
        // Purpose: Create items
        // Inputs : 
        //    SqlDatabaseScope scope,
        //    ID, itemID
        // Outputs : 
        //**********************************************************************
        public void CreateItem(SqlDatabaseScope scope, int ID, int itemID)
        {
            if (this.sqlCmdCI == null)
            {
                // Adds exactly one link row per call; as with CreateStore, nothing here checks for
                // an existing worksheet and item pair.
                this.sqlCmdCI = scope.Database.GetSqlStringCommand(
                    "INSERT INTO Worksheet_ItemUpdate (WorksheetID, ItemID) VALUES (@ID, @ItemID)");
                this.sqlCmdCI.Parameters.AddRange(new SqlParameter[] { 
                    new SqlParameter("@ID", SqlDbType.Int),
                    new SqlParameter("@ItemID", SqlDbType.Int),
                    });
            }

            SmartCommand cmd = new SmartCommand(this.sqlCmdCI);
            cmd.SetParamValue("@ID", ID);
            cmd.SetParamValue("@ItemID", itemID);

            scope.ExecuteNonQuery(this.sqlCmdCI);
        }

        #endregion INTERFACE METHODS
    }
}
