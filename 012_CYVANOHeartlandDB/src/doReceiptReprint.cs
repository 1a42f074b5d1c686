/*
 * Reads and maintains payment history rows in RRHeartland_AccountHistory for receipt reprints.
 * LIST_SELECT turns the numeric TranMode and TransactionType codes into text and picks the
 * customer name through one of four joins chosen by RMSTranType. Select pages through these rows
 * and Get reads one, and both map columns through ParseRecordBase into dorReceiptReprintBase
 * objects. GetReceiptData gzip-compresses a row's ReceiptText with Compress and saves it back
 * through UpdateReceiptData. Each instance caches its SqlCommand objects in fields after first
 * use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.AddIn;
using System.IO;
using System.IO.Compression;
using System.Text;
namespace CYVANO.Heartland.DB
{
    /// <summary>
    /// Holds one history row as mapped by ParseRecordBase, and the names are crossed. TranCode is
    /// the numeric A.TransactionType, TranType is the numeric A.TranMode, TransactionType is the
    /// text for TranMode, and TransactionMode is the text for TransactionType. So TranMode 1 with
    /// TransactionType 0 gives TranType 1, TranCode 0, TransactionType "Debit" and TransactionMode
    /// "Sale". AccountNumber, OPOSName and CashBack are not read by ParseRecordBase.
    /// </summary>
    [Serializable] public class dorReceiptReprintBase : dorBase
    {
        public int ID { get; set; }
        public string AccountNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int TransactionNumber { get; set; }
        public Int16 TranCode { get; set; }
        public Int16 TranType { get; set; }
        public string TransactionType { get; set; }
        public string TransactionMode { get; set; }
        public DateTime LastUpdated { get; set; }
        public string OPOSName { get; set; }
        public string SignatureData { get; set; }
        public string SignExist { get; set; }
        public Decimal Amount { get; set; }
        public Decimal TipAmount { get; set; }
        public Decimal CashBack { get; set; }
        public string Customer { get; set; }
        public byte[] Receiptcompressed { get; set; }
        

       


    }
    /// <summary>
    /// Get and GetReceiptData return this type, and it adds nothing to the base record.
    /// </summary>
    [Serializable] public class dorReceiptReprint : dorReceiptReprintBase
    {
        public dorReceiptReprint() { }
    }

    [Serializable] public class doaReceiptReprint : doaBase<dorReceiptReprint>
    {
        public doaReceiptReprint(dorReceiptReprint dor) : base(dor) { }
    }



    /// <summary> 
    /// 
    /// DataBase operation of business object doReceiptReprint. 
    /// 	
    /// 
    /// </summary>
    public class doReceiptReprint : doBase
    {
        public const string TABLE_NAME = "RRHeartland_AccountHistory";
        public const int TABLE_ID = 1011130020;
        
        /// <summary>
        /// This column list is shared by Select and Get and expects the history table aliased as A
        /// plus the customer aliases Cust, CO, CL and CP from the join strings. A code outside the
        /// CASE lists gives an empty string, and an RMSTranType other than 0, 1, 2 or 5 gives NULL
        /// names. SignExist is 'No' only when SignatureData has length 0, so a NULL signature fails
        /// that test and falls to 'Yes'.
        /// </summary>
        private const string LIST_SELECT = 
                @" A.ID,     A.TransactionNumber , A.TransactionType As TranCode , " +
                @"  Case A.TranMode " +
                @"  When 0 Then 'Credit' " +
                @"  When 1 Then 'Debit' " +
                @"  When 2 Then 'EBT' " +
                @"  When 3 Then 'PrePaid' " +
                @"  When 4 Then 'Loyalty' " +
                @"  When 5 Then 'CheckAuth' " +
                @"  When 6 Then 'ECheck' " +
                @"  When 7 Then 'Unknown' " +
                @"  When 8 Then 'CardLookup' " +
                @"  When 9 Then 'StoreAccount' Else ''End As TransactionType,  " +
                @"  Case A.TransactionType " +
                @"  When 0 Then 'Sale' " +
                @"  When 1 Then 'Return' " +
                @"  When 2 Then 'VoidSale' " +
                @"  When 3 Then 'VoidSaleByRecordNo' " +
                @"  When 4 Then 'VoidReturn' " +
                @"  When 5 Then 'VoidReturnByRecordNo' " +
                @"  When 6 Then 'AuthOnly' " +
                @"  WHen 7 Then 'PreAuth' " +
                @"  When 8 Then 'VoiceAuth' " +
                @"  When 9 Then 'PreAuthCapture' " +
                @"  When 10 Then 'Adjust' " +
                @"  When 11 Then 'AdjustByRecordNo' " +
                @"  When 12 Then 'Balance' " +
                @"  When 13 Then 'Voucher' " +
                @"  When 14 Then 'VoucherReturn' " +
                @"  When 15 Then 'FSASale' " +
                @"  When 16 Then 'ReverseFSASale' " +
                @"  When 17 Then 'Issue' " +
                @"  When 18 Then 'VoidIssue' " +
                @"  When 19 Then 'Reload' " +
                @"  When 20 Then 'VoidReload' " +
                @"  When 21 Then 'NonNSFSale' " +
                @"  When 22 Then 'CashOut' " +
                @"  When 23 Then 'Add' " +
                @"  When 24 Then 'Substract' " +
                @"  When 25 Then 'VoidAdd' " +
                @"  When 26 Then 'VoidSubstract' " +
                @"  When 27 Then 'BatchSummary' " +
                @"  When 28 Then 'ItemDetail' " +
                @"  When 29 Then 'BatchClear' " +
                @"  When 30 Then 'BatchClose' " +
                @"  When 31 Then 'Unknown' " +
                @"  When 32 Then 'SaleByRecordNo' " +
                @"  When 33 Then 'ReturnByRecordNo' " +
                @"  When 34 Then 'PreAuthByRecordNo' " +
                @"  When 35 Then 'PreAuthCaptureByRecordNo' " +
                @"  When 36 Then 'AccountPayment' " +
                @"  Else ''  End As TransactionMode, " +
                @" A.TranMode As TranType, A.SignatureData, " +
                @" A.Amount As Amount , A.TipAmount, A.LastUpdated,Receiptcompressed, " +
                @" Case When Len(A.SignatureData) = 0 Then 'No' Else 'Yes' End As SignExist " +
                @" ,Case A.RMSTranType When 0 Then Cust.FirstName    " +
                @"  When 1 Then CO.FirstName     " +
                @"  When 2 Then CL.FirstName    " +
                @"  When 5 Then CP.FirstName End " +
                @"  As FirstName, " +
                @"Case A.RMSTranType When 0 Then Cust.LastName     " +
                @"  When 1 Then CO.LastName     " +
                @"  When 2 Then CL.LastName    " +
                @"  When 5 Then CP.LastName End " +
                @"  As LastName, " +
                @" Case A.RMSTranType When 0 Then (Cust.FirstName  + ' ' + Cust.LastName) " +
                @"  When 1 Then (CO.FirstName  + ' ' + CO.LastName)  " +
                @"  When 2 Then (CL.FirstName  + ' ' + CL.LastName) " +
                @"  When 5 Then (CP.FirstName  + ' ' + CP.LastName) End " +
                @"  As Customer";

        /// <summary>
        /// By RMSTranType, 0 joins [Transaction] by TransactionNumber, 1 and 2 join [Order] by ID,
        /// and 5 joins Payment by ID. Every join also tests RMSTranType, so at most one customer
        /// alias matches a given row, which the CASE expressions in LIST_SELECT depend on.
        /// </summary>
        private const string LIST_JOIN = @" Left Join [Transaction] T On A.TransactionNumber = T.TransactionNumber And A.RMSTranType=0 " +
                                         @" Left Join [Order] O On A.TransactionNumber = O.ID And A.RMSTranType=1 " +
                                         @" Left Join [Order] L On A.TransactionNumber = L.ID And A.RMSTranType=2 " +
                                         @" Left Join Payment P On A.TransactionNumber = P.ID And A.RMSTranType=5 " +
                                         @" Left Join Customer Cust On Cust.ID =T.CustomerID " + " And A.RMSTranType =0"+
                                         @"  Left Join Customer CO On CO.ID =O.CustomerID " + " And A.RMSTranType =1" +
                                         @" Left Join Customer CL On CL.ID =L.CustomerID " + " And A.RMSTranType =2" +
                                         @" Left Join Customer CP On CP.ID =P.CustomerID " + " And A.RMSTranType =5";            
        
        
        /// <summary>
        /// These are the same joins as LIST_JOIN except that [Transaction] is matched on its ID
        /// column, and Select and Get use this variant when product is above 0.
        /// </summary>
        private const string LIST_JOIN09 = @" Left Join [Transaction] T On A.TransactionNumber = T.ID And A.RMSTranType=0 " +
                                         @" Left Join [Order] O On A.TransactionNumber = O.ID And A.RMSTranType=1 " +
                                         @" Left Join [Order] L On A.TransactionNumber = L.ID And A.RMSTranType=2 " +
                                         @" Left Join Payment P On A.TransactionNumber = P.ID And A.RMSTranType =5 " +
                                         @" Left Join Customer Cust On Cust.ID =T.CustomerID " + " And A.RMSTranType =0"+
                                         @"  Left Join Customer CO On CO.ID =O.CustomerID " + " And A.RMSTranType =1" +
                                         @" Left Join Customer CL On CL.ID =L.CustomerID " + " And A.RMSTranType =2" +
                                         @" Left Join Customer CP On CP.ID =P.CustomerID " + " And A.RMSTranType =5";

        /// <summary>
        /// Each string is passed to rrSelectQuery with its matching join string, and the two differ
        /// in the [Transaction] column just as the joins do.
        /// </summary>
        private const string LIST_RELATED = "T:TransactionNumber;O:ID;L:ID";
        private const string LIST_RELATED09 = "T:ID;O:ID;L:ID";

        /// <summary>
        /// These commands are built on first use and kept for the life of this instance, so later
        /// calls only set parameter values on them.
        /// </summary>
        private SqlCommand sqlCmdGet;
        private SqlCommand sqlCmdGetReceipt;
        private SqlCommand sqlCmdUpdateReceipt;

        /// <summary>
        /// Returns the data from the query as a list
        /// </summary>
        /// <param name="scope"></param>
        /// <param name="ID"></param>
        /// <param name="param"></param>
        public static dolRecord<dorReceiptReprintBase> Select(SqlDatabaseScope scope, rrTableQuery query, int ID, string param, int product)
        {
            List<dorReceiptReprintBase> dol = new List<dorReceiptReprintBase>();
            dorReceiptReprintBase dorkey;
            rrSelectQuery selectQuery;
            if (product > 0)
            {
                 selectQuery = new rrSelectQuery(LIST_SELECT, LIST_JOIN09, LIST_RELATED09);
            }
            else
            {
                 selectQuery = new rrSelectQuery(LIST_SELECT, LIST_JOIN, LIST_RELATED);
            }
            //using the transactionnumber,because of IIAS popup
            selectQuery.Order = " A.TransactionNumber Desc ";
            // With product above 0, a row is hidden if it is a Balance (TransactionType 12) or a
            // CardLookup (TranMode 8). Otherwise it is hidden only when it is both, so a Balance
            // on TranMode 0 is hidden in the first case and listed in the second. Rows with
            // TransactionNumber 0 or less are hidden in both cases.
            if (product > 0)
            {
                selectQuery.Filter = " A.TransactionNumber > 0 And (A.TransactionType <> 12) AND (A.TranMode <> 8)  ";
            }
            else
            {
                selectQuery.Filter = " A.TransactionNumber > 0 And (A.TransactionType <> 12 Or A.TranMode <> 8)  ";
           }


            int totalPages, recPage;
            TableSelectBuilder sb = new TableSelectBuilder(scope, query, ID <= 0);
            // BuildPaging prepares the paged command and the page counts, and when it returns
            // false the method returns null rather than an empty list.
            if (!sb.BuildPaging(selectQuery, ID, param, out totalPages, out recPage)) return null;

            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sb.Command), TABLE_NAME))
            {
                while (dr.Read())
                {
                    dorkey = new dorReceiptReprintBase();
                    ParseRecordBase(dr, dorkey);
                    dol.Add(dorkey);
                }
            }
            
            // A positive page count is recomputed from the number of rows actually read, while 0
            // is passed through unchanged.
            if (totalPages > 0) totalPages = sb.CountPages(selectQuery, dol.Count);
            return new dolRecord<dorReceiptReprintBase>(dol.ToArray(), totalPages, recPage);
        }

        /// <summary>
        /// Gets a record
        /// </summary>
        /// <param name="scope"></param>
        /// <param name="ID"></param>
        public dorReceiptReprint Get(SqlDatabaseScope scope, int ID, int product)
        {
            // The SQL text, including the join chosen by product, is built only while sqlCmdGet is
            // null. So the product value of the first call on this instance fixes the join for all
            // later calls.
            if (sqlCmdGet == null)
            {
                string sqlString = @"" +
                                   @" Select " + LIST_SELECT +
                                   @" From " + TABLE_NAME + @" A " +
                                   (product > 0 ? LIST_JOIN09 : LIST_JOIN) +
                                   @" Where A.ID=@ID";
                sqlCmdGet = scope.Database.GetSqlStringCommand(sqlString);
                sqlCmdGet.Parameters.AddRange(new SqlParameter[]
                                                  {
                                                      new SqlParameter("@ID", SqlDbType.Int)
                                                  }
                    );
            }

            // @ID is set through the SmartCommand wrapper before the cached sqlCmdGet runs, and
            // null is returned when no row has that ID.
            SmartCommand cmd = new SmartCommand(sqlCmdGet);
            cmd.SetParamValue("@ID", ID);

            dorReceiptReprint dor = null;
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdGet), TABLE_NAME))
            {
                if (dr.Read())
                {
                    dor = new dorReceiptReprint();
                    dor.ID = dr.GetInt32("ID");
                    ParseRecordBase(dr, dor);
                }
            }

            return dor;
        }


        /// <summary>
        /// Columns are read by their LIST_SELECT aliases, so renaming an alias there means renaming
        /// it here. Both Select and Get call this, so Get's own ID assignment is repeated here.
        /// </summary>
        private static void ParseRecordBase(SmartDataReader dr, dorReceiptReprintBase dor)
              {
                  dor.ID = dr.GetInt32("ID");
                  dor.TransactionNumber = dr.GetInt32("TransactionNumber");
                  dor.LastUpdated = dr.GetDateTime("LastUpdated"); ;
                  dor.FirstName =dr.GetString("FirstName");
                  dor.LastName =dr.GetString("LastName");
                  dor.Customer =dr.GetString("Customer");
                  dor.TranCode =dr.GetInt16("TranCode");
                  dor.TranType =dr.GetInt16("TranType");
                  dor.TransactionType =dr.GetString("TransactionType");
                  dor.TransactionMode =dr.GetString("TransactionMode");
                  dor.Receiptcompressed=dr.GetBytes("Receiptcompressed");
                  dor.SignatureData = dr.GetString("SignatureData");
                  dor.SignExist = dr.GetString("SignExist");
                  dor.Amount = dr.GetDecimal("Amount");
                  dor.TipAmount = dr.GetDecimal("TipAmount");
        }

        /// <summary>
        /// Gets a record
        /// <param name="scope"></param>
        /// <param name="ID"></param>
        /// </summary>
        public dorReceiptReprint GetReceiptData(SqlDatabaseScope scope,  int ID,int product)
        {
          
              // The statement text is filled only when ID is positive and is then cached with the
              // command, so the first call on this instance decides it.
              if (sqlCmdGetReceipt == null)
              {
                  string sqlString = "";
                  string sqlSelect = "";
                  string sqlFilter = "";
                  sqlSelect = @" Select A.ID, A.ReceiptText From RRHeartland_AccountHistory A ";
                  sqlFilter = @" Where A.ID = @ID ";
                  if (ID > 0)
                      sqlString = sqlSelect + sqlFilter;
                  sqlCmdGetReceipt = scope.Database.GetSqlStringCommand(sqlString);
                  sqlCmdGetReceipt.Parameters.AddRange(new SqlParameter[]
                                                    {
                                                        new SqlParameter("@ID", SqlDbType.Int)
                                                    }
                      );
              }
           
            SmartCommand cmd = new SmartCommand(sqlCmdGetReceipt);
            cmd.SetParamValue("@ID", ID);
          
            dorReceiptReprint dor = null;
            // Only ID is copied into the returned record, because the receipt text is compressed
            // and written back to the row instead of returned. With no matching row, nothing is
            // written and null is returned.
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdGetReceipt), TABLE_NAME))
            {
                if (dr.Read())
                {
                    dor = new dorReceiptReprint();
                    dor.ID = dr.GetInt32("ID");
                    // UTF-8 keeps every character of the text, and ASCII text gives the same bytes.
                    System.Text.Encoding enc = System.Text.Encoding.UTF8;
                    // For example, a plain ASCII receipt of 300 characters gives 300 bytes before
                    // compression.
                    byte[] compressed = Compress(enc.GetBytes( dr.GetString("ReceiptText")));                   
                    UpdateReceiptData(scope, dr.GetInt32("ID"), product, compressed);
                }
            }
            return dor;
        }

        /// <summary>
        /// Prepares the command that stores the compressed receipt
        /// <param name="scope"></param>
        /// <param name="ID"></param>
        /// <param name="Compress"></param>
        /// </summary>
        public dorReceiptReprint UpdateReceiptData(SqlDatabaseScope scope, int ID, int product, byte[] Compress)
        {
            
            // Builds an UPDATE that stores the bytes as an Image parameter and sets the Compressed
            // bit. Like the other cached commands, its text is filled only if ID is positive on
            // first use.
            if (sqlCmdUpdateReceipt == null)
            {
                string sqlString = "";
                string sqlSelect = "";
                string sqlFilter = "";
                sqlSelect = @" Update RRHeartland_AccountHistory Set ReceiptCompressed =@ReceiptCompressed, Compressed=@Compressed";
                sqlFilter=@" Where ID = @ID " ;
                if (ID > 0)
                    sqlString = sqlSelect + sqlFilter;
               
                sqlCmdUpdateReceipt = scope.Database.GetSqlStringCommand(sqlString);
                sqlCmdUpdateReceipt.Parameters.AddRange(new SqlParameter[]
                                                  {
                                                      new SqlParameter("@ID", SqlDbType.Int)
                                                  }
                    );
                 sqlCmdUpdateReceipt.Parameters.AddRange(new SqlParameter[]
                                                  {
                                                      new SqlParameter("@ReceiptCompressed", SqlDbType.Image)
                                                  }
                    );
                 sqlCmdUpdateReceipt.Parameters.AddRange(new SqlParameter[]
                                                  {
                                                      new SqlParameter("@Compressed", SqlDbType.Bit)
                                                  }
                    );
            }
           

            SmartCommand cmd = new SmartCommand(sqlCmdUpdateReceipt);            
            cmd.SetParamValue("@ID", ID);
             cmd.SetParamNullValue("@ReceiptCompressed", Compress);
             cmd.SetParamValue("@Compressed", 1);
             // The update runs here through ExecuteNonQuery, and the method then returns null in
             // every case.
             scope.ExecuteNonQuery(sqlCmdUpdateReceipt);
           return null;
        }

        public static string UnZip(string value)
        {
            //Transform string into byte[]  
            ASCIIEncoding asciiEnc = new ASCIIEncoding();
            byte[] gzBuffer = asciiEnc.GetBytes(value);
            byte[] decompressedBuffer = new byte[value.Length];
            MemoryStream ms = new MemoryStream(decompressedBuffer);
            //Decompression stream   
            GZipStream gzip = new GZipStream(ms, CompressionMode.Decompress);
            gzip.Read(gzBuffer, 0, gzBuffer.Length);
            return asciiEnc.GetString(gzBuffer);
        }




        // method to decompress the string
public static string DecompressString(string compressedText)
  {
      // get the compressed bytes from the string
      byte[] gZipBuffer = Convert.FromBase64String(compressedText);

      // create a MemoryStream to put the compressed bytes into
      using(MemoryStream memoryStream = new MemoryStream())
      {
          // the uncompressed lenght is stored in the first
          // 4 bytes, so get that length and store the rest
          // in the memory stream, then set the stream to 0
          // so the GZipStream can read it from the beginning
          int dataLength = BitConverter.ToInt32(gZipBuffer, 0);
          // Compress writes neither this length prefix nor Base64, so its output must be wrapped
          // that way before this method can read it. BitConverter reads the prefix in the
          // machine's byte order.
          memoryStream.Write(gZipBuffer, 4, gZipBuffer.Length - 4);
          byte[] buffer = new byte[dataLength];
          memoryStream.Position = 0;

          // next decompress the bytes using GZipStream
          using(GZipStream gZipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
          {
              // read the decompressd bytes
              gZipStream.Read(buffer, 0, buffer.Length);
          }

          // return the bytes as a UTF8 encoded string
          return Encoding.UTF8.GetString(buffer);
      }
  }

        /// <summary>
        /// leaveOpen is true so the MemoryStream outlives the GZipStream. The inner using must end
        /// before ToArray, because disposing the GZipStream writes the last block and the footer.
        /// </summary>
        public static byte[] Compress(byte[] raw)
        {
            using (MemoryStream memory = new MemoryStream()) 
            {

                using (GZipStream gzip = new GZipStream(memory, CompressionMode.Compress, true))
                {
                    gzip.Write(raw, 0, raw.Length);                    
                }
                return memory.ToArray(); 
            }
        }

        /// <summary>
        /// Reverses Compress for raw gzip bytes that carry no length prefix.
        /// </summary>
        private static byte[] Decompress(byte[] gzip)
        {            
            // Create a GZIP stream with decompression mode.
            // ... Then create a buffer and write into while reading from the GZIP stream.
            using (GZipStream stream = new GZipStream(new MemoryStream(gzip),
                CompressionMode.Decompress))
            {
                // The loop reads chunks of up to 5120 bytes until Read returns 0, since one Read
                // may return fewer bytes than remain. 12,000 decompressed bytes need at least
                // three reads.
                const int size = 5120;
                byte[] buffer = new byte[size];
                using (MemoryStream memory = new MemoryStream())
                {
                    int count = 0;
                    do
                    {
                        count = stream.Read(buffer, 0, size);
                        if (count > 0)
                        {
                            memory.Write(buffer, 0, count);
                        }
                    }
                    while (count > 0);
                    return memory.ToArray();
                }
            }
        }
    }
}
