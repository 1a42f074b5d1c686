/*
 * Runs literal SQL through a caller-supplied SqlDatabaseScope to move register data: it reads
 * whole lookup tables into DataSets, picks customer tokens that still need syncing, and writes
 * signatures, tokens, offline transactions and account history rows from DataRows.
 * UpdateCustomerTokenLastSync expects the DataSet that SelectDataFromCustomerToken returned,
 * because it matches each row on the ID and LastUpdated values that select read.
 * SelectTransactionNumber and SelectTokenID return 0 when nothing matches. Their results have the
 * same shape as the TranNo and TokenID arguments that the two insert methods take instead of
 * reading those values from the row. Row values go through Convert, so a DBNull in an int, short,
 * decimal or date column throws InvalidCastException, while a DBNull in a string column becomes an
 * empty string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DRADETO.Welvodor.DB;

namespace CYVANO.Heartland.DB
{
	public class doRMSOnline
	{
		public doRMSOnline()
		{

		}

        /// <summary>
        /// Returns every row of RR_AppData. The DataSet created first is replaced by the one
        /// ExecuteDataSet returns, and the same pattern applies to the other select methods.
        /// </summary>
        public DataSet SelectDataFromDradeToData(SqlDatabaseScope scope)
        {
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select * From RR_AppData ");
            DataSet ds = new DataSet();
            ds = scope.Database.ExecuteDataSet(cmd);
            return ds;
        }

        /// <summary>
        /// Ordered by ID, so the rows come back in the same order on every call.
        /// </summary>
        public DataSet SelectDataFromCardType(SqlDatabaseScope scope)
        {
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select * From RRHeartland_CardType Order By ID ");
            DataSet ds = new DataSet();
            ds = scope.Database.ExecuteDataSet(cmd);        
            return ds;
        }

        public DataSet SelectDataFromRegisterSettings(SqlDatabaseScope scope)
        {
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select * From RRHeartland_RegisterSettings Order By ID ");
            DataSet ds = new DataSet();
            ds = scope.Database.ExecuteDataSet(cmd);                    
            return ds;
        }

        /// <summary>
        /// Selects tokens that have never been synced (LastSync is null), tokens with no OfflineID
        /// (OfflineID = 0), and tokens edited after their last sync. For example, LastSync 10:00
        /// with LastUpdated 10:05 is picked up, but equal times are not. A null LastUpdated makes
        /// the third test unknown in SQL, so such a row is only picked up through the first two
        /// tests.
        /// </summary>
        public DataSet SelectDataFromCustomerToken(SqlDatabaseScope scope)
        {
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select * From RRHeartland_CustomerToken Where LastSync Is Null " +
                                                                " Or OfflineID = 0 " +
                                                                " Or (LastSync < LastUpdated)" +
                                                                " Order By ID ");
            DataSet ds = new DataSet();
            ds = scope.Database.ExecuteDataSet(cmd);
            return ds;

        }

        /// <summary>
        /// Stamps LastSync on the rows the select above returned, each only while its LastUpdated
        /// is still the one read, so a token edited since that select is sent on the next sync.
        /// </summary>
        public void UpdateCustomerTokenLastSync(SqlDatabaseScope scope, DataSet ds)
        {
            // Needs at least one table in ds, and issues one update command per row. An empty
            // table leaves the database untouched.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                SqlCommand cmd = scope.Database.GetSqlStringCommand(" Update RRHeartland_CustomerToken Set LastSync = GetDate() Where ID = @ID And LastUpdated = @LastUpdated");
                scope.Database.AddParameter(cmd, "@ID", Convert.ToInt32(dr["ID"]));
                // The stored LastUpdated must still equal the value read exactly. If it does not,
                // the update matches no row and LastSync stays unchanged.
                scope.Database.AddParameter(cmd, "@LastUpdated", Convert.ToDateTime(dr["LastUpdated"]));
                scope.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Works as an upsert on CustomerID. It tries the update first and inserts only when no
        /// existing row took the new signature.
        /// </summary>
        public void InsertIntoCustomerSign(SqlDatabaseScope scope , DataRow dr)
        {
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Update RRHeartland_CustomerSign " +
                                                                "Set Signature = @Signature , LastUpdated = GetDate() Where CustomerID = @CustomerID");
            scope.Database.AddParameter(cmd, "@CustomerID", Convert.ToInt32(dr["CustomerID"]));
            // The signature is bound as an image parameter marked nullable, so binary data or
            // DBNull can be passed in without a conversion.
            cmd.Parameters.Add("@Signature", SqlDbType.Image);
            cmd.Parameters["@Signature"].IsNullable = true;
            cmd.Parameters["@Signature"].Value = dr["Signature"] ?? DBNull.Value;

            Object val = scope.ExecuteNonQuery(cmd);
            // An update count of 0 means no row exists for this CustomerID. For example, customer
            // 42 with no signature row gets a new row holding only CustomerID and Signature.
            if (Convert.ToInt32(val) <= 0)
            {                    
                SqlCommand cmd1 = scope.Database.GetSqlStringCommand(" Insert Into RRHeartland_CustomerSign(CustomerID , Signature ) " +
                                                                    "Values (@CustomerID , @Signature) ");
                scope.Database.AddParameter(cmd1, "@CustomerID", Convert.ToInt32(dr["CustomerID"]));
                cmd1.Parameters.Add("@Signature", SqlDbType.Image);
                cmd1.Parameters["@Signature"].IsNullable = true;
                cmd1.Parameters["@Signature"].Value = dr["Signature"] ?? DBNull.Value;

                scope.ExecuteNonQuery(cmd1);
                }
            }

        /// <summary>
        /// Chooses the path by the row's LastSync. A row that has been synced before is first
        /// applied as an update keyed on CustomerID, CardType and CardNumber. A row never synced is
        /// inserted straight away without trying the update.
        /// </summary>
        public void InsertIntoCustomerToken(SqlDatabaseScope scope ,DataRow dr)
        {
            if (dr["LastSync"] != DBNull.Value)
            {             
                // The update changes every row that matches the three key columns, and it sets
                // both LastUpdated and LastSync to the server's current time rather than to the
                // row's values.
                SqlCommand cmdU = scope.Database.GetSqlStringCommand(" Update RRHeartland_CustomerToken Set CashierID = @CashierID , StoreID = @StoreID , CustomerID = @CustomerID ,   CardType =@CardType,CardNumber =@CardNumber , " +
                                                                    "TokenNumber = @TokenNumber , ExpDate =@ExpDate , IsDefault =@IsDefault, " + 
                                                                    " TokenType =@TokenType , " + 
                                                                    " LastUpdated = GetDate(),LastSync = GetDate() " + 
                                                                    " Where CustomerID = @CustomerID And CardType =@CardType And CardNumber =@CardNumber ");

                scope.Database.AddParameter(cmdU, "@OfflineID", Convert.ToInt32(dr["ID"]));

                scope.Database.AddParameter(cmdU, "@CashierID", Convert.ToInt32(dr["CashierID"]));
                scope.Database.AddParameter(cmdU, "@StoreID", Convert.ToInt32(dr["StoreID"]));
                scope.Database.AddParameter(cmdU, "@CustomerID", Convert.ToInt32(dr["CustomerID"]));
                scope.Database.AddParameter(cmdU, "@CardType", Convert.ToString(dr["CardType"]));
                scope.Database.AddParameter(cmdU, "@CardNumber", Convert.ToString(dr["CardNumber"]));
                scope.Database.AddParameter(cmdU, "@TokenNumber", Convert.ToString(dr["TokenNumber"]));

                scope.Database.AddParameter(cmdU, "@ExpDate", Convert.ToDateTime(dr["ExpDate"]));
                scope.Database.AddParameter(cmdU, "@IsDefault", Convert.ToInt16(dr["IsDefault"]));
                scope.Database.AddParameter(cmdU, "@TokenType", Convert.ToInt16(dr["TokenType"]));
                scope.Database.AddParameter(cmdU, "@LastUpdated", Convert.ToDateTime(dr["LastUpdated"]));

                // Zero rows changed means no token on the server has this customer, card type and
                // card number, so the row is added with the same insert as the never-synced
                // branch.
                int i = scope.ExecuteNonQuery(cmdU);
                if (i == 0)
                {             
                    // The insert writes the row's LastUpdated into both LastSync and LastUpdated.
                    // This makes the new token look synced and unchanged to the LastSync <
                    // LastUpdated test in SelectDataFromCustomerToken. OfflineID stores the row's
                    // own ID.
                    SqlCommand cmd = scope.Database.GetSqlStringCommand(" Insert Into RRHeartland_CustomerToken (CashierID , StoreID , CustomerID , CardType , CardNumber, " +
                                                                    " TokenNumber ,ExpDate ,IsDefault , TokenType , LastSync , LastUpdated , OfflineID) " + 
                                                                    " Values  (@CashierID , @StoreID , @CustomerID , @CardType , @CardNumber, " + 
                                                                    " @TokenNumber ,@ExpDate ,@IsDefault , @TokenType , @LastUpdated , @LastUpdated , @OfflineID) " );
                    scope.Database.AddParameter(cmd, "@OfflineID", Convert.ToInt32(dr["ID"]));

                    scope.Database.AddParameter(cmd, "@CashierID", Convert.ToInt32(dr["CashierID"]));
                    scope.Database.AddParameter(cmd, "@StoreID", Convert.ToInt32(dr["StoreID"]));
                    scope.Database.AddParameter(cmd, "@CustomerID", Convert.ToInt32(dr["CustomerID"]));
                    scope.Database.AddParameter(cmd, "@CardType", Convert.ToString(dr["CardType"]));
                    scope.Database.AddParameter(cmd, "@CardNumber", Convert.ToString(dr["CardNumber"]));
                    scope.Database.AddParameter(cmd, "@TokenNumber", Convert.ToString(dr["TokenNumber"]));

                    scope.Database.AddParameter(cmd, "@ExpDate", Convert.ToDateTime(dr["ExpDate"]));
                    scope.Database.AddParameter(cmd, "@IsDefault", Convert.ToInt16(dr["IsDefault"]));
                    scope.Database.AddParameter(cmd, "@TokenType", Convert.ToInt16(dr["TokenType"]));
                    scope.Database.AddParameter(cmd, "@LastUpdated", Convert.ToDateTime(dr["LastUpdated"]));

                    scope.ExecuteNonQuery(cmd);
                }
            }
            else
            {
                // Same statement and parameters as the insert in the fallback branch above, so a
                // change to one should be made to both.
                SqlCommand cmd = scope.Database.GetSqlStringCommand(" Insert Into RRHeartland_CustomerToken (CashierID , StoreID , CustomerID , CardType , CardNumber, " +
                                                                   " TokenNumber ,ExpDate ,IsDefault , TokenType , LastSync , LastUpdated , OfflineID) " +
                                                                   " Values  (@CashierID , @StoreID , @CustomerID , @CardType , @CardNumber, " +
                                                                   " @TokenNumber ,@ExpDate ,@IsDefault , @TokenType , @LastUpdated , @LastUpdated , @OfflineID) ");

                scope.Database.AddParameter(cmd, "@OfflineID", Convert.ToInt32(dr["ID"]));
                
                scope.Database.AddParameter(cmd, "@CashierID", Convert.ToInt32(dr["CashierID"]));
                scope.Database.AddParameter(cmd, "@StoreID", Convert.ToInt32(dr["StoreID"]));
                scope.Database.AddParameter(cmd, "@CustomerID", Convert.ToInt32(dr["CustomerID"]));
                scope.Database.AddParameter(cmd, "@CardType", Convert.ToString(dr["CardType"]));
                scope.Database.AddParameter(cmd, "@CardNumber", Convert.ToString(dr["CardNumber"]));
                scope.Database.AddParameter(cmd, "@TokenNumber", Convert.ToString(dr["TokenNumber"]));

                scope.Database.AddParameter(cmd, "@ExpDate", Convert.ToDateTime(dr["ExpDate"]));
                scope.Database.AddParameter(cmd, "@IsDefault", Convert.ToInt16(dr["IsDefault"]));
                scope.Database.AddParameter(cmd, "@TokenType", Convert.ToInt16(dr["TokenType"]));
                scope.Database.AddParameter(cmd, "@LastUpdated", Convert.ToDateTime(dr["LastUpdated"]));

                scope.ExecuteNonQuery(cmd);
            }  
        }

        /// <summary>
        /// First finds the BatchNumber of the [Transaction] row with the highest TransactionNumber.
        /// It then looks only inside that batch for a row with RecallType 2 and the given RecallID.
        /// For example, if the newest transaction 5001 is in batch 17, a matching row from batch 16
        /// is ignored and the result is 0.
        /// </summary>
        public int SelectTransactionNumber(SqlDatabaseScope scope, int RecallID)
        {
            int TransactionNumber=0;
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select TransactionNumber From [Transaction] Where BatchNumber =  (Select Top 1 BatchNumber from [Transaction] Order By TransactionNumber Desc)  And RecallType =2 And RecallID = @RecallID ");
            scope.Database.AddParameter(cmd, "@RecallID", RecallID);
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                // Only the first row is read. The outer query has no ORDER BY, so if several rows
                // match, the query does not define which number is returned.
                if (dr.Read())
                {
                    TransactionNumber = dr.GetInt32("TransactionNumber");
                }
            }
            return TransactionNumber;
        }

        /// <summary>
        /// Looks up the server-side ID of the token whose OfflineID equals the given value. It
        /// returns 0 when no token carries that OfflineID, and reads only the first match if there
        /// are several.
        /// </summary>
        public int SelectTokenID(SqlDatabaseScope scope, int TokenID)
        {
            int ID = 0;
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select ID From RRHeartland_CustomerToken Where OfflineID = @OfflineID ");
            scope.Database.AddParameter(cmd, "@OfflineID", TokenID);
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (dr.Read())
                {
                    ID = dr.GetInt32("ID");
                }
            }   
            return ID;
        }

        /// <summary>
        /// Adds one offline transaction row. TransactionNumber and TokenID come from the TranNo and
        /// TokenID arguments, not from dr. Every other column is copied from dr, including
        /// Processed and LastUpdated.
        /// </summary>
        public void InsertIntoOfflineTransaction(SqlDatabaseScope scope , DataRow dr , int TranNo , int TokenID)
        {
            SqlCommand cmd = scope.Database.GetSqlStringCommand
            (
            " Insert Into RRHeartland_OfflineTransaction (TransactionNumber, Amount , TransactionRequest,RecallID ,CashierID, Processed,IsCancel,  SignatureData, RMSTranType , LastUpdated, TokenID) "
            + "Values  (@TransactionNumber, @Amount , @TransactionRequest,@RecallID ,@CashierID, @Processed,@IsCancel,  @SignatureData, @RMSTranType , @LastUpdated, @TokenID) "
            );

            scope.Database.AddParameter(cmd, "@TransactionNumber", TranNo);
            scope.Database.AddParameter(cmd, "@Amount", Convert.ToDecimal(dr["Amount"]));
            scope.Database.AddParameter(cmd, "@TransactionRequest", Convert.ToString(dr["TransactionRequest"]));

            scope.Database.AddParameter(cmd, "@RecallId", Convert.ToInt32(dr["RecallID"]));
            scope.Database.AddParameter(cmd, "@CashierID", Convert.ToInt32(dr["CashierID"]));
            scope.Database.AddParameter(cmd, "@Processed", Convert.ToInt16(dr["Processed"]));
            scope.Database.AddParameter(cmd, "@IsCancel", Convert.ToInt16(dr["IsCancel"]));
            // SignatureData is bound as a nullable image parameter, the same way as the customer
            // signature.
            cmd.Parameters.Add("@SignatureData", SqlDbType.Image);
            cmd.Parameters["@SignatureData"].IsNullable = true;
            cmd.Parameters["@SignatureData"].Value = dr["SignatureData"] ?? DBNull.Value;

            scope.Database.AddParameter(cmd, "@RMSTranType", Convert.ToInt16(dr["RMSTranType"]));
            scope.Database.AddParameter(cmd, "@LastUpdated", Convert.ToDateTime(dr["LastUpdated"]));
            scope.Database.AddParameter(cmd, "@TokenID", TokenID);
            scope.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Adds one account history row. TranNo and TokenID come from the arguments, and the
        /// remaining columns come from dr.
        /// </summary>
        public void InsertIntoAccountHistory(SqlDatabaseScope scope , DataRow dr , int TranNo , int TokenID)
        {
        SqlCommand cmd = scope.Database.GetSqlStringCommand
            (
                    " Insert Into RRHeartland_AccountHistory (CashierID , TransactionNumber , TransactionType , Amount , TokenNumber , AuthCode , AVSResult , " +
                    " CVVResult , Memo ,AcqRefData, RefNo, TranMode , EncryptedBlock , EncryptedKey , RecallID , ReceiptText , LastUpdated , " + 
                    " SignatureData, TokenID , CardNumber , TenderID ,RMSTranType , TipAmount ,CashBackAmount , InvoiceNo , DeviceType ,TipAuthTokenType,Compressed,ReceiptCompressed) " +
                    " Values (@CashierID , @TransactionNumber , @TransactionType , @Amount , @TokenNumber , @AuthCode , @AVSResult , " +
                    " @CVVResult , @Memo , @AcqRefData, @RefNo, @TranMode , @EncryptionBlock , @EncryptedKey , @RecallID , @ReceiptText , @LastUpdated , " +
                    " @SignatureData, @TokenID , @CardNumber , @TenderID , @RMSTranType , @TipAmount , @CashBackAmount , @InvoiceNo , @DeviceType ,@TipAuthTokenType,@Compressed,@ReceiptCompressed) " +
                    " Select Ident_Current('RRHeartland_AccountHistory') As ID "
            );

            scope.Database.AddParameter(cmd, "@CashierID", Convert.ToInt32(dr["CashierID"]));
            scope.Database.AddParameter(cmd, "@TransactionNumber", TranNo);           
            scope.Database.AddParameter(cmd, "@TransactionType", Convert.ToInt16(dr["TransactionType"]));
            scope.Database.AddParameter(cmd, "@Amount",Convert.ToDecimal(dr["Amount"]));
            scope.Database.AddParameter(cmd, "@TokenNumber", Convert.ToString(dr["TokenNumber"]));
            scope.Database.AddParameter(cmd, "@AuthCode", Convert.ToString(dr["AuthCode"]));
            scope.Database.AddParameter(cmd, "@AVSResult", Convert.ToString(dr["AVSResult"]));
            scope.Database.AddParameter(cmd, "@CVVResult", Convert.ToString(dr["CVVResult"]));
            scope.Database.AddParameter(cmd, "@Memo", Convert.ToString(dr["Memo"]));
            scope.Database.AddParameter(cmd, "@AcqRefData", Convert.ToString(dr["AcqRefData"]));
            scope.Database.AddParameter(cmd, "@RefNo", Convert.ToString(dr["RefNo"]));
            scope.Database.AddParameter(cmd, "@TranMode", Convert.ToInt16(dr["TranMode"]));
            // The statement text names this placeholder @EncryptionBlock, so the parameter has to
            // keep that name even though the source column and the target column are both
            // EncryptedBlock.
            scope.Database.AddParameter(cmd, "@EncryptionBlock", Convert.ToString(dr["EncryptedBlock"]));
            scope.Database.AddParameter(cmd, "@EncryptedKey", Convert.ToString(dr["EncryptedKey"]));
            scope.Database.AddParameter(cmd, "@RecallID", Convert.ToInt32(dr["RecallID"]));
            scope.Database.AddParameter(cmd, "@ReceiptText", Convert.ToString(dr["ReceiptText"]));
            scope.Database.AddParameter(cmd, "@LastUpdated", Convert.ToDateTime(dr["LastUpdated"]));
            // SignatureData and ReceiptCompressed are the two binary columns here. Both are bound
            // as nullable image parameters instead of going through AddParameter.
            cmd.Parameters.Add("@SignatureData", SqlDbType.Image);
            cmd.Parameters["@SignatureData"].IsNullable = true;
            cmd.Parameters["@SignatureData"].Value = dr["SignatureData"] ?? DBNull.Value;

            scope.Database.AddParameter(cmd, "@CardNumber", Convert.ToString(dr["CardNumber"]));
            scope.Database.AddParameter(cmd, "@TenderID", Convert.ToInt32(dr["TenderID"]));
            scope.Database.AddParameter(cmd, "@RMSTranType", Convert.ToInt16(dr["RMSTranType"]));
            scope.Database.AddParameter(cmd, "@TipAmount", Convert.ToDecimal(dr["TipAmount"]));
            scope.Database.AddParameter(cmd, "@CashBackAmount", Convert.ToDecimal(dr["CashBackAmount"]));
            scope.Database.AddParameter(cmd, "@InvoiceNo", Convert.ToInt32(dr["InvoiceNo"]));
            scope.Database.AddParameter(cmd, "@DeviceType", Convert.ToInt16(dr["DeviceType"]));
            scope.Database.AddParameter(cmd, "@TipAuthTokenType", Convert.ToInt16(dr["TipAuthTokenType"]));
            scope.Database.AddParameter(cmd, "@TokenID", TokenID);

            // Compressed is copied as a short, separately from the ReceiptCompressed bytes bound
            // just below.
            scope.Database.AddParameter(cmd, "@Compressed", Convert.ToInt16(dr["Compressed"]));
            cmd.Parameters.Add("@ReceiptCompressed", SqlDbType.Image);
            cmd.Parameters["@ReceiptCompressed"].IsNullable = true;
            cmd.Parameters["@ReceiptCompressed"].Value = dr["ReceiptCompressed"] ?? DBNull.Value;

            scope.ExecuteNonQuery(cmd);
        }
	}
}
