/*
 * Stores transactions taken offline in RRHeartland_OfflineTransaction and tracks them through a
 * Processed column. InsertHeartland_OfflineTransaction adds a row and returns its identity, and
 * SelectOfflineTransaction returns the rows still at Processed = 0.
 * UpdateOfflineTransactionTranNumber and UpdateOfflineTransactionProcessed later stamp those rows
 * with a transaction number and a result, which takes them out of that pending set.
 * IsProcessedToday checks for any row handled on the current day, SelectStoreDetails reads the
 * store's name, address and phone from Configuration, and every statement runs through the
 * caller's SqlDatabaseScope.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DRADETO.Welvodor.DB;

#endregion

namespace CYVANO.Heartland.DB
{
    public class doOfflineTransaction
    {
        public doOfflineTransaction()
        {
        }

        /// <summary>
        /// Values are taken from hsOfftran by key, and a missing key reads as null from the
        /// Hashtable. The batch ends with Select Scope_Identity(), so the reader's one row carries
        /// the ID generated by this insert. If no row comes back, 0 is returned.
        /// </summary>
        public int InsertHeartland_OfflineTransaction(SqlDatabaseScope scope,Hashtable hsOfftran)
        {
            int ID = 0;
            const string strSQL = @" Insert Into  RRHeartland_OfflineTransaction (Amount , TransactionRequest , RecallID ,IsCancel ,SignatureData , TokenID) " +
                                  @" Values (@Amount , @TransactionRequest , @RecallID , @IsCancel ,@SignatureData , @TokenID ) " +
                                  @" Select Scope_Identity() As ID ";
            SqlCommand cmd = scope.Database.GetSqlStringCommand(strSQL);
            scope.Database.AddParameter(cmd, "@Amount", hsOfftran["Amount"]);
            scope.Database.AddParameter(cmd, "@TransactionRequest", hsOfftran["TransactionRequest"]);
            scope.Database.AddParameter(cmd, "@RecallID", hsOfftran["RecallID"]);
            scope.Database.AddParameter(cmd, "@IsCancel", hsOfftran["IsCancel"]);
            scope.Database.AddParameter(cmd, "@TokenID", hsOfftran["TokenID"]);
            // SignatureData gets an explicit Image parameter, and a null entry is sent as
            // DBNull.Value so the column is stored as NULL.
            cmd.Parameters.Add("@SignatureData", SqlDbType.Image);
            cmd.Parameters["@SignatureData"].IsNullable = true;
            cmd.Parameters["@SignatureData"].Value = hsOfftran["SignatureData"] == null ? DBNull.Value : hsOfftran["SignatureData"];
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (dr.Read())
                {
                    ID = dr.GetInt32("ID");
                }
            }
            return ID;
        }

        public void UpdateOfflineTransactionTranNumber(SqlDatabaseScope scope,
                                               List<string> TranIds,
                                               int TranNumber,short type)
        {
            List<string> idParams = new List<string>();
            for (int i = 0; i < TranIds.Count; i++)
            {
                idParams.Add("@TranId" + i);
            }
            string ids = String.Join(",", idParams.ToArray());
            string strSQL = String.Format(" Update RRHeartland_OfflineTransaction Set TransactionNumber = {0} , RMSTranType = {1} Where ID in ( {2} ) ",TranNumber,type, ids);
            SqlCommand cmd = scope.Database.GetSqlStringCommand(strSQL);
            for (int i = 0; i < TranIds.Count; i++)
            {
                scope.Database.AddParameter(cmd, idParams[i], TranIds[i]);
            }
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                dr.TestConcurrency(false);
            }
        }

        public DataSet SelectOfflineTransaction(SqlDatabaseScope scope)
        {
            // Processed = 0 marks a pending row, and UpdateOfflineTransactionProcessed maps a "0"
            // result to 2 so a handled row does not come back here.
            const string strSQL = @" Select * From RRHeartland_OfflineTransaction Where Processed =0 ";
            SqlCommand cmd = scope.Database.GetSqlStringCommand(strSQL);
            DataSet resultDataSet = new DataSet();
            resultDataSet = scope.Database.ExecuteDataSet(cmd);
            return resultDataSet;
            
        }

        public Hashtable SelectStoreDetails(SqlDatabaseScope scope)
        {
            Hashtable hsStoreDetails = new Hashtable();
            // Only the first Configuration row is read, and with no row the returned Hashtable is
            // empty. City C, state S and zip Z give StoreAddress2 "C,S,Z". Under SQL Server's
            // default null handling, one NULL part makes the whole value NULL, which
            // Convert.ToString turns into an empty string.
            const string strSQL = @"select StoreName , StoreAddress1   , StoreCity + ','  + StoreState + ',' + storeZip  As StoreAddress2 , StorePhone  From Configuration ";
            SqlCommand cmd = scope.Database.GetSqlStringCommand(strSQL);
            DataSet resultDataSet = new DataSet();
            resultDataSet = scope.Database.ExecuteDataSet(cmd);
            if (resultDataSet.Tables[0].Rows.Count > 0)
            {
                hsStoreDetails.Add("StoreName", Convert.ToString(resultDataSet.Tables[0].Rows[0]["StoreName"]));
                hsStoreDetails.Add("StoreAddress1", Convert.ToString(resultDataSet.Tables[0].Rows[0]["StoreAddress1"]));
                hsStoreDetails.Add("StoreAddress2", Convert.ToString(resultDataSet.Tables[0].Rows[0]["StoreAddress2"]));
                hsStoreDetails.Add("StorePhone", Convert.ToString(resultDataSet.Tables[0].Rows[0]["StorePhone"]));
            }
            return hsStoreDetails;
        }

        public void UpdateOfflineTransactionProcessed(SqlDatabaseScope scope, int ID,String strRes)
        {
            // A result of "0" is stored as 2 so the row leaves the pending set. Any other string
            // goes through Convert.ToInt16, so "1" stores 1, and a non-numeric string throws
            // FormatException before any SQL runs.
            if(strRes=="0")
            {
                strRes="2";
            }
            SqlCommand cmd = scope.Database.GetSqlStringCommand(@"" +
                @" Update RRHeartland_OfflineTransaction Set Processed =  " + Convert.ToInt16(strRes) + @" Where ID = " + ID + @"");
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                dr.TestConcurrency(false);
            }
        }



        public Boolean IsProcessedToday(SqlDatabaseScope scope)
        {
            Boolean bResult = false;
            // DATEDIFF(dd, ...) = 0 keeps rows whose LastUpdated is on the same calendar day as
            // DateTime.Now, and Processed <> 0 keeps only handled rows. Reading one row is enough
            // to return true.
            const string strSQL = @" SELECT LastUpdated  " +
                                  @" FROM  RRHeartland_OfflineTransaction  " +
                                  @" WHERE (DATEDIFF(dd, LastUpdated, @TDate) = 0) And Processed <> 0  " +
                                  @" ORDER BY LastUpdated DESC ";
            SqlCommand cmd = scope.Database.GetSqlStringCommand(strSQL);
            scope.Database.AddParameter(cmd, "@TDate", DateTime.Now);
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (dr.Read())
                {
                   bResult = true;
                }
            }
            return bResult;
        }




        
    }
}
