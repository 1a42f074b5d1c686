/*
 * Reads and updates the records that track card authorizations, tips and receipt printing for
 * register transactions, plus lookups in the order, hold, register and card-type tables. Every
 * method except GetWorkOrderPrintDetails builds a parameterized command through the caller's
 * SqlDatabaseScope and runs it there. Readers take only the first row and fall back to 0, "0" or
 * an empty string when nothing matches. The class keeps no state, so calls need no order. Records
 * are tied together by RMSTranNo with RMSTranType, or by the ID that InsertIntoAuthPrint and
 * UpdateAuthPrintTranNumber return.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Data;
using DRADETO.Welvodor.DB;

using System.Data.SqlClient;

namespace CYVANO.Heartland.DB
{
    public class doAuthPrint
    {
        public doAuthPrint()
        {
        }
        /// <summary>
        /// Reads TranNumber, TranType, CashierID and SalesRepID from hsAuth; a missing key gives
        /// null from the Hashtable indexer. Returns the new record's ID, or 0 if the batch returns
        /// no row.
        /// </summary>
        public int InsertIntoAuthPrint(SqlDatabaseScope scope, Hashtable hsAuth)
        {            
            int insertId = 0;
            // Scope_Identity reports the last identity created in this scope, so inserts from
            // other sessions do not affect the returned ID.
            System.Data.SqlClient.SqlCommand cmd = scope.Database.GetSqlStringCommand(" Insert into RRHeartland_AuthPrint (RMSTranNo , RMSTranType ,CashierID , SalesRepID ) "
            + " Values( @RMSTranNo , @RMSTranType ,@CashierID , @SalesRepID ) "
            + " Select Scope_Identity() As ID ");
            scope.Database.AddParameter(cmd, "@RMSTranNo", hsAuth["TranNumber"]);
            scope.Database.AddParameter(cmd, "@RMSTranType", hsAuth["TranType"]);
            scope.Database.AddParameter(cmd, "@CashierID", hsAuth["CashierID"]);
            scope.Database.AddParameter(cmd, "@SalesRepID", hsAuth["SalesRepID"]);
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (rd.Read())
                {
                    insertId = rd.GetInt32("ID");
                }
            }
            return insertId;

        }
        /// <summary>
        /// Looks up the type 1 auth record for orderID joined to SalesRep, so a record whose
        /// SalesRepID has no SalesRep row is not found. When several records match, only the first
        /// one read counts.
        /// </summary>
        public string SelectSalesRepID(SqlDatabaseScope scope, int orderID)
        {        
            int id = 0;
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select A.SalesRepID , S.Number From RRHeartland_AuthPrint A " +
                " Inner Join SalesRep S On A.SalesRepID = S.ID " +
                " Where A.RMSTranNo =@RMSTranNo And A.RMSTranType =1 ");
            scope.Database.AddParameter(cmd, "@RMSTranNo", orderID);
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (rd.Read())
                {
                    id = rd.GetInt32("SalesRepID");
                }
            }
            // IDs of 0 or below also map to "0". For example, SalesRepID 7 yields "7", while no
            // row or an ID of -1 yields "0".
            if (id > 0)
            {
                return Convert.ToString(id);
            }
            else
                return "0";
        }
        /// <summary>
        /// Runs the same query as SelectSalesRepID but returns SalesRep.Number, and an empty string
        /// instead of "0" when no record matches.
        /// </summary>
        public string SelectSalesRepNumber(SqlDatabaseScope scope, int orderID)
        {            
            string sRepNumber="";
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select A.SalesRepID , S.Number From RRHeartland_AuthPrint A " +
                " Inner Join SalesRep S On A.SalesRepID = S.ID " +
                " Where A.RMSTranNo =@RMSTranNo And A.RMSTranType =1 ");
            scope.Database.AddParameter(cmd, "@RMSTranNo", orderID);
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (rd.Read())
                {
                    sRepNumber = rd.GetString("Number");
                }
            }            
            return sRepNumber;
        }

        /// <summary>
        /// Clears both IsAuthorized and TipAdded on one record found by its ID.
        /// UpdateAuthorizedStatus sets the same two flags, but by transaction number and type.
        /// </summary>
        public void DeAuthorizeOrder(SqlDatabaseScope scope, int AuthID)
        {            
            System.Data.SqlClient.SqlCommand cmd = scope.Database.GetSqlStringCommand(" Update RRHeartland_AuthPrint Set IsAuthorized = 0 , TipAdded =0 Where ID = @ID");
            scope.Database.AddParameter(cmd, "@ID", AuthID);
            scope.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Moves every history row with this number to TransactionNumber -2. After that, lookups by
        /// the original number, such as SelectTipAmount and IsTipFinalizedTransaction, no longer
        /// find those rows (for any TranNo other than -2).
        /// </summary>
        public void DeAuthoriseAccHistory(SqlDatabaseScope scope, int TranNo)
        {            
            System.Data.SqlClient.SqlCommand cmd = scope.Database.GetSqlStringCommand(" Update RRHeartland_AccountHistory " +
                        " Set TransactionNumber = -2 Where TransactionNumber = @TranNo ");
            scope.Database.AddParameter(cmd, "@TranNo", TranNo);
            scope.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Returns the tip from the first account-history row with this number and RMSTranType 1,
        /// or 0 when none exists; other rows with the same number are ignored.
        /// </summary>
        public decimal SelectTipAmount(SqlDatabaseScope scope, int TranNo)
        {            
            decimal amount = 0;
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select TipAmount " +
            " from RRHeartland_AccountHistory Where TransactionNumber = @RMSTranNo " +
            " And RMSTranType = 1 " +
            " ");
            scope.Database.AddParameter(cmd, "@RMSTranNo", TranNo);
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (rd.Read())
                {
                    amount = rd.GetDecimal("TipAmount");
                }
                else
                {
                    amount = 0;
                }
            }
            return amount;
        }
        /// <summary>
        /// Removes every entry for ItemID in the order, not just one, if the item sits on several
        /// lines. The order's Total is not changed here; UpdateOrderAmount does that separately.
        /// </summary>
        public void DeleteTipItemFromOrder(SqlDatabaseScope scope, int ItemID, int OrderID)
        {            
            System.Data.SqlClient.SqlCommand selectCmd = scope.Database.GetSqlStringCommand(" Delete From [OrderEntry] Where ItemID = @ItemID And OrderID =@OrderID ");
            scope.Database.AddParameter(selectCmd, "@ItemID", ItemID);
            scope.Database.AddParameter(selectCmd, "@OrderID", OrderID);
            scope.ExecuteNonQuery(selectCmd);
        }
        /// <summary>
        /// Subtracts tipamount from the current Total and stamps LastUpdated. Each call subtracts
        /// again: a Total of 50.00 with a tip of 5.00 becomes 45.00 on the first call and 40.00 on
        /// a second.
        /// </summary>
        public void UpdateOrderAmount(SqlDatabaseScope scope, decimal tipamount, int OrderID)
        {            
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Update [Order] Set Total = Total - @TipAmount , LastUpdated = GetDate() " +            
             "  Where ID = @ID  ");
            scope.Database.AddParameter(cmd, "@TipAmount", tipamount);
            scope.Database.AddParameter(cmd, "@ID", OrderID);
            scope.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Finds the first auth record with the given number and type and returns its ID after
        /// updating it. Returns 0 when there is none, and then nothing is written.
        /// </summary>
        public int UpdateAuthPrintTranNumber(SqlDatabaseScope scope, Hashtable hsAuth)
        {            
            int authID = 0;
            SqlCommand selectCmd = scope.Database.GetSqlStringCommand(" Select * from RRHeartland_AuthPrint " +
                          " Where RMSTranNo = @RMSTranNo " +
                          " And RMSTranType = @RMSTranType " +
                          " ");
            scope.Database.AddParameter(selectCmd, "@RMSTranNo", hsAuth["TranNumber"]);
            scope.Database.AddParameter(selectCmd, "@RMSTranType", hsAuth["TranType"]);
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(selectCmd)))
            {
                if (rd.Read())
                {
                    authID = rd.GetInt32("ID");
                }
                else
                {
                    authID = 0;
                }
            }

            if (authID != 0)
            {
                // The record was found by this same TranNumber, so in effect this write changes
                // CashierID while RMSTranNo keeps its value.
                SqlCommand updateCmd = scope.Database.GetSqlStringCommand(" Update RRHeartland_AuthPrint Set RMSTranNo = @RMSTranNo , CashierID =@CashierID " +
                                            " Where ID = @ID ");
                scope.Database.AddParameter(updateCmd, "@RMSTranNo", hsAuth["TranNumber"]);
                scope.Database.AddParameter(updateCmd, "@CashierID", hsAuth["CashierID"]);
                scope.Database.AddParameter(updateCmd, "@ID", authID);
                scope.ExecuteNonQuery(updateCmd);

            }
            return authID;
        }
        /// <summary>
        /// Stores receipt text on the record whose ID is tipID, the same key that
        /// InsertIntoAuthPrint returns.
        /// </summary>
        public void UpdateReceiptText(SqlDatabaseScope scope, string receiptText, int tipID)
        {            
            System.Data.SqlClient.SqlCommand cmd = scope.Database.GetSqlStringCommand(" Update RRHeartland_AuthPrint Set ReceiptText = @ReceiptText Where ID = @ID ");
            scope.Database.AddParameter(cmd, "@ReceiptText", receiptText);
            scope.Database.AddParameter(cmd, "@ID", tipID);
            scope.ExecuteScalar(cmd);
        }
        /// <summary>
        /// Returns the highest TransactionHold ID among holds whose batch, matched by BatchNumber,
        /// belongs to the register.
        /// </summary>
        public int GetTransactionHoldID(SqlDatabaseScope scope, int RegisterID)
        {            
            int holdID = 0;
            // Max over no rows is NULL, which IsNull turns into 0. The aggregate always yields one
            // row, so a result of 0 means no hold was found for the register.
            System.Data.SqlClient.SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select IsNull(Max(TransactionHold.ID),0) As HoldID From TransactionHold " +
                                                    " Left Join Batch On Batch.BatchNumber = TransactionHold.BatchNumber " +
                                                    " Where Batch.RegisterID = @RegisterID");
            scope.Database.AddParameter(cmd, "@RegisterID", RegisterID);
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (rd.Read())
                {
                    holdID = rd.GetInt32("HoldID");
                }
            }
            return holdID;
        }
        /// <summary>
        /// Same as GetTransactionHoldID, except that holds are matched to batches through Batch.ID
        /// = TransactionHold.BatchId instead of BatchNumber.
        /// </summary>
        public int GetTransactionHoldIDPOS2009(SqlDatabaseScope scope, int RegisterID)
        {            
            int holdID = 0;
            System.Data.SqlClient.SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select IsNull(Max(TransactionHold.ID),0) As HoldID From TransactionHold " +
                                                    " Left Join Batch On Batch.ID = TransactionHold.BatchId " +
                                                    " Where Batch.RegisterID = @RegisterID");
            scope.Database.AddParameter(cmd, "@RegisterID", RegisterID);
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (rd.Read())
                {
                    holdID = rd.GetInt32("HoldID");
                }
            }
            return holdID;
        }
        /// <summary>
        /// Marks every record with this number and type as authorized and stores tipAdded.
        /// DeAuthorizeOrder later clears both flags by record ID.
        /// </summary>
        public void UpdateAuthorizedStatus(SqlDatabaseScope scope, int tranNo, short tranType, short tipAdded)
        {            
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Update RRHeartland_AuthPrint " +
                          " Set IsAuthorized  = 1 , " +
                          " TipAdded = @TipAdded , " +
                          "  LastUpdated = GetDate() " +
                          " Where RMSTranNo = @RMSTranNo And RMSTranType =@RMSTranType ");
            scope.Database.AddParameter(cmd, "@RMSTranNo", tranNo);
            scope.Database.AddParameter(cmd, "@RMSTranType", tranType);
            scope.Database.AddParameter(cmd, "@TipAdded", tipAdded);
            scope.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Setting IsFinalized to 1 takes the record out of the open-tip check in GetNonSettledTip.
        /// </summary>
        public void UpdateFinalizedStatus(SqlDatabaseScope scope, int tranNo, short tranType)
        {            
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Update RRHeartland_AuthPrint Set IsFinalized = 1 , " +
                           " LastUpdated = GetDate() " +
                           " Where RMSTranNo = @RMSTranNo And RMSTranType = @RMSTranType");
            scope.Database.AddParameter(cmd, "@RMSTranNo", tranNo);
            scope.Database.AddParameter(cmd, "@RMSTranType", tranType);
            scope.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Returns TipAdded of the first matching record as text, or "0" when no record exists for
        /// this number and type.
        /// </summary>
        public string GetIsTipAdded(SqlDatabaseScope scope, int TranNo, short tranType)
        {            
            string tipAdded = "0";
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select TipAdded From RRHeartland_AuthPrint Where RMSTranNo = @RMSTranNo " +
            " And RMSTranType = @RMSTranType ");
            scope.Database.AddParameter(cmd, "@RMSTranNo", TranNo);
            scope.Database.AddParameter(cmd, "@RMSTranType", tranType);
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (rd.Read())
                {
                    tipAdded = rd.GetString("TipAdded");
                }
            }
            return tipAdded;
        }
        /// <summary>
        /// Returns true as soon as one record is neither finalized nor closed and has a nonzero
        /// RMSTranNo. Only the first row is read, so the number of such records is not known.
        /// </summary>
        public bool GetNonSettledTip(SqlDatabaseScope scope)
        {            
            bool tipAvailable = false;
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select * from RRHeartland_AuthPrint Where IsFinalized = 0 And IsClosed = 0 And RMSTranNo <> 0");
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (rd.Read())
                {
                    tipAvailable = true;
                }
            }
            return tipAvailable;
        }
        /// <summary>
        /// Returns true when at least one account-history row has this number and transaction type
        /// 35. Rows renumbered by DeAuthoriseAccHistory no longer match.
        /// </summary>
        public bool IsTipFinalizedTransaction(SqlDatabaseScope scope, int tranNumber)
        {            
            bool tipFinalized = false;
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select * from RRHeartland_AccountHistory Where TransactionNumber = @TransactionNumber " +
            " And TransactionType = 35 ");
            scope.Database.AddParameter(cmd, "@TransactionNumber", tranNumber);
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (rd.Read())
                {
                    tipFinalized = true;
                }
            }
            return tipFinalized;
        }
        /// <summary>
        /// Returns the register's Description, or an empty string for an unknown ID.
        /// </summary>
        public string GetRegisterName(SqlDatabaseScope scope, int RegID)
        {            
            string registerName = "";
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" select Description from Register Where ID = @ID ");
            scope.Database.AddParameter(cmd, "@ID", RegID);
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (rd.Read())
                {
                    registerName = rd.GetString("Description");
                }
            }
            return registerName;
        }
        public string GetRecieptNumber(SqlDatabaseScope scope, int TranNo, int RMSTransType)
        {            
            SqlCommand cmd = new SqlCommand();
            string receiptNumber = "";
            // Hold transactions take their receipt number from TransactionHold and every other
            // type from Order. TranNo is matched against the row ID of whichever table is chosen.
            if (RMSTransType == (int)AccountTransactionType.POSHoldTransaction)
            {
                cmd = scope.Database.GetSqlStringCommand("SELECT ReceiptNumber FROM [TransactionHold] WHERE (ID = @RMSTranNo) ");
            }
            else
            {
                cmd = scope.Database.GetSqlStringCommand("SELECT ReceiptNumber FROM [Order] WHERE (ID = @RMSTranNo) ");
            }
            scope.Database.AddParameter(cmd, "@RMSTranNo", TranNo);
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (rd.Read())
                {
                    receiptNumber = rd.GetString("ReceiptNumber");
                }
            }
            return receiptNumber;
        }
        /// <summary>
        /// Builds the print data for one work order or hold. It opens its own SqlConnection from
        /// the scope's connection string instead of going through the scope's command path, and
        /// closes it once the table is filled.
        /// </summary>
        public DataTable GetWorkOrderPrintDetails(SqlDatabaseScope scope, int Id, bool IsTipWithWorkOrder)
        {            
            DataTable dt = new DataTable();
            SqlCommand selectCmd;
            SqlConnection sqlConnection1 = new SqlConnection(scope.Database.ConnectionString);
            sqlConnection1.Open();

            // True reads the order and its entries with tender details; false reads the hold's
            // entries. Both alias columns to shared names such as Time, Register, Tax, TaxDesc,
            // TenderType, TenderAmount, CashierID and SavedAmount, so the table keeps much the
            // same shape. Only the order branch has SalesRepID and ID, and only the hold branch
            // has DepositPrevious.
            if (IsTipWithWorkOrder)
            {
                // TenderType and TenderAmount come from the order's latest OrderHistory (highest
                // ID), defaulting to '' and 0. The RIGHT OUTER JOIN keeps order entries that have
                // no tender history; for those, CashierID and Register fall back to 0. TaxDesc is
                // the largest Tax.Description among the order's entries.
                selectCmd = new SqlCommand("SELECT DISTINCT [Order].DepositOverride, [Order].Deposit, SUM([Order].Tax) AS Tax, SUM([Order].Total) AS Total, " +
               " [Order].LastUpdated AS Time, [Order].ExpirationOrDueDate, [Order].SalesRepID, [Order].ReceiptNumber, [Order].ID, SUM(OrderEntry.Price) " +
               " AS Price, SUM(OrderEntry.FullPrice) - SUM([Order].Total) AS SavedAmount, OrderEntry.QuantityOnOrder, Item.ItemLookupCode, Item.Description, " +
               " isnull(OrderHistory.CashierID,0) as CashierID , " +
                " isnull((select [Description] from " +
                " TenderEntry where OrderHistoryID=(select max(ID) from OrderHistory where OrderID = @Id )),'') as TenderType " +
               " ,isnull((select Amount from " +
               " TenderEntry where OrderHistoryID =(select max(ID) from OrderHistory where OrderID = @Id )),0) as TenderAmount , " +
               " isnull(Register.Number,0) AS Register,  " +
               " 0 as QuantityReserved , " +
               " ISNULL((SELECT MAX(Tax.Description) FROM OrderEntry INNER JOIN Tax ON OrderEntry.TaxID = Tax.ID where OrderID=@Id),'') AS TaxDesc, OrderEntry.FullPrice " +

               " FROM TenderEntry " +
               " INNER JOIN OrderHistory ON TenderEntry.OrderHistoryID = OrderHistory.ID INNER JOIN " +
               " Batch ON OrderHistory.BatchID = Batch.ID " +
              " INNER JOIN Register ON Batch.RegisterID = Register.ID RIGHT OUTER JOIN " +
               " Item INNER JOIN OrderEntry ON Item.ID = OrderEntry.ItemID INNER JOIN " +
               " [Order] ON OrderEntry.OrderID = [Order].ID ON OrderHistory.OrderID = OrderEntry.OrderID WHERE ([Order].ID = @Id) GROUP BY [Order].Time, [Order].DepositOverride, [Order].Deposit, " +
               " [Order].ID, [Order].ReceiptNumber, [Order].SalesRepID, [Order].ExpirationOrDueDate, " +
                " [Order].LastUpdated, [Order].Tax, OrderEntry.QuantityOnOrder, Item.ItemLookupCode, Item.Description, OrderHistory.CashierID, Batch.RegisterID," +
               " Register.Number, OrderEntry.FullPrice", sqlConnection1);
                selectCmd.Parameters.AddWithValue("@Id", Id);
                selectCmd.ExecuteNonQuery();
            }
            else
            {
                // Price multiplies the grouped entry price by QuantityPurchased. Total is summed
                // over every entry of the hold and repeats on each row: for entries of 2 at 3.00
                // and 1 at 4.00, Total is 10.00. Deposit, Tax, TenderAmount and CashierID are
                // fixed at 0, and TaxDesc and TenderType at ''.
                selectCmd = new SqlCommand("SELECT "
                + " TransactionHoldEntry.QuantityOnOrder, TransactionHoldEntry.QuantityReserved, "
                + " (SUM(TransactionHoldEntry.Price)*(TransactionHoldEntry.QuantityPurchased)) AS Price, "
                + " SUM(TransactionHoldEntry.FullPrice) AS FullPrice, "
                + " TransactionHold.ReceiptNumber, "
                + " 0 AS Deposit, TransactionHold.DepositOverride, "
                + " TransactionHold.DepositPrevious, "
                + " TransactionHold.TransactionTime AS Time, 0 AS Tax, '' AS TaxDesc, "
                + " '' AS TenderType, 0 AS TenderAmount, "
                + " SUM(TransactionHoldEntry.FullPrice) - SUM(TransactionHoldEntry.Price) AS SavedAmount, "
                + " TransactionHold.ExpirationOrDueDate, Register.Number as Register, 0 as CashierID ,"
                + " Item.ItemLookupCode, Item.Description ,"
                + "(select SUM(Price*QuantityPurchased) from TransactionHoldEntry where "
                + "(TransactionHoldEntry.TransactionHoldID = @Id) ) AS Total"
                + " FROM  "
                + "TransactionHold INNER JOIN  TransactionHoldEntry ON TransactionHold.ID = TransactionHoldEntry.TransactionHoldID "
                + "INNER JOIN Batch ON TransactionHold.BatchID = Batch.ID "
                + "INNER JOIN Register ON Batch.RegisterID = Register.ID "
                + "INNER JOIN Item ON TransactionHoldEntry.ItemID = Item.ID "
                + "WHERE (TransactionHold.ID = @Id)  "
                + "GROUP BY TransactionHoldEntry.QuantityOnOrder, "
                + "TransactionHoldEntry.QuantityReserved,"
                + "TransactionHold.ExpirationOrDueDate, "
                + "TransactionHold.TransactionTime, "
                + "TransactionHold.DepositOverride, "
                + "TransactionHold.DepositPrevious, "
                + "TransactionHold.ReceiptNumber, "
                + "Register.Number,"
                + "Item.ItemLookupCode, Item.Description,TransactionHoldEntry.QuantityPurchased", sqlConnection1);
                selectCmd.Parameters.AddWithValue("@Id", Id);

                selectCmd.ExecuteNonQuery();
            }

            // The adapter executes selectCmd to fill dt. Because the connection is already open,
            // Fill leaves it open, and the Close below releases it.
            SqlDataAdapter da = new SqlDataAdapter(selectCmd);
            da.Fill(dt);
            sqlConnection1.Close();

            return dt;

        }
        /// <summary>
        /// Both RMSTranNo and the record ID must match; the method returns 0 when they don't belong
        /// together.
        /// </summary>
        public int GetTransTypeId(SqlDatabaseScope scope, int Id, int SeqNo)
        {            
            int transTypeId = 0;
            SqlCommand cmd = scope.Database.GetSqlStringCommand("SELECT RMSTranType FROM RRHeartland_AuthPrint WHERE RMSTranNo = @RMSTranNo " +
                " AND ID = @ID");
            scope.Database.AddParameter(cmd, "@RMSTranNo", Id);
            scope.Database.AddParameter(cmd, "@ID", SeqNo);
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (rd.Read())
                {
                    transTypeId = rd.GetInt32("RMSTranType");
                }
            }
            return transTypeId;
        }
        /// <summary>
        /// Changes the type on every record with this number, whatever type each record had before.
        /// </summary>
        public void UpdateAuthorizedTransType(SqlDatabaseScope scope, int tranNo, short tranType)
        {            
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Update RRHeartland_AuthPrint " +
                          " Set  RMSTranType =@RMSTranType , " +
                          "  LastUpdated = GetDate() " +
                          " Where RMSTranNo = @RMSTranNo ");
            scope.Database.AddParameter(cmd, "@RMSTranNo", tranNo);
            scope.Database.AddParameter(cmd, "@RMSTranType", tranType);

            scope.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Renumbers every record from PosOldId to PosNewId. Records that already hold PosNewId are
        /// left as they are, so both sets then share the number.
        /// </summary>
        public void UpdateNewPOSID(SqlDatabaseScope scope, int PosOldId, int PosNewId)
        {            
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Update RRHeartland_AuthPrint " +
                          " Set  RMSTranNo =@RMSTranNo , " +
                          "  LastUpdated = GetDate() " +
                          " Where RMSTranNo = @RMSTranOld ");
            scope.Database.AddParameter(cmd, "@RMSTranNo", PosNewId);
            scope.Database.AddParameter(cmd, "@RMSTranOld", PosOldId);
            scope.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Counts card-type rows for the tender that have CardType 1 and returns the count as text,
        /// such as "2". COUNT always yields one row, so the "0" default is only a fallback.
        /// </summary>
        public string GetCountOfTenderAndCardType(SqlDatabaseScope scope, int tenderId)
        {            
            string tenderCount = "0";
            SqlCommand selectCmd = scope.Database.GetSqlStringCommand("SELECT COUNT(*) as value FROM RRHeartland_CardType WHERE TenderID=@tId AND CardType=1");
            scope.Database.AddParameter(selectCmd, "tId", tenderId);
            using (SmartDataReader rd = new SmartDataReader(scope.ExecuteReader(selectCmd)))
            {
                if (rd.Read())
                {
                    tenderCount = rd.GetInt32("value").ToString();
                }
            }
            return tenderCount;
        }
    }
}
