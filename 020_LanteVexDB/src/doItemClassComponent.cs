/*
 * Reads and inserts rows of the ItemClassComponent table, where each row links an item to an item
 * class with a quantity, a price and three short detail strings. Select returns all components of
 * one item class as base records. Get returns one row by its own ID, with ItemClassID added. Both
 * decode columns through the shared ParseRecordBase. Insert writes a full record and then reads
 * the generated ID and DBTimeStamp back into the same object. Each SqlCommand is built on the
 * first call that needs it and kept on the instance, so later calls only replace parameter values.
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
    // DOR for ItemClassComponent
    // ##########
    [Serializable]
    public class dorItemClassComponentBase : dorBase
    {
        public int xID { get; set; }
        /// <summary>
        /// Row version read from the DBTimeStamp column; Insert refreshes it from the row the
        /// database has just written.
        /// </summary>
        public byte[] TimeStamp { get; set; }

        /// <summary>
        /// Read from the table by ParseRecordBase, but Insert does not send this field: it writes
        /// the timestamp argument passed to Insert instead.
        /// </summary>
        public DateTime LastUpdated;
        public int ItemID;
        public string Detail1;
        public string Detail2;
        public string Detail3;
        /// <summary>
        /// Quantity and Price stay at 0 on a new object when the reader has no Quantity column; see
        /// the guard in ParseRecordBase.
        /// </summary>
        public double Quantity;
        public decimal Price;
    }

    //##############################
    //##############################
    // DOR for ItemClassComponent
    // ##########
    [Serializable]
    public class dorItemClassComponent : dorItemClassComponentBase
    {
        /// <summary>
        /// Filled only by Get and written by Insert; Select returns base records, which have no
        /// ItemClassID.
        /// </summary>
        public int ItemClassID { get; set; }
    }

    /******************************************************
     * 
     * ItemClassComponent Table Operation Class (Auto Generated)
     * 
     ******************************************************/
    public class doItemClassComponent : doBase
    {
        #region CONSTANTS

        // Table Name and Table ID
        public const string TABLE_NAME = "ItemClassComponent";
        public const Int32 TABLE_ID = 951001023;

        #endregion CONSTANTS

        #region GLOBAL VARIABLES

        /// <summary>
        /// Each command is created on first use and then reused; its parameter collection is built
        /// once, so later calls only assign values.
        /// </summary>
        private SqlCommand sqlCmdSel;	// Command for Select(ID)
        private SqlCommand sqlCmdGet;    // Command for Get
        private SqlCommand sqlCmdUi;    // Command for Insert

        #endregion GLOBAL VARIABLES

        #region OVERRIDE METHODS

        //////////////////////////////////////
        // Found control is cachable
        public override bool Cacheable { get { return true; } }

        #endregion OVERRIDE METHODS

        #region SELECT METHOD

        //**********************************************************************
        // Method : Select
        // Purpose: 
        // Inputs : 
        //    scope, ID
        // Outputs : 
        //    List of dor object.
        //**********************************************************************
        public dorItemClassComponentBase[] Select(SqlDatabaseScope scope, int ID)
        {
            // The command text and parameter list are built from the Database of the first scope
            // seen; later calls reuse them and only set @ID.
            if (this.sqlCmdSel == null)
            {
                // Here @ID is compared with ItemClassID, not with the row's own ID, and matching
                // rows come back ordered by their ID.
                this.sqlCmdSel = scope.Database.GetSqlStringCommand(
                    "SELECT * FROM ItemClassComponent WHERE (ItemClassID = @ID) ORDER BY ID");
                this.sqlCmdSel.Parameters.AddRange(new SqlParameter[] {
                    new SqlParameter("@ID", SqlDbType.Int),
                });
            }

            scope.Database.SetParamValue(this.sqlCmdSel, "@ID", ID);

            // When no row matches, the result is an empty array, not null.
            List<dorItemClassComponentBase> dorList = new List<dorItemClassComponentBase>();

            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdSel), TABLE_NAME))
            {
                while (dr.Read())
                {
                    // Base objects are created, so ItemClassID is not copied even though SELECT *
                    // returns it.
                    dorItemClassComponentBase dor = new dorItemClassComponentBase();
                    ParseRecordBase(dr, dor);
                    dorList.Add(dor);
                }
            }

            return dorList.ToArray();
        }

        #endregion SELECT METHOD

        #region GET METHOD

        public dorItemClassComponent Get(SqlDatabaseScope scope, int ID)
        {
            if (this.sqlCmdGet == null)
            {
                // Unlike Select, @ID here is the component's own primary key.
                this.sqlCmdGet = scope.Database.GetSqlStringCommand("SELECT * FROM ItemClassComponent WHERE (ID = @ID) ");
                this.sqlCmdGet.Parameters.AddRange(new SqlParameter[] {
                    new SqlParameter("@ID", SqlDbType.Int),
                });
            }

            scope.Database.SetParamValue(this.sqlCmdGet, "@ID", ID);

            dorItemClassComponent dor = null;

            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdGet), TABLE_NAME))
            {
                // Only the first row is read; null is returned when no row has this ID.
                if (dr.Read())
                {
                    dor = new dorItemClassComponent();
                    ParseRecordBase(dr, dor);
                    // ItemClassID is read separately because ParseRecordBase only knows the base
                    // type.
                    dor.ItemClassID = dr.GetInt32("ItemClassID");
                }
            }

            return dor;
        }

        #endregion GET METHOD

        #region RSDATAREADER METHOD

        //**********************************************************************
        // Method : ParseRecordBase
        // Purpose: Parse SmartDataRead to dorItemClassComponentBase object.
        // Inputs : 
        //    SmartDataReader, dorItemClassComponentBase
        // Outputs : 
        //**********************************************************************
        public static void ParseRecordBase(SmartDataReader dr, dorItemClassComponentBase dor)
        {
            // Shared by Select and Get; every column read here is expected in the reader except
            // Quantity and Price, which are guarded below.
            dor.ID = dr.GetInt32("ID");
            dor.ItemID = dr.GetInt32("ItemID");
            dor.Detail1 = dr.GetString("Detail1");
            dor.Detail2 = dr.GetString("Detail2");
            dor.Detail3 = dr.GetString("Detail3");
            dor.LastUpdated = dr.GetDateTime("LastUpdated");
            dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
            // When the result has no Quantity column, both Quantity and Price are skipped. Price
            // is read whenever Quantity exists, so the two columns are expected to appear
            // together.
            if (dr.TestColumn("Quantity"))
            {
                dor.Quantity = dr.GetDouble("Quantity");
                dor.Price = dr.GetDecimal("Price");
            }
        }

        #endregion RSDATAREADER METHOD

        #region INSERT METHOD

        //**********************************************************************
        // Method : Insert
        // Purpose: 
        // Inputs : 
        //    SqlDatabaseScope scope 
        //    dorItemClassComponent dor 
        //    DateTime timestamp
        // Outputs : 
        //    
        //**********************************************************************
        public void Insert(SqlDatabaseScope scope, dorItemClassComponent dor, DateTime timestamp)
        {
            if (this.sqlCmdUi == null)
            {
                // The batch inserts the row and then selects it again by SCOPE_IDENTITY, so the
                // reader below sees one row holding the generated ID and DBTimeStamp.
                this.sqlCmdUi = scope.Database.GetSqlStringCommand(
                        "INSERT INTO ItemClassComponent ( ItemClassID, ItemID, Quantity, Price, Detail1, Detail2, Detail3, LastUpdated ) " +
                        "VALUES (@ItemClassID, @ItemID, @Quantity, @Price, @Detail1, @Detail2, @Detail3, @LastUpdated ); " +
                        "SELECT ID, DBTimeStamp FROM ItemClassComponent WHERE (ID = SCOPE_IDENTITY())");
                // All eight insert parameters, including @LastUpdated, are declared by
                // AddUpdateCmdParam.
                AddUpdateCmdParam(this.sqlCmdUi);
            }

            // Values are set through this wrapper around the cached command; that same command is
            // executed below.
            SmartCommand cmd = new SmartCommand(this.sqlCmdUi);
            // LastUpdated takes the caller's timestamp, not dor.LastUpdated, and dor.LastUpdated
            // is not changed by this method.
            cmd.SetParamValue("@LastUpdated", timestamp);
            SetUpdateCmdParam(cmd, dor);

            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdUi), TABLE_NAME))
            {
                // The returned row is checked with TestConcurrency before ID and DBTimeStamp are
                // copied back onto dor.
                dr.TestConcurrency(true);
                dor.ID = dr.GetInt32("ID");
                dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
            }

            // Runs only after the new ID and timestamp are stored on dor; an exception above skips
            // it.
            dor.AcceptChanges();
        }

        #endregion INSERT METHOD

        #region MODIFY METHOD

        //**********************************************************************
        // Method : AddUpdateCmdParam
        // Purpose: Add parameter for insert / modify command
        // Inputs : 
        //    SqlCommand cmd
        // Outputs : 
        //**********************************************************************
        private static void AddUpdateCmdParam(SqlCommand cmd)
        {
            // Detail1 to Detail3 are declared as NVarChar(30), Quantity as Float and Price as
            // Money, matching the double and decimal fields of the record.
            cmd.Parameters.AddRange(new SqlParameter[] { 
            new SqlParameter("@ItemClassID", SqlDbType.Int),
            new SqlParameter("@ItemID", SqlDbType.Int),
            new SqlParameter("@Quantity", SqlDbType.Float),
            new SqlParameter("@Price", SqlDbType.Money),
            new SqlParameter("@Detail1", SqlDbType.NVarChar, 30),
            new SqlParameter("@Detail2", SqlDbType.NVarChar, 30),
            new SqlParameter("@Detail3", SqlDbType.NVarChar, 30),
            new SqlParameter("@LastUpdated", SqlDbType.DateTime),
            });
        }

        //**********************************************************************
        // Method : SetUpdateCmdParam
        // Purpose: Set value for insert / modify command's parameter
        // Inputs : 
        //    SmartCommand cmd
        //    dorItemClassComponent dor
        // Outputs : 
        //**********************************************************************
        private static void SetUpdateCmdParam(SmartCommand cmd, dorItemClassComponent dor)
        {
            // @LastUpdated is not set here; Insert assigns it before calling this method.
            cmd.SetParamValue("@ItemClassID", dor.ItemClassID);
            cmd.SetParamValue("@ItemID", dor.ItemID);
            cmd.SetParamValue("@Quantity", dor.Quantity);
            cmd.SetParamValue("@Price", dor.Price);
            cmd.SetParamValue("@Detail1", dor.Detail1);
            cmd.SetParamValue("@Detail2", dor.Detail2);
            cmd.SetParamValue("@Detail3", dor.Detail3);
        }

        #endregion MODIFY METHOD
    }
}
