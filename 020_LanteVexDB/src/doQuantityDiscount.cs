/*
 * Reads QuantityDiscount rows into dorQuantityDiscount records for a query supplied by the caller
 * or a default one. The static Select builds a new command on each call, keeps only rows whose
 * Type is non-zero, and maps each row inline without a separate parse method.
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
     * QuantityDiscount Table Operation Class (Auto Generated)
     * 
     ******************************************************/
    [Serializable]
    public class dorQuantityDiscount : dorBase
    {
        public byte[] TimeStamp;

        public string Description { get; set; }
        public int HQID { get; set; }
        public Boolean Inactive { get; set; }
    }

    public class doQuantityDiscount : doBase
    {
        #region CONSTANTS

        // Table Name and Table ID
        public const string TABLE_NAME = "QuantityDiscount";
        public const Int32 TABLE_ID = 951001026;

        // All Column List for SELECT
        private const string LIST_SELECT = "A.ID, A.Description, A.HQID, A.DBTimeStamp";

        #endregion CONSTANTS

        #region SELECT METHOD

        //**********************************************************************
        // Method : Select
        // Purpose: Select all records
        // Inputs : 
        //    scope, query
        // Outputs : 
        //    List of dor object.
        //**********************************************************************
        public static dolRecord<dorQuantityDiscount> Select(SqlDatabaseScope scope, rrTableQuery query, int ID, string param)
        {
            if (query == null)
            {
                // When no query is given, a default one is built on this table with "ID" and a
                // null third argument.
                query = new rrTableQuery(TABLE_NAME, "ID", null);
            }

            rrSelectQuery select = new rrSelectQuery(LIST_SELECT);
            // The filter is set on the shared select object, so it applies to both the full query
            // and the single-row query, even though Type is not among the returned columns.
            select.Filter = "A.Type <> 0";

            TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID);
            // An ID of 0 or less returns a list; a positive ID asks for that one row, which must
            // still pass the Type filter.
            if (ID <= 0)
            {
                builder.BuildSelect(select);
            }
            else
            {
                builder.BuildSingle(select, ID);
            }

            List<dorQuantityDiscount> dorList = new List<dorQuantityDiscount>();

            using (SmartDataReader dr = new SmartDataReader(scope.Database.ExecuteReader(builder.Command), TABLE_NAME))
            {
                while (dr.Read())
                {
                    //##############################
                    //##############################
                    // GET DATA
                    // ##########
                    dorQuantityDiscount dor = new dorQuantityDiscount();
                    // Only the four columns in LIST_SELECT are read into the record.
                    dor.ID = dr.GetInt32("ID");
                    dor.Description = dr.GetString("Description");
                    dor.HQID = dr.GetInt32("HQID");
                    dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");

                    dorList.Add(dor);
                }
            }

            // When no rows come back, the dolRecord wraps an empty array.
            return new dolRecord<dorQuantityDiscount>(dorList.ToArray());
        }

        #endregion SELECT METHOD

    }
}
