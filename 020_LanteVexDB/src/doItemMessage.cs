/*
 * Reads ItemMessage rows into dorItemMessage records, either as a list through a query builder or
 * as one row by ID. Select is static and builds a fresh command on each call, choosing a full or a
 * single-row query from the ID argument. Get caches its own parameterised command on the instance.
 * Both use the column list in LIST_SELECT and decode rows with ParseRecord, so the two must name
 * the same columns.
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
    /******************************************************
     * 
     * ItemMessage Table Operation Class (Auto Generated)
     * 
     ******************************************************/
    [Serializable]
    public class dorItemMessage : dorBase
    {
        public byte[] TimeStamp;

        //**********************************************************************
        // Property Name : Title
        // Purpose       : No null.
        //**********************************************************************
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                // Each assigned value passes through NotNullCode, and the backing field starts as
                // an empty string, so a new record's Title is not null before the first
                // assignment.
                _title = NotNullCode(value);
            }
        }
        private string _title = "";

        public string Message { get; set; }
        public short AgeLimit { get; set; }
        public int HQID { get; set; }
    }

    public class doItemMessage : doBase
    {
        #region CONSTANTS

        // Table Name and Table ID
        public const string TABLE_NAME = "ItemMessage";
        public const Int32 TABLE_ID = 951001024;

        // All Column List for SELECT
        private const string LIST_SELECT = "A.ID, A.Title, A.Message, A.AgeLimit, A.HQID, A.DBTimeStamp";

        #endregion CONSTANTS

        #region GLOBAL VARIABLES
        
        private SqlCommand sqlCmdGet;   // command for get(ID)
        
        #endregion GLOBAL VARIABLES

        #region SELECT METHOD

        //**********************************************************************
        // Method : Select
        // Purpose: Select all records
        // Inputs : 
        //    scope, query
        // Outputs : 
        //    List of dor object.
        //**********************************************************************
        public static dolRecord<dorItemMessage> Select(SqlDatabaseScope scope, rrTableQuery query, int ID, string param)
        {
            // When no query is given, a default one is built on this table with "ID" and "Title"
            // as its further arguments.
            if (query == null)
            {
                query = new rrTableQuery(TABLE_NAME, "ID", "Title");
            }

            rrSelectQuery select = new rrSelectQuery(LIST_SELECT);

            TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID);
            // An ID of 0 or less selects through the query; a positive ID asks the builder for
            // that single row. Both paths use the same column list.
            if (ID <= 0)
            {
                builder.BuildSelect(select);
            }
            else
            {
                builder.BuildSingle(select, ID);
            }

            List<dorItemMessage> dorList = new List<dorItemMessage>();

            // Runs the builder's command through scope.Database; an empty result still yields a
            // dolRecord wrapping an empty array.
            using (SmartDataReader dr = new SmartDataReader(scope.Database.ExecuteReader(builder.Command), TABLE_NAME))
            {
                while (dr.Read())
                {
                    dorItemMessage dor = new dorItemMessage();
                    ParseRecord(dr, dor);
                    dorList.Add(dor);
                }
            }

            return new dolRecord<dorItemMessage>(dorList.ToArray());
        }

        #endregion SELECT METHOD

        #region GET METHOD

        public dorItemMessage Get(SqlDatabaseScope scope, int ID)
        {
            if (this.sqlCmdGet == null)
            {
                // The alias A is required because every column in LIST_SELECT is prefixed with A.
                this.sqlCmdGet = scope.Database.GetSqlStringCommand(
                    "SELECT " + LIST_SELECT + " FROM ItemMessage AS A " +
                    " WHERE (A.ID = @ID)");
                this.sqlCmdGet.Parameters.AddRange(new SqlParameter[] {
                    new SqlParameter("@ID", SqlDbType.Int),
                });
            }

            scope.Database.SetParamValue(this.sqlCmdGet, "@ID", ID);

            dorItemMessage dor = null;

            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdGet), TABLE_NAME))
            {
                // Only the first row is read; null is returned when no row has this ID.
                if (dr.Read())
                {
                    dor = new dorItemMessage();
                    ParseRecord(dr, dor);
                }
            }

            return dor;
        }

        //**********************************************************************
        // Method : ParseRecord
        // Purpose: Parse SmartDataRead to dorItemMessage object.
        // Inputs : 
        //    SmartDataReader, dorItemMessage
        // Outputs : 
        //**********************************************************************
        private static void ParseRecord(SmartDataReader dr, dorItemMessage dor)
        {
            // Reads exactly the columns named in LIST_SELECT, so a column added to one must also
            // be added to the other.
            dor.ID = dr.GetInt32("ID");
            dor.Title = dr.GetString("Title");
            dor.Message = dr.GetString("Message");
            // AgeLimit is read as a 16-bit value to match the short property.
            dor.AgeLimit = dr.GetInt16("AgeLimit");
            dor.HQID = dr.GetInt32("HQID");
            dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
        }

        #endregion GET METHOD

    }
}
