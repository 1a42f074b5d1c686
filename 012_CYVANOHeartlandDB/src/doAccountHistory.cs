/*
 * Reads and writes the RRHeartland_AccountHistory table and its lookup tables (Tender,
 * RRHeartland_CardType, Cashier, Register, Configuration and others) through a SqlDatabaseScope
 * that the caller supplies. Most methods build one SQL command, bind parameters, and either
 * execute it or read only the first row with SmartDataReader. When no row comes back they fall
 * back to zero, an empty string or false. A history row is inserted, then relinked to a
 * transaction number or type through comma-separated ID lists, and later marked voided or moved
 * out of the unlinked state. A separate path GZip-compresses ReceiptText into ReceiptCompressed in
 * batches of 1000 and keeps its progress in instance fields, so one instance carries that state
 * from call to call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using DRADETO.Welvodor.DB;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using CYVANO.Heartland.Common;
using System.Data;


namespace CYVANO.Heartland.DB
{
    public class doAccountHistory
	{
        /// <summary>
        /// times and count are written only by GetReceiptData. They are instance fields, so their
        /// values survive between calls on the same object and are not shared with other instances.
        /// </summary>
        int times = 0;
        int count = 0;
        public doAccountHistory()
		{
		}

        /// <summary>
        /// Zeroes TipAmount only on rows of the given transaction whose RMSTranType is 1. Rows of
        /// the same transaction with any other RMSTranType keep their tip.
        /// </summary>
        public void UpdateAuthorizeTipAmount(SqlDatabaseScope scope,int TranNo)
        {
            SqlCommand o = scope.Database.GetSqlStringCommand(" update RRHeartland_AccountHistory Set TipAmount = 0 Where TransactionNumber = @TranNo And RMSTranType =1 ");
            scope.Database.AddParameter(o, "@TranNo", TranNo);
            scope.ExecuteNonQuery(o);
        }

        /// <summary>
        /// Both the transaction number and the row ID must match, so a mismatched pair updates
        /// nothing. GetSalesOrderVoidData filters on IsVoided = 0, so rows flagged here drop out of
        /// its results.
        /// </summary>
        public void UpdateVoidedFlag(SqlDatabaseScope scope, int TranNo, int AcID)
        {
            SqlCommand o = scope.Database.GetSqlStringCommand(" update RRHeartland_AccountHistory Set IsVoided = 1 Where TransactionNumber = @TranNo And ID = @ID");
            scope.Database.AddParameter(o, "@TranNo", TranNo);
            scope.Database.AddParameter(o, "@ID", AcID);
            scope.ExecuteNonQuery(o);
        }

        /// <summary>
        /// Inserts one history row and returns its new identity ID, or 0 if the identity select
        /// returns no row. Note that the hashtable key "TranType" feeds the TransactionType column,
        /// while every other key matches its column name. A key missing from a Hashtable reads as
        /// null. After the insert, the terminal's sequence number is fetched and written back, so
        /// each insert also advances it.
        /// </summary>
        public int InsertRRHeartland_AccountHistory(SqlDatabaseScope scope, System.Collections.Hashtable hsAccHist,string TerminalNum)
        {
            int ID =0;
            SqlCommand o = scope.Database.GetSqlStringCommand(" Insert Into RRHeartland_AccountHistory  " +
            " (CashierID , TransactionNumber , TransactionType , Amount ,   TranMode ,RecallID ,LastUpdated , TenderID , RegisterID,AuthOrdId,LocationID,RequestXml,ResponseXml,MerchantIdentifierTransID,DashBoardRefund,CardNumber,TipAmount,CashBackAmount,ReceiptCompressed,Compressed,TipCashierID,TokenID,SignatureData,CardType) " +
            " Values (@CashierID , @TransactionNumber , @TransactionType , @Amount ,  @TranMode ,@RecallID , @LastUpdated , @TenderID ,@RegisterID,@AuthOrdId,@LocationID,@RequestXml,@ResponseXml,@MerchantIdentifierTransID,@DashBoardRefund,@CardNumber,@TipAmount,@CashBackAmount,@ReceiptCompressed,@Compressed,@TipCashierID,@TokenID,@SignatureData,@CardType) " +
            " Select Scope_Identity() As ID ");

            scope.Database.AddParameter(o, "@CashierID", hsAccHist["CashierID"]);
            scope.Database.AddParameter(o, "@TransactionNumber", hsAccHist["TransactionNumber"]);	
            scope.Database.AddParameter(o, "@TransactionType", hsAccHist["TranType"]);	
            scope.Database.AddParameter(o, "@Amount", hsAccHist["Amount"]);	
            scope.Database.AddParameter(o, "@TranMode", hsAccHist["TranMode"]);	
            scope.Database.AddParameter(o, "@RecallID", hsAccHist["RecallID"]);
            scope.Database.AddParameter(o, "@LastUpdated", hsAccHist["LastUpdated"]);
            scope.Database.AddParameter(o, "@TenderID", hsAccHist["TenderID"]);	
            scope.Database.AddParameter(o, "@RegisterID", hsAccHist["RegisterID"]);	
            scope.Database.AddParameter(o, "@AuthOrdId", hsAccHist["AuthOrdId"]);
            scope.Database.AddParameter(o, "@LocationID", hsAccHist["LocationID"]);
            scope.Database.AddParameter(o, "@RequestXml", hsAccHist["RequestXml"]);
            scope.Database.AddParameter(o, "@ResponseXml", hsAccHist["ResponseXml"]);
            scope.Database.AddParameter(o, "@MerchantIdentifierTransID", hsAccHist["MerchantIdentifierTransID"]);
            scope.Database.AddParameter(o, "@DashBoardRefund", hsAccHist["DashBoardRefund"]);
            scope.Database.AddParameter(o, "@CardNumber", hsAccHist["CardNumber"]);
            scope.Database.AddParameter(o, "@TipAmount", hsAccHist["TipAmount"]);
            scope.Database.AddParameter(o, "@CashBackAmount", hsAccHist["CashBackAmount"]);
            // Casting to object makes this a reference comparison. Only a value that is the same
            // instance as the interned empty literal is sent as DBNull. Any other value, including
            // a byte array, is bound as it is.
            scope.Database.AddParameter(o, "@ReceiptCompressed", hsAccHist["ReceiptCompressed"] == (object)"" ? System.DBNull.Value : hsAccHist["ReceiptCompressed"]);
            scope.Database.AddParameter(o, "@Compressed", hsAccHist["Compressed"]);
            scope.Database.AddParameter(o, "@TipCashierID", hsAccHist["TipCashierID"]);
            scope.Database.AddParameter(o, "@TokenID", hsAccHist["TokenID"]);
            scope.Database.AddParameter(o, "@SignatureData", hsAccHist["SignatureData"]);
            scope.Database.AddParameter(o, "@CardType", hsAccHist["CardType"]);

            // The ID comes from the Scope_Identity select that follows the insert in the same
            // batch.
            using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
            {
                if (oSDR.Read())
                {
                    ID = oSDR.GetInt32("ID");
                }
                oSDR.Close();
            }

            // This step runs only after the insert and the identity read have finished, so the
            // sequence number is advanced only once the row exists. Both calls take the same
            // TerminalNum and scope.
            DorNumberSequence oSeqNo = doSequenceNumber.Get(scope, TerminalNum);
            doSequenceNumber.Update(scope, oSeqNo);
            return ID;
        }
        /// <summary>
        /// Finds the ID of a POS record by receipt number, and tranType picks the table. A sales
        /// transaction reads [Transaction]; a sales order and a layaway order both read [Order]; a
        /// hold reads [TransactionHold]. The method returns 0 when no row matches.
        /// </summary>
        public int GetPOS2009ID(SqlDatabaseScope scope, string ReceiptNo, Int16 tranType)
        {
            
            int tID = 0;
            string strSql = "";
            // tranType is an Int16, and it is compared against the enum members cast to int. Only
            // these four values set strSql; any other value leaves it as the empty string it
            // started with.
            switch (tranType)
            {
                case (int)AccountTransactionType.POSSalesTransaction:
                    strSql = "Select ID From [Transaction] Where ReceiptNumber = @ReceiptNo ";
                    break;
                case (int)AccountTransactionType.POSSalesOrder:
                case (int)AccountTransactionType.POSLayAwayOrder:
                    strSql = "Select ID From [Order] Where ReceiptNumber = @ReceiptNo ";
                    break;
                case (int)AccountTransactionType.POSHoldTransaction:
                    strSql = "Select ID From [TransactionHold] Where ReceiptNumber = @ReceiptNo ";
                    break;
            }
            
            SqlCommand oCommand = scope.Database.GetSqlStringCommand(strSql);
            scope.Database.AddParameter(oCommand, "@ReceiptNo", ReceiptNo);
            using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(oCommand)))
            {
                if (oSDR.Read())
                {
                    tID = oSDR.GetInt32("ID");
                }
            }
            return tID;
        }

        /// <summary>
        /// Flattens a list of entries in which each entry may hold several comma-separated IDs.
        /// Null entries are skipped and each part is trimmed. Example: ["1, 2", null, "3"] gives
        /// ["1", "2", "3"]. Empty parts are kept, so "5,,6" gives "5", "", "6".
        /// </summary>
        private static List<string> SplitIds(List<string> AcIds)
        {
            List<string> ids = new List<string>();
            foreach (string acId in AcIds)
            {
                if (acId == null)
                    continue;
                // The comma-joined strings that SelectAccHistoryData returns are in exactly the
                // form that this split takes apart.
                foreach (string part in acId.Split(','))
                    ids.Add(part.Trim());
            }
            return ids;
        }

        private static string GetIdParameterNames(int idCount)
        {
            string[] names = new string[idCount];
            for (int i = 0; i < idCount; i++)
                names[i] = "@AcID" + i;
            return string.Join(",", names);
        }

        public void UpdateAccountHistoryTranNumber(SqlDatabaseScope scope, List<string> AcIds, int TranNumber, Int16 type)
        {
            List<string> ids = SplitIds(AcIds);
            string strACCIDS = GetIdParameterNames(ids.Count);
            // TranNumber and type are numeric, so String.Format writes them into the SQL as plain
            // digits. Only the IDs travel as parameters.
            SqlCommand o = scope.Database.GetSqlStringCommand(String.Format(" Update RRHeartland_AccountHistory Set TransactionNumber = {0}  , RMSTranType = {1} Where ID in ( {2} ) ", TranNumber, type , strACCIDS));
            for (int i = 0; i < ids.Count; i++)
                scope.Database.AddParameter(o, "@AcID" + i, ids[i]);
            scope.ExecuteNonQuery(o);
        }

        /// <summary>
        /// Sets TransactionType to 36 on every listed row. It uses the same split and placeholder
        /// scheme as UpdateAccountHistoryTranNumber.
        /// </summary>
        public void UpdateAccountHistoryAccountPayment(SqlDatabaseScope scope, List<string> AcIds)
        {
            List<string> ids = SplitIds(AcIds);
            string strACCIDS = GetIdParameterNames(ids.Count);
            SqlCommand o = scope.Database.GetSqlStringCommand(String.Format(" Update RRHeartland_AccountHistory Set TransactionType = 36  Where ID in ( {0} ) ", strACCIDS));
            for (int i = 0; i < ids.Count; i++)
                scope.Database.AddParameter(o, "@AcID" + i, ids[i]);
            scope.ExecuteNonQuery(o);
        }

        /// <summary>
        /// Changes a single row by its integer ID, setting TransactionType to 36 and RMSTranType to
        /// 5. The ID is an int, so formatting it into the SQL yields digits only.
        /// </summary>
        public void UpdateAccountHistoryForOfflineAccountPay(SqlDatabaseScope scope, int ID)
        {
            SqlCommand o = scope.Database.GetSqlStringCommand(String.Format(" Update RRHeartland_AccountHistory Set TransactionType = 36 , RMSTranType =5 Where ID = ( {0} ) ", ID));
            scope.ExecuteNonQuery(o);
        }
		
        /// <summary>
        /// Deletes nothing. Rows still at TransactionNumber 0 whose type is not 12, 27, 29 or 30
        /// are moved to -1. After this they no longer match queries that look for 0, such as
        /// GetAccHistoryID.
        /// </summary>
        public void DeleteAccountHistoryFailedTransactions(SqlDatabaseScope scope)
        {
            SqlCommand o = scope.Database.GetSqlStringCommand(String.Format("Update RRHeartland_AccountHistory Set TransactionNumber = -1 Where TransactionType Not In (12, 27,29,30) And TransactionNumber = 0"));
            scope.ExecuteNonQuery(o);
        }

        /// <summary>
        /// Returns the tender's Description, or an empty string when no Tender row has that ID.
        /// tenderId is an int joined into the SQL text.
        /// </summary>
        public string GetTenderDescriptionForTip(SqlDatabaseScope scope, int tenderId)
        {
            string Desc ="";
            SqlCommand o = scope.Database.GetSqlStringCommand(" Select Description From Tender Where ID = " + tenderId);
            using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
            {
                if (oSDR.Read())
                {
                    Desc = oSDR.GetString("Description");
                }
            }
            return Desc;
        }
        /// <summary>
        /// Picks one tender with AdditionalDetailType 1. Its CurrencyID must be either 0 or the ID
        /// of the first currency whose ExchangeRate is 1. The method returns 0 when none qualifies.
        /// </summary>
        public int GetCashTenderID(SqlDatabaseScope scope)
        {
            int TenderID =0;
            SqlCommand o = scope.Database.GetSqlStringCommand(" Select Top 1 ID from Tender " + 
                                                               " Where AdditionalDetailType =1 And ( CurrencyID =  " +
                                                               " ( Select Top 1 ID From Currency Where ExchangeRate =1 ) Or CurrencyID = 0 )");
            using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
            {
                if (oSDR.Read())
                {
                    TenderID = oSDR.GetInt32("ID");
                }
            }

            return TenderID;
        }

        /// <summary>
        /// Looks up the card type row for a tender. The CardType code comes back as a string, and
        /// the two masks come back through out parameters. With no matching row the result is "0"
        /// and both masks are empty.
        /// </summary>
        public string GetHeartlandTenderType(SqlDatabaseScope scope, int TenderID, out string validationMask, out string RejectedMask)
        {
            string CardType = "0";
            SqlCommand o = scope.Database.GetSqlStringCommand(" Select CardType , ValidationMask, RejectedMask From RRHeartland_CardType " + 
                                                               "  Where TenderID  = @TenderID ");
            scope.Database.AddParameter(o, "@TenderID", TenderID);
            // The out parameters are assigned before the read so that they hold a value on the
            // path where no row is found, as C# requires.
            validationMask ="";
            RejectedMask = "";
            using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
            {
                if (oSDR.Read())
                {
                    // The column is read as Int16 and then turned into its decimal text; for
                    // example, a stored 3 gives "3".
                    CardType = System.Convert.ToString(oSDR.GetInt16("CardType"));
                    validationMask = oSDR.GetString("ValidationMask");
                    RejectedMask = oSDR.GetString("RejectedMask");
                }
            }
            return CardType;
        }

        /// <summary>
        /// Returns the ItemLookupCode of the item with this ID, or an empty string when there is no
        /// such item.
        /// </summary>
        public string GetItemLookupCode(SqlDatabaseScope scope, int giftItemID)
        {
            string CodeName = "";
            SqlCommand oCommand = scope.Database.GetSqlStringCommand("Select ItemLookupCode From Item Where ID = @ID ");
            scope.Database.AddParameter(oCommand, "@ID", giftItemID);
            using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(oCommand)))
            {
                if (oSDR.Read())
                {
                    CodeName = System.Convert.ToString(oSDR.GetString("ItemLookupCode"));
                }
            }
            return CodeName;

        }

        /// <summary>
        /// Predicts the next identity value of RRHeartland_AccountHistory. Ident_Current gives the
        /// last identity issued, and Count(*) tells whether the table holds any rows at all.
        /// </summary>
        public int GetReferenceNumber(SqlDatabaseScope scope)
        {
            int ID = 0;
            SqlCommand o = scope.Database.GetSqlStringCommand(" Select Ident_Current('RRHeartland_AccountHistory') As ID , Count(*) As ID1 from RRHeartland_AccountHistory  ");
            using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
            {
                if (oSDR.Read())
                {
                    // When the table is empty, the identity is ignored and the result is 1. This
                    // holds even if rows were inserted earlier and then deleted.
                    if (oSDR.GetInt32("ID1")==0)
                        ID = 0;
                    else
                         ID = oSDR.GetInt32("ID");
                }
            }
            // Example: a last identity of 57 with rows present returns 58, and an empty table
            // returns 1.
            return ID+1;
        }
        public string [] GetRefAuthData(SqlDatabaseScope scope, int TranNumber, Int16 TType, Int16 Mode, decimal amt)
        {
            string[] auth = new string[2];
            SqlCommand o = scope.Database.GetSqlStringCommand(" Select Top 1 A.ID , A.TransactionNumber , A.TransactionType ,   A.Amount ,A.RecallID " + 
                                                              " From RRHeartland_AccountHistory A  Left Join  ( " +
                                                              " Select  A.ID , A.TransactionNumber , A.TransactionType ,  A.Amount ,A.RecallID " +
                                                              " From RRHeartland_AccountHistory A  Inner Join RRHeartland_AccountHistory AC On AC.RefNo = A.RefNo " + 
                                                              " And  A.TransactionNumber = AC.RecallID Where AC.RecallID <>0 And A.TransactionNumber =@TransactionNumber " +
                                                              " Union all  Select  0 As ID , 0 As TransactionNumber , 0 As TransactionType , 0 As Amount ,  1 As RecallID " +
                                                              " ) Tmp On A.ID<>Tmp.ID  Where A.TransactionNumber =@TransactionNumber And   A.TransactionType =@TransactionType " +
                                                              "And A.Amount + A.TipAmount  =@Amount And A.TranMode =@TranMode And A.ID <> Tmp.ID  Order By A.ID ");
            scope.Database.AddParameter(o, "@TransactionNumber", TranNumber);
            scope.Database.AddParameter(o, "@TransactionType", TType);
            scope.Database.AddParameter(o, "@TranMode", Mode);
            scope.Database.AddParameter(o, "@Amount", amt);
            using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
            {
                    oSDR.Read();
            }
            return auth;
        }
        
        /// <summary>
        /// Returns register settings in a fixed order: [0] DeviceConnected, [1] ReceiptPrinter1,
        /// [2] ReceiptPrinter2, [3] IPAddress, [4] Port, [5] Device2Connected. Callers index into
        /// the array by these positions.
        /// </summary>
        public object[] GetDeviceType(SqlDatabaseScope scope,int RegID)
        {
            object [] deviceType = new object[6];
            SqlCommand o = scope.Database.GetSqlStringCommand(" select DeviceConnected , ReceiptPrinter1 ,ReceiptPrinter2 , IPAddress , Port ,Device2Connected from RRHeartland_RegisterSettings Where RegisterID = @RegisterID ");
            scope.Database.AddParameter(o, "@RegisterID", RegID);
            using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
            {
                if (oSDR.Read())
                {
                    deviceType[0] = oSDR.GetInt16("DeviceConnected");
                    deviceType[1] = oSDR.GetInt16("ReceiptPrinter1");
                    deviceType[2] = oSDR.GetInt16("ReceiptPrinter2");
                    deviceType[3] = oSDR.GetString("IPAddress");
                    deviceType[4] = oSDR.GetInt32("Port");
                    deviceType[5] = oSDR.GetInt16("Device2Connected");

                }
                else
                {
                    // Without a settings row for the register, the array is filled with defaults:
                    // zeros, an empty address, and 5 in position 5.
                    deviceType[0] = System.Convert.ToInt16(0);
                    deviceType[1] = System.Convert.ToInt16(0);
                    deviceType[2] = System.Convert.ToInt16(0);
                    deviceType[3] = System.Convert.ToString("");
                    deviceType[4] = System.Convert.ToInt16(0);
                    deviceType[5] = System.Convert.ToInt16(5);
                }
            }
            return deviceType;
        }

         /// <summary>
         /// Reads AuthOrdId and Amount from the first history row of the transaction whose
         /// TransactionType is 34 or 7. It returns an empty Hashtable when there is none. Only one
         /// row is read, so the two Add calls never meet a duplicate key.
         /// </summary>
         public Hashtable GetAuthorizationDetails(SqlDatabaseScope scope, int tranNo, short tranType)
        {
            Hashtable htAuthData = new Hashtable();
            SqlCommand o = scope.Database.GetSqlStringCommand(" Select A.AuthOrdId , A.Amount From RRHeartland_AccountHistory A " +
                                                               " Where  A.TransactionNumber = @TranNo "+
                                                               " And (TransactionType = 34  Or TransactionType = 7)   ");
            scope.Database.AddParameter(o, "@TranNo", tranNo);
            scope.Database.AddParameter(o, "@TranType", tranType);
            using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
            {
                if (oSDR.Read())
                {
                    htAuthData.Add("AuthOrdId", oSDR.GetString("AuthOrdId"));
                    htAuthData.Add("Amount", oSDR.GetString("Amount"));
                }
            }
            return htAuthData;
        }

         /// <summary>
         /// Returns the Configuration table as a DataSet. Two extra columns, SeqNo and InvoiceNo,
         /// carry the passed values on every row, and Address is built from city, state, zip and
         /// phone.
         /// </summary>
         public DataSet GetStoreInfo(SqlDatabaseScope scope, int seqNo, int invNo)
         {
             // seqNo and invNo are ints, so they enter the select list as numeric literals. For
             // example, 12 and 340 become "12 As SeqNo" and "340 As InvoiceNo".
             SqlCommand o = scope.Database.GetSqlStringCommand("  SELECT  " + seqNo + " As SeqNo , " + invNo + " As InvoiceNo ,   StoreCity + ', ' + StoreState + ' ' + StoreZip + ' ' + StorePhone AS Address, AccountDefaultID, AccountMonthlyClosingDay, CostUpdateMethod,   HQCreationDate, LastBackupMessage, LastUpdated, LayawayDeposit, LimitItem, LimitPurchase, LimitTimeFrame, LimitType, SerialNumber,  StoreCountry, StoreID, StoreState, SyncID, TaxSystem, VATRegistrationNumber, ID, StoreName, StoreAddress1, StoreAddress2, StoreCity, StoreZip,  StorePhone, StoreFax, QuoteExpirationDays, BackOrderExpirationDays, LayawayExpirationDays, WorkOrderDueDays, LayawayFee, ReceiptCount,   ReceiptCount2, EDCTimeout, WorkOrderDeposit, PriceCalculationRule, Options, StoreEmail, TaxBasis, TaxField, ItemTaxID, DBTimeStamp,   DefaultTenderID, Options2, VoucherExpirationDays, EnableGlobalCustomers, DefaultGlobalCustomer, SoftwareValidation1, SoftwareValidation2,  SoftwareValidation3, SoftwareValidation4, SoftwareValidation5, VATDetailID, Options3, Options4, NextAutoAccountNumber, AccountingInterface,  BillPostingAccount, AccountingFilename, AccountingCompany, PasswordExpireCheck, PasswordWillExpire, ReminderPeriod, KeepPasswordHistory,  AccountLockedCheck, LockOutAttempts, LockOutPeriod, ComplexityRequired, PasswordLength, NoOfUpperCase, NoOfNumeric, NoOfSpecialChar  FROM         Configuration ");
             DataSet dsStore = new DataSet();
             dsStore = scope.Database.ExecuteDataSet(o);
             return dsStore;

         }


         /// <summary>
         /// Returns true only when the tender's card type row has SupportCashBack equal to 1. Any
         /// other value, or no row at all, gives false.
         /// </summary>
         public bool IsCashBackSupported(SqlDatabaseScope scope, int TenderID)
         {
             bool ret = false;
             SqlCommand o = scope.Database.GetSqlStringCommand(" Select SupportCashBack  From  RRHeartland_CardType Where TenderID = @TenderID  ");
             scope.Database.AddParameter(o, "@TenderID", TenderID);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     if (oSDR.GetInt16("SupportCashBack") == 1)
                         ret = true;
                 }
             }
             return ret;
         }
         /// <summary>
         /// Returns the tender's CashBackLimit, or 0 when the tender has no card type row.
         /// </summary>
         public decimal GetCashBackLimit(SqlDatabaseScope scope, int TenderID)
         {
             decimal Value = 0m;
             SqlCommand o = scope.Database.GetSqlStringCommand(" Select CashBackLimit  From  RRHeartland_CardType Where TenderID = @TenderID  ");
             scope.Database.AddParameter(o, "@TenderID", TenderID);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     Value = oSDR.GetDecimal("CashBackLimit");
                 }
             }
             return Value;
         }

         /// <summary>
         /// Returns the tender's SignCashLimit, or 0 when the tender has no card type row.
         /// </summary>
         public decimal GetSignCashLimit(SqlDatabaseScope scope, int TenderID)
         {
             decimal Value = 0m;
             SqlCommand o = scope.Database.GetSqlStringCommand(" Select SignCashLimit  From  RRHeartland_CardType Where TenderID = @TenderID  ");
             scope.Database.AddParameter(o, "@TenderID", TenderID);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     Value = oSDR.GetDecimal("SignCashLimit");
                 }
             }
             return Value;
         }

         /// <summary>
         /// Returns true when the customer has at least one token whose ExpDate is not earlier than
         /// the database server's current time. Only the first row is read.
         /// </summary>
         public bool IsCustomerTokenExist(SqlDatabaseScope scope, int customerID)
        {
            bool ret = false;
            SqlCommand o = scope.Database.GetSqlStringCommand(" Select * from RRHeartland_CustomerToken Where CustomerID = @CustomerID And ExpDate >= GetDate() ");
            scope.Database.AddParameter(o, "@CustomerID",customerID);
            using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
            {
                if (oSDR.Read())
                {
                   ret = true;
                }
            }
            return ret;
        }

         /// <summary>
         /// Returns the display entries for the channel of the given register. Each entry is the
         /// Url, then '~', then Seconds, so a 30-second entry ends in "~30". The LIKE 'http:%'
         /// filter keeps only URLs that start with "http:", so "https:" URLs are left out.
         /// </summary>
         public List<string> GetNetDisplayUrls(SqlDatabaseScope scope, int RegisterID)
        {
            List<string> Value = new List<string>();

            SqlCommand o = scope.Database.GetSqlStringCommand(" Select Url + '~' + Convert(nvarchar(10), Seconds) as url from NetDisplayURL Where ChannelID =  (Select ChannelID From Register Where ID = @ID)  " +
                                                               " And url like 'http:%' ");
            scope.Database.AddParameter(o, "@ID", RegisterID);

            DataSet dsNetDisplayURL = new DataSet();
            dsNetDisplayURL = scope.Database.ExecuteDataSet(o);
            foreach (DataRow dsRow in dsNetDisplayURL.Tables[0].Rows)
            {
                Value.Add(System.Convert.ToString(dsRow["url"]));
            }
            return Value;
        }
        
         public string GetTenderDescription(SqlDatabaseScope scope, int TenderID)
         {
             string strDesc = "";
            // The parameter is compared with RRHeartland_CardType.ID, not with its TenderID
            // column. A card type row whose tender has a null Description returns an empty string
            // through Isnull.
            SqlCommand o = scope.Database.GetSqlStringCommand("select Isnull(T.Description,'') AS Descr from dbo.RRHeartland_CardType RC inner join Tender T On RC.TenderID=T.id where RC.ID = @ID ");
             scope.Database.AddParameter(o, "@ID", TenderID);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                    strDesc = System.Convert.ToString(oSDR.GetString("Descr"));
                 }
             }
             return strDesc;
         }

         /// <summary>
         /// Stores one signature per customer as an Image parameter. The method first checks for an
         /// existing row, then updates that row or inserts a new one, and these are two separate
         /// statements.
         /// </summary>
         public void InsertCustomerSignature(SqlDatabaseScope scope, int customerID, byte[] signData)
        {
            bool isCustomerSign = false;
            //check whether the customer already has a signature
            SqlCommand o = scope.Database.GetSqlStringCommand(" Select * From RRHeartland_CustomerSign Where CustomerID = @CustomerID  ");
            scope.Database.AddParameter(o, "@CustomerID", customerID);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     isCustomerSign = true;
                    oSDR.Close();
                 }
             }
             // When the customer already has a row, its Signature and LastUpdated are replaced.
             // Every row for that CustomerID is updated.
             if (isCustomerSign)
             {
                 SqlCommand d = scope.Database.GetSqlStringCommand(" Update RRHeartland_CustomerSign Set [Signature] = @Signature , LastUpdated = GetDate()  Where CustomerID = @CustomerID ");
                 scope.Database.AddParameter(d, "@CustomerID", customerID);
                 d.Parameters.Add("@Signature", SqlDbType.Image);
                 d.Parameters["@Signature"].IsNullable = true;
                 d.Parameters["@Signature"].Value = signData;
                 // The statement is run through ExecuteScalar, and its result is discarded.
                 scope.ExecuteScalar(d);
             }
             else
             {
                 //no signature stored yet, insert the signature for the customer
                 SqlCommand o1 = scope.Database.GetSqlStringCommand(" Insert into RRHeartland_CustomerSign(CustomerID , [Signature])  Values (@CustomerID , @Signature)");
                 scope.Database.AddParameter(o1, "@CustomerID", customerID);
                 o1.Parameters.Add("@Signature", SqlDbType.Image);
                 o1.Parameters["@Signature"].IsNullable = true;
                 o1.Parameters["@Signature"].Value = signData;
                 scope.ExecuteScalar(o1);
             }
        }

         /// <summary>
         /// Counts every history row, whether compressed or not. The local count hides the instance
         /// field of the same name, so that field is left unchanged here.
         /// </summary>
         public int GetCompressRecordCount(SqlDatabaseScope scope)
         {
             int count = 0;
             SqlCommand o = scope.Database.GetSqlStringCommand(" Select count(*) AS count From RRHeartland_AccountHistory");
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     count = oSDR.GetInt32("count");
                     oSDR.Close();
                 }
             }
             return count;
         }

        /// <summary>
        /// LIKE '' has no wildcards, so it matches only ReceiptText that is exactly empty. Flagging
        /// these rows as compressed keeps GetReceiptData from counting them and selecting them.
        /// </summary>
        public void UpdateCompressedBlankReceiptTextRecord(SqlDatabaseScope scope)
        {
            SqlCommand oCommand1 = scope.Database.GetSqlStringCommand(" Update RRHeartland_AccountHistory set Compressed = 1 where (ReceiptText like '' AND Compressed = 0)");
            scope.ExecuteNonQuery(oCommand1);
        }
        /// <summary>
        /// Compresses every uncompressed receipt in batches of 1000. Each row's text is stored as
        /// GZip bytes in ReceiptCompressed with Compressed set to 1, and then the text is blanked.
        /// The method works through the count and times fields.
        /// </summary>
        public void GetReceiptData(SqlDatabaseScope scope)
        {
            SqlCommand o = scope.Database.GetSqlStringCommand(" Select count(*) AS count From RRHeartland_AccountHistory Where Compressed = 0");
            using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
            {
                if (oSDR.Read())
                {
                    // If this query returns no row, the count field keeps the value it had from an
                    // earlier call on this instance.
                    count = oSDR.GetInt32("count");
                    oSDR.Close();
                }
            }
            // The batch count is rounded up. For example, 2500 uncompressed rows give ceiling(2.5)
            // = 3 passes, and 0 rows give no passes.
            times = System.Convert.ToInt32(Math.Ceiling(System.Convert.ToDecimal(count) / 1000));
            for (int i = 0; i < times; i++)
            {
                // No offset is needed between passes. Each pass sets Compressed = 1 on the rows it
                // handles, so the next Top 1000 query returns the following uncompressed rows in
                // ID order.
                SqlCommand oCommand = scope.Database.GetSqlStringCommand(" Select Top 1000 ID, ReceiptText From RRHeartland_AccountHistory Where Compressed = 0 Order By ID");
                DataSet oReceiptData = new DataSet();
                oReceiptData = scope.Database.ExecuteDataSet(oCommand);
                foreach (DataRow RecRow in oReceiptData.Tables[0].Rows)
                {
                    
                    // UTF-8 keeps every character of the text, and ASCII text gives the same bytes.
                    Encoding enc = Encoding.UTF8;
                    var compressed = Compress(enc.GetBytes(RecRow["ReceiptText"].ToString()));
                    if (compressed.Length > 0)
                    {
                        String sql = "";
                        string updSql = "";
                        sql = (" Update RRHeartland_AccountHistory  Set ReceiptCompressed =@ReceiptCompressed, Compressed=@Compressed Where ID = @ID ");
                        // The update runs on its own SqlConnection, opened from the scope's
                        // connection string. It is a separate connection from the one the scope's
                        // commands use, and it is opened and closed once for each row.
                        SqlConnection conn = new SqlConnection(scope.Database.ConnectionString);
                        conn.Open();
                        SqlCommand cmd = new SqlCommand(sql, conn);
                        cmd.Parameters.Add("@ID", SqlDbType.Int);
                        cmd.Parameters["@ID"].Value = RecRow["ID"];
                        cmd.Parameters.Add("@ReceiptCompressed", SqlDbType.Image);
                        cmd.Parameters["@ReceiptCompressed"].IsNullable = true;
                        cmd.Parameters["@ReceiptCompressed"].Value = compressed;
                        cmd.Parameters.Add("@Compressed", SqlDbType.Bit);
                        cmd.Parameters["@Compressed"].Value = 1;
                        cmd.ExecuteNonQuery();
                        conn.Close();
                        // The text is blanked only where Compressed is already 1. A row keeps its
                        // ReceiptText until the update that stores its compressed bytes and sets
                        // the flag has run.
                        updSql = "Update RRHeartland_AccountHistory set ReceiptText ='' where ID = " + RecRow["ID"] + " AND Compressed = 1 ";
                        SqlCommand updCmd = scope.Database.GetSqlStringCommand(updSql);
                        scope.Database.AddParameter(updCmd, "@ID", RecRow["ID"]);
                        scope.ExecuteNonQuery(updCmd);

                    }

                }
            }
        }
        /// <summary>
        /// Compressed-receipt update for a single row that runs through the scope. The caller
        /// supplies the bytes, for example from Compress, and Compressed is always set to 1.
        /// </summary>
        public void UpdateReceiptData(SqlDatabaseScope scope, int ID, byte[] Compress)
        {
            String sql = "";
            string updSql = "";
            string queryString;
            sql = (" Update RRHeartland_AccountHistory  Set ReceiptCompressed =@ReceiptCompressed, Compressed=@Compressed");
            updSql = (" Where ID = @ID ");
            queryString = sql + updSql;
            SqlCommand cmd = scope.Database.GetSqlStringCommand(queryString);
            scope.Database.AddParameter(cmd, "@ID", ID);
            cmd.Parameters.Add("@ReceiptCompressed", SqlDbType.Image);
            cmd.Parameters["@ReceiptCompressed"].IsNullable = true;
            cmd.Parameters["@ReceiptCompressed"].Value = Compress;
            scope.Database.AddParameter(cmd, "@Compressed", 1);
            scope.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// GZip-compresses a byte array and returns the result. Any input, including an empty
        /// array, yields at least the GZip header and footer. A null array throws at raw.Length.
        /// </summary>
        public static byte[] Compress(byte[] raw)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                // leaveOpen is true, so disposing the GZipStream writes its final block and footer
                // but leaves memory open. ToArray must run after this using block ends, or the
                // output would be incomplete.
                using (GZipStream gzip = new GZipStream(memory,CompressionMode.Compress, true))
                {
                    gzip.Write(raw, 0, raw.Length);
                }
                return memory.ToArray();
            }

        }

         /// <summary>
         /// Returns the cashier's RETURNLIMIT as text, or "0" when there is no such cashier.
         /// </summary>
         public string GetCashierReturnLimit(SqlDatabaseScope scope, int CashierID)
         {
             decimal ret = 0m;
             SqlCommand o = scope.Database.GetSqlStringCommand(" SELECT RETURNLIMIT FROM CASHIER WHERE ID=@ID");
             scope.Database.AddParameter(o, "@ID", CashierID);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     ret = oSDR.GetDecimal("RETURNLIMIT");
                     oSDR.Close();
                 }
             }
             // Convert.ToString on a decimal uses the current culture, so the decimal separator
             // follows the thread's culture settings.
             return System.Convert.ToString(ret);
         }
         public string GetCashierName(SqlDatabaseScope scope , int CashierID)
         {
             string strName = "";
             SqlCommand o = scope.Database.GetSqlStringCommand(" SELECT Name FROM CASHIER WHERE ID=@ID");
             scope.Database.AddParameter(o, "@ID", CashierID);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     strName = oSDR.GetString("Name");
                     oSDR.Close();
                 }
             }
             return strName;
         }

         /// <summary>
         /// Returns true when sysobjects holds a user table named Configuration, so GetStoreInfo's
         /// source table can be checked before it is read.
         /// </summary>
         public bool CheckRMSTable(SqlDatabaseScope scope)
         {
             bool CheckReturn = false;
             SqlCommand o = scope.Database.GetSqlStringCommand("select id from sysobjects where id = object_id('[Configuration]') and OBJECTPROPERTY(id, 'IsUserTable') = 1");
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     // A row means the table exists; RecordsAffected is -1 for a SELECT.
                     CheckReturn = true;
                 }
             }
             return CheckReturn;
         }
         /// <summary>
         /// Returns the category's Name, or an empty string when no category has that ID.
         /// </summary>
         public string GetCategoryName(SqlDatabaseScope scope, int CategID)
         {
             string strCategory = "";
             SqlCommand o = scope.Database.GetSqlStringCommand(" select Name from Category Where ID = @ID ");
             scope.Database.AddParameter(o, "@ID", CategID);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     strCategory = oSDR.GetString("Name");
                 }
             }
             return strCategory;
         }
         /// <summary>
         /// Returns the register's Description, or an empty string when no register has that ID.
         /// </summary>
         public string GetRegisterName(SqlDatabaseScope scope, int RegID)
         {
             string strregname = "";
             SqlCommand o = scope.Database.GetSqlStringCommand(" select Description from Register Where ID = @ID ");
             scope.Database.AddParameter(o, "@ID", RegID);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     strregname = oSDR.GetString("Description");
                 }
             }
             return strregname;
         }
         /// <summary>
         /// Returns true only when the register's settings row exists and its DeviceConnected value
         /// is 0. A non-zero value, or no row at all, gives false.
         /// </summary>
         public bool IsDeviceConnected(SqlDatabaseScope scope,int RegID)
         {
             bool devconn= false;
             SqlCommand o = scope.Database.GetSqlStringCommand("select DeviceConnected from RRHeartland_RegisterSettings where RegisterID = @ID AND DeviceConnected=0");
             scope.Database.AddParameter(o, "@ID", RegID);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                    
                         devconn = true;

                 }
             }
             return devconn;
         }
         /// <summary>
         /// Returns the AuthOrdId of the history row only when both the ID and the RMSTranType
         /// match. Otherwise it returns an empty string.
         /// </summary>
         public string GetAuthOrdId(SqlDatabaseScope scope, int ID , Int16 tranType )
         {
             string Value = "";
             SqlCommand o = scope.Database.GetSqlStringCommand(" Select A.AuthOrdId  From RRHeartland_AccountHistory A" +
                                                               "  Where  A.ID = @ID  And RMSTranType = @TranType");            
             scope.Database.AddParameter(o, "@ID", ID);
             scope.Database.AddParameter(o, "@TranType", tranType);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     Value = oSDR.GetString("AuthOrdId");
                 }
             }
             return Value;                                                  
         }

         /// <summary>
         /// Returns the AuthOrdId of the first row read for the transaction number. When several
         /// rows share that number, the query has no ORDER BY to fix which one comes first. No
         /// match returns String.Empty.
         /// </summary>
         public string GetInvoiceandSecureCardDataByTranNo(SqlDatabaseScope scope, string TranNo)
         {
             string Value = String.Empty;
             SqlCommand o = scope.Database.GetSqlStringCommand(" Select AuthOrdId  FROM RRHeartland_AccountHistory  where TransactionNumber = @TranNo");
             scope.Database.AddParameter(o, "@TranNo",TranNo);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     Value = oSDR.GetString("AuthOrdId");
                 }
             }
             return Value;
         }

         /// <summary>
         /// Returns the stored CardNumber of the history row with this ID and RMSTranType, or an
         /// empty string when nothing matches.
         /// </summary>
         public string GetCardNumber(SqlDatabaseScope scope, int ID, Int16 tranType)
         {
             string Value = "";
             SqlCommand o = scope.Database.GetSqlStringCommand(" Select A.CardNumber  From RRHeartland_AccountHistory A" +
                                                               "  Where  A.ID = @ID  And RMSTranType = @TranType ");
             scope.Database.AddParameter(o, "@ID", ID);
             scope.Database.AddParameter(o, "@TranType", tranType);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     Value = oSDR.GetString("CardNumber");
                 }
             }
             return Value;
         }


         /// <summary>
         /// Returns the Amount of the history row with this ID and RMSTranType, or 0 when nothing
         /// matches.
         /// </summary>
         public decimal GetAmount(SqlDatabaseScope scope, int ID, Int16 tranType)
         {
             decimal Amount = 0;
             SqlCommand o = scope.Database.GetSqlStringCommand(" Select A.Amount  From RRHeartland_AccountHistory A" +
                                                               "  Where  A.ID = @ID  And RMSTranType = @TranType ");
             scope.Database.AddParameter(o, "@ID", ID);
             scope.Database.AddParameter(o, "@TranType", tranType);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     Amount = oSDR.GetDecimal("Amount");
                 }
             }

             return Amount;
         }

         /// <summary>
         /// Returns the ID of the tender whose Description equals Desc, or 0 when none does.
         /// </summary>
         public int GetTenderID(SqlDatabaseScope scope, string Desc)
         {
             int tenderID = 0;
             SqlCommand o = scope.Database.GetSqlStringCommand(" Select ID From Tender Where Description = @Description ");
             scope.Database.AddParameter(o, "@Description", Desc);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     tenderID = oSDR.GetInt32("ID");
                 }
             }
             return tenderID;
         }

         /// <summary>
         /// Gathers the IDs of the transaction's own history rows and the rows of the transaction
         /// it recalls, joined by commas, for example "14,15,9". Rows of type 2 or 20 are left out
         /// on both sides.
         /// </summary>
         public string SelectAccHistoryData(SqlDatabaseScope scope, string strTransNo)
         {
             string IDs = "";
             // The second half finds a RecallId from any non-zero RecallId row of this
             // transaction, using Top 1, and returns that transaction's rows. When no such row
             // exists the subquery yields NULL, and the second half adds nothing.
             SqlCommand o = scope.Database.GetSqlStringCommand("select ID , TransactionNumber   From RRHeartland_AccountHistory Where TransactionNumber=@TranNo And (TransactionType NOT IN(2, 20))  " +
                                                               " Union All  select ID , TransactionNumber From RRHeartland_AccountHistory" +
                                                               " Where TransactionNumber =(Select  top 1 RecallId from RRHeartland_AccountHistory where TransactionNumber=@TranNo  And RecallId<>0) And (TransactionType NOT IN(2, 20)) " );
             DataSet nds = new DataSet();
             scope.Database.AddParameter(o, "@TranNo", strTransNo);
             nds = scope.Database.ExecuteDataSet(o);
             // Rows are joined in the order the DataSet returns them. A comma goes in only between
             // IDs, so a single row gives just its ID and no rows give an empty string.
             foreach (DataRow ndrow in nds.Tables[0].Rows)
             {
                 if (IDs != "")
                 {
                     IDs = IDs + "," + System.Convert.ToString(ndrow["ID"]);
                 }
                 else
                 {
                     IDs = System.Convert.ToString(ndrow["ID"]);
                 }
             }
             return IDs;
         }

         /// <summary>
         /// Returns the Amount of the history row with this ID and RMSTranType as text, or an empty
         /// string when nothing matches.
         /// </summary>
         public string GetTransactionAmount(SqlDatabaseScope scope, int ID, Int16 tranType)
         {
             string Value = "";
             SqlCommand o = scope.Database.GetSqlStringCommand(" Select A.Amount  From RRHeartland_AccountHistory A" +
                                                               "  Where  A.ID = @ID  And RMSTranType = @TranType ");
             scope.Database.AddParameter(o, "@ID", ID);
             scope.Database.AddParameter(o, "@TranType", tranType);
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     Value = oSDR.GetString("Amount");
                 }
             }
             return Value;
         }

         /// <summary>
         /// Returns the history rows to void for a work or layaway order. The query depends on
         /// whether the order was a pre-auth capture, and the method returns the first table of the
         /// result.
         /// </summary>
         public DataTable GetWorkAndLayAwayOrderVoidData(SqlDatabaseScope scope, int TransNo, bool IsPreAuthCapture)
         {
             DataTable ndt = new DataTable();
             string sqlCommand = string.Empty;
             if (IsPreAuthCapture)
             {
                 // Pre-auth capture case: returns the type 35 rows of this transaction that carry
                 // a non-zero RecallID.
                 sqlCommand = "select * from RRHeartland_AccountHistory where TransactionType = 35 AND TransactionNumber =@TranNo AND RecallID<>0 ";
             }
             else
             { 
                // Other case: takes the RecallID of this transaction's newest row (highest ID)
                // that is not of type 2 and has a non-zero RecallID. It then returns every row,
                // across transactions, that shares that RecallID, is not of type 2 and has a
                // positive Amount.
                sqlCommand = "select * from RRHeartland_AccountHistory where (TransactionType <>2) AND  RecallID =(Select TOP 1 RecallID from RRHeartland_AccountHistory" +
                                                               " where (TransactionType <> 2) AND RecallID<>0 AND TransactionNumber =@TranNo order by ID Desc)  AND RecallID<>0 AND Amount >0  " ;
             }
             SqlCommand o = scope.Database.GetSqlStringCommand(sqlCommand);
             DataSet nds = new DataSet();
             scope.Database.AddParameter(o, "@TranNo", TransNo);
             nds = scope.Database.ExecuteDataSet(o);
             ndt = nds.Tables[0];
             return ndt;
         }
         /// <summary>
         /// Returns the rows of the transaction that match both type and mode and are not yet
         /// flagged by UpdateVoidedFlag.
         /// </summary>
         public DataTable GetSalesOrderVoidData(SqlDatabaseScope scope, int TransNo, int TranType , int TranMode)
         {
             DataTable ndt = new DataTable();
             SqlCommand o = scope.Database.GetSqlStringCommand("select * From RRHeartland_AccountHistory Where TransactionNumber=@TranNo And TransactionType = @TranType AND IsVoided=0 AND TranMode =@TranMode" );
             DataSet nds = new DataSet();
             scope.Database.AddParameter(o, "@TranNo", TransNo);
             scope.Database.AddParameter(o, "@TranType", TranType);
             scope.Database.AddParameter(o, "@TranMode", TranMode);
             nds = scope.Database.ExecuteDataSet(o);
             ndt = nds.Tables[0];
             return ndt;
         }

         public string GetAllTenderTypes(SqlDatabaseScope scope)
         {
             string strTenderList = "";
             // FOR XML PATH('') joins the active tender descriptions, each preceded by ", ", and
             // Stuff removes the first two characters. For example, Cash and Visa give ", Cash,
             // Visa", which becomes "Cash, Visa".
             SqlCommand o = scope.Database.GetSqlStringCommand("SELECT Stuff((SELECT N', ' + Description FROM Tender where Inactive = 0 FOR XML PATH(''),TYPE).value('text()[1]','nvarchar(max)'),1,2,N'') as TenderList");
             using (SmartDataReader oSDR = new SmartDataReader(scope.ExecuteReader(o)))
             {
                 if (oSDR.Read())
                 {
                     strTenderList = System.Convert.ToString(oSDR.GetString("TenderList"));
                 }
             }
             return strTenderList;

         }

         /// <summary>
         /// Despite the name, returns the number of rows with this ID that are still at
         /// TransactionNumber 0, meaning not yet linked to a transaction. The count becomes -1 once
         /// DeleteAccountHistoryFailedTransactions or UpdateAccountHistoryTranNumber has changed
         /// such a row.
         /// </summary>
         public int GetAccHistoryID(SqlDatabaseScope scope, int hisId)
         {
             int AccIDCount = 0;
             SqlCommand o = scope.Database.GetSqlStringCommand("select Count(*) as cnt from RRHeartland_AccountHistory where ID = @Id and TransactionNumber = 0");
             DataSet nds = new DataSet();
             scope.Database.AddParameter(o, "@Id", hisId);
             nds = scope.Database.ExecuteDataSet(o);
             foreach (DataRow ndrow in nds.Tables[0].Rows)
             {
                 AccIDCount = System.Convert.ToInt32(ndrow["cnt"]);
             }
             return AccIDCount;
         }
	
	
    }
}
