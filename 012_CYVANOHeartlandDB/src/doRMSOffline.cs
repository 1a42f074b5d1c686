/*
 * Sets up and maintains a local SQL Server store: it creates the RR_ and RRHeartland_ tables when
 * they are missing, adds columns to existing ones, copies rows from DataRows into them, and reads
 * back or empties them. Every method takes a SqlDatabaseScope, builds a text command through
 * scope.Database, binds any values as named parameters, and runs it through the scope or its
 * Database. All work therefore shares whatever connection the scope supplies. The class keeps no
 * state of its own. Order matters between methods: a table must exist before its columns are
 * altered or rows inserted, and InsertIntoCardType needs the RejectedMask column that
 * AddColumnRRHeartland_CardType adds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DRADETO.Welvodor.DB;
namespace CYVANO.Heartland.DB
{
    /// <summary>
    /// Has no fields and an empty constructor, so one instance can serve any number of scopes, and
    /// each call touches only the database reached through the scope passed in.
    /// </summary>
    public class doRMSOffline
    {

        public doRMSOffline ()
        {

        }

        /// <summary>
        /// Create Table On Local DB
        /// </summary>
        public void CreateTableDradeToData(SqlDatabaseScope scope)
        {
            // The IF NOT EXISTS guard looks the name up in dbo.sysobjects and requires the
            // user-table property, so a second call does nothing instead of failing on a duplicate
            // name. An existing table with other columns is left as it is. Each Create method
            // below uses the same guard. Here rows are keyed by (ID, Number), so one ID can own up
            // to 256 rows told apart by a tinyint Number of 0–255. DBTimeStamp is a timestamp
            // column that the server rewrites on every change to the row.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_AppData]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " + 
                                                                " Create Table RR_AppData ( " + 
                                                                "  [ID] [int] NOT NULL, " + 
                                                                "  [Number] [tinyint] NOT NULL, " + 
                                                                "  [Text] [nvarchar](50) NOT NULL, " + 
                                                                "  [Data] [ntext] NULL, " + 
                                                                "  [DBTimeStamp] [timestamp] NULL, " + 
                                                                "  CONSTRAINT [PK_RR_AppData] PRIMARY KEY CLUSTERED   " + 
                                                                "  ( " +
                                                                "  [ID] ASC, " +
                                                                "  [Number] ASC " +
                                                                "  ) ON [PRIMARY] " +
                                                                "  ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]");
            scope.ExecuteNonQuery(cmd);
        }
        public void CreateTableDradeToRole(SqlDatabaseScope scope)
        {
            // ID is an identity, so rows inserted without it are numbered 1, 2, 3 and so on. The
            // separate unique constraint on (AppID, Code) rejects a second role with the same code
            // within one AppID. Name, Inactive and Options fall back to '', 0 and 0 when an insert
            // leaves them out.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_AppRole]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
                                                                " CREATE TABLE [dbo].[RR_AppRole]( " + 
                                                                " [ID] [int] IDENTITY(1,1) NOT NULL, " + 
                                                                " [DBTimeStamp] [timestamp] NULL, " + 
                                                                " [AppID] [int] NOT NULL, " + 
                                                                " [Code] [nvarchar](20) NOT NULL, " + 
                                                                " [Name] [nvarchar](50) NOT NULL CONSTRAINT [DF_RR_AppRole_Name]  DEFAULT (''), " + 
                                                                " [Inactive] [bit] NOT NULL CONSTRAINT [DF_RR_AppRole_Inactive]  DEFAULT ((0)), " +
                                                                " [Options] [int] NOT NULL CONSTRAINT [DF_RR_AppRole_Options]  DEFAULT ((0)), " + 
                                                                " [Privileges] [ntext] NULL, " + 
                                                                " [Rules] [ntext] NULL, " + 
                                                                " CONSTRAINT [PK_RR_AppRole] PRIMARY KEY CLUSTERED  " +
                                                                " ( " + 
                                                                " [ID] ASC " + 
                                                                " ) ON [PRIMARY], " +
                                                                " CONSTRAINT [IX_RR_AppRole] UNIQUE NONCLUSTERED  " + 
                                                                " ( " + 
                                                                " [AppID] ASC, " + 
                                                                " [Code] ASC " + 
                                                                " ) ON [PRIMARY] " +
                                                                " ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]");
            scope.ExecuteNonQuery(cmd);
        }

        public void CreateTableRR_LoginAlias(SqlDatabaseScope scope)
        {
            // The key spans Type, ID and SID, so the same ID may appear under several SIDs or
            // types. SID is varchar(255), which is non-Unicode unlike the nvarchar columns
            // elsewhere. No column here is an identity, timestamp or defaulted column, so an
            // insert must supply all four values.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_LoginAlias]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " + 
                                                                " CREATE TABLE [dbo].[RR_LoginAlias]( " + 
                                                                " [Type] [tinyint] NOT NULL, " + 
                                                                " [ID] [int] NOT NULL, " + 
                                                                " [SID] [varchar](255) NOT NULL, " +
                                                                " [LoginID] [int] NOT NULL, " + 
                                                                " CONSTRAINT [PK_RR_LoginAlias] PRIMARY KEY CLUSTERED  " +
                                                                " ( " + 
                                                                " [Type] ASC, " + 
                                                                " [ID] ASC, " + 
                                                                " [SID] ASC " + 
                                                                " ) ON [PRIMARY] " +
                                                                " ) ON [PRIMARY]");
            scope.ExecuteNonQuery(cmd);
        }

        public void CreateTableRR_LoginData(SqlDatabaseScope scope)
        {
            // Keyed by LoginID, ID, Type and Number, so one login can hold many rows for the same
            // ID and Type, told apart by Number. Text is limited to 50 characters and may not be
            // null, while Data is ntext and optional.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_LoginData]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " + 
                                                                " CREATE TABLE [dbo].[RR_LoginData]( " + 
                                                                " [LoginID] [int] NOT NULL, " + 
                                                                " [ID] [int] NOT NULL, " + 
                                                                " [Type] [tinyint] NOT NULL, " + 
                                                                " [Number] [tinyint] NOT NULL, " + 
                                                                " [Text] [nvarchar](50) NOT NULL, " + 
                                                                " [Data] [ntext] NULL, " + 
                                                                " CONSTRAINT [PK_RR_LoginData] PRIMARY KEY CLUSTERED  " +
                                                                " ( " + 
                                                                " [LoginID] ASC, " + 
                                                                " [ID] ASC, " + 
                                                                " [Type] ASC, " + 
                                                                " [Number] ASC " + 
                                                                " ) ON [PRIMARY] " +
                                                                " ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]");
            scope.ExecuteNonQuery(cmd);
        }
        public void CreateTableRR_LoginRole(SqlDatabaseScope scope)
        {
            // The key is (LoginID, AppID) and leaves RoleID out. A login can therefore hold only
            // one RoleID per AppID, and inserting a second role for the same pair fails on the
            // key.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_LoginRole]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " + 
                                                                " CREATE TABLE [dbo].[RR_LoginRole]( " + 
                                                                " [LoginID] [int] NOT NULL, " + 
                                                                " [AppID] [int] NOT NULL, "+
                                                                " [RoleID] [int] NOT NULL, " + 
                                                                " CONSTRAINT [PK_RR_LoginRole] PRIMARY KEY CLUSTERED " +
                                                                "( " +
                                                                " [LoginID] ASC, " +
                                                                " [AppID] ASC " +
                                                                " ) ON [PRIMARY] " +
                                                                " ) ON [PRIMARY]");
            scope.ExecuteNonQuery(cmd);
        }
        public void CreateTableRR_DeletedLog(SqlDatabaseScope scope)
        {
            // Each row records a deletion by TableID and RecordID, with OtherID defaulting to 0
            // and an optional RecordCode of up to 25 characters. WhenDeleted has no default and is
            // NOT NULL, so every insert must supply it. The identity ID grows in insertion order.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_DeletedLog]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " + 
                                                                " CREATE TABLE [dbo].[RR_DeletedLog]( " + 
                                                                " [ID] [int] IDENTITY(1,1) NOT NULL, " + 
                                                                " [TableID] [int] NOT NULL, " + 
                                                                " [RecordID] [int] NOT NULL, " + 
                                                                " [OtherID] [int] NOT NULL CONSTRAINT [DF_RR_DeletedLog_OtherID]  DEFAULT ((0)), " +
                                                                " [RecordCode] [nvarchar](25) NULL, " +
                                                                " [WhenDeleted] [datetime] NOT NULL, " + 
                                                                " [DBTimeStamp] [timestamp] NULL, " + 
                                                                " CONSTRAINT [PK_RR_DeletedLog] PRIMARY KEY CLUSTERED  " +
                                                                " ( " + 
                                                                " [ID] ASC " + 
                                                                " ) ON [PRIMARY] " +
                                                                " ) ON [PRIMARY]");
            scope.ExecuteNonQuery(cmd);
        }
        public void CreateTableRR_NumberSeries(SqlDatabaseScope scope)
        {
            // Code is unique across the whole table, not per AppID as in RR_AppRole. Prefix holds
            // at most 5 characters and NoOfDigit is a tinyint (0–255). Prefix, NoOfDigit and
            // LastUsed have no defaults, so an insert must give them along with Code.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_NumberSeries]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " + 
                                                                " CREATE TABLE [dbo].[RR_NumberSeries]( " + 
                                                                " [ID] [int] IDENTITY(1,1) NOT NULL, " + 
                                                                " [DBTimeStamp] [timestamp] NULL, " + 
                                                                " [Code] [nvarchar](20) NOT NULL, " + 
                                                                " [Name] [nvarchar](50) NOT NULL CONSTRAINT [DF_RR_NumberSeries_Name]  DEFAULT (''), " + 
                                                                " [Inactive] [bit] NOT NULL CONSTRAINT [DF_RR_NumberSeries_Inactive]  DEFAULT ((0)), " + 
                                                                " [Prefix] [nvarchar](5) NOT NULL, " + 
                                                                " [NoOfDigit] [tinyint] NOT NULL, " + 
                                                                " [LastUsed] [int] NOT NULL, " +
                                                                " CONSTRAINT [PK_RR_NumberSeries] PRIMARY KEY CLUSTERED " + 
                                                                " ( " +
                                                                " [ID] ASC " +
                                                                " ) ON [PRIMARY], " +
                                                                " CONSTRAINT [IX_RR_NumberSeries] UNIQUE NONCLUSTERED " +
                                                                "( " +
                                                                " [Code] ASC " +
                                                                " ) ON [PRIMARY] " +
                                                                " ) ON [PRIMARY]");
            scope.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Unlike the RR_ tables, this CREATE gives a default to every column except ID and
        /// DBTimeStamp, so a row can be inserted with no values at all. LastUpdated then takes the
        /// server clock. RejectedMask is not part of this statement and comes only from
        /// AddColumnRRHeartland_CardType.
        /// </summary>
        public void CreateTableCardType(SqlDatabaseScope scope)
        {
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_CardType]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
                                                      " CREATE TABLE [dbo].[RRHeartland_CardType] ( " +
                                                      " [ID] [int] IDENTITY(1,1) NOT NULL, " +
                                                      " [IsActive] [smallint] Default(0) NOT NULL,  " + 
                                                      " [TenderID] [int] Default(0) NOT NULL,  " + 
                                                      " [CardType] [smallint] Default(0)  NOT NULL, " +
                                                      " [ValidationMask] [nvarchar](50) NOT NULL Default(''), " +
                                                      " [SupportCashBack] [SmallInt] Not Null Default(0), " +
                                                      " [CashBackLimit] Float Not Null Default(0), " +
                                                      " [SignCashLimit] [Float] NOT Null Default(0), " +
                                                      " [LastUpdated] [datetime] Default(GetDate()) NOT NULL, " +
                                                      " [DBTimeStamp] [timestamp] NULL, " + 
                                                      " CONSTRAINT [PK_RRHeartland_CardType] PRIMARY KEY CLUSTERED  " +
                                                      " ( " +
                                                      "  [ID] ASC " +
                                                      " ) ON [PRIMARY] " +
                                                      " ) ON [PRIMARY]");
            scope.ExecuteNonQuery(cmd);
        }
        public void CreateTableRegisterSettings(SqlDatabaseScope scope)
        {
            // IPAddress is nvarchar(20) and Port an int, defaulting to '' and 0.
            // InsertIntoRegisterSettings does not set either of them, so copied rows keep these
            // defaults. Device2Connected is not declared here and is added by
            // AddColumnRegisterSettings.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_RegisterSettings]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
                                                                " CREATE TABLE [dbo].[RRHeartland_RegisterSettings] (" + 
                                                                " [ID] [int] IDENTITY(1,1) NOT NULL," + 
                                                                " [RegisterID] [int] NOT NULL Default(0)," + 
                                                                " [MOTO] [smallint] NOT NULL Default(0)," + 
                                                                " [DeviceConnected] [smallint] NOT NULL Default(0)," + 
                                                                " [ReceiptPrinter1] [smallint] NOT NULL Default(0)," + 
                                                                " [ReceiptPrinter2] [smallint] NOT NULL Default(0)," + 
                                                                " [LastUpdated] [datetime] NOT NULL Default(GetDate())," + 
                                                                " [IPAddress] [Nvarchar](20) NOT NUll Default('')," + 
                                                                " [Port] [Int] NOT NULL Default(0)," +
                                                                " [DBTimeStamp] [timestamp] NULL," + 
                                                                " CONSTRAINT [PK_RRHeartland_RegisterSettings] PRIMARY KEY CLUSTERED " + 
                                                                " ( " + 
                                                                " [ID] ASC " + 
                                                                " ) ON [PRIMARY] " +
                                                                " ) ON [PRIMARY]");
            scope.ExecuteNonQuery(cmd);
        }  

        public void CreateTableCustomerToken(SqlDatabaseScope scope)
        {
            // LastSync is the only nullable datetime here. It decides which branch
            // InsertIntoCustomerToken takes and which rows SelectFromCustomerToken returns.
            // TokenNumber allows up to 1000 characters, twenty times the width of CardNumber. No
            // unique constraint covers CustomerID, CardType and CardNumber, so the table itself
            // does not stop two rows from sharing the triple that InsertIntoCustomerToken matches
            // on.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_CustomerToken]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
                                                               " CREATE TABLE [dbo].[RRHeartland_CustomerToken]( " +
                                                               " [ID] [int] IDENTITY(1,1) NOT NULL, " +
                                                               " [CashierID] [int] NOT NULL Default(0), " +
                                                               " [StoreID] [int] NOT NULL Default(0), " +
                                                               " [CustomerID] [int] NOT NULL Default(0), " +
                                                               " [CardType] [nvarchar](50) NOT NULL Default(''),"+
                                                               " [CardNumber] [nvarchar](50) NOT NULL Default(''),"+
                                                               " [TokenNumber] [nvarchar](1000) NOT NULL Default(''), " +
                                                               " [ExpDate] [datetime] NOT NULL Default(GetDate()), " +
                                                               " [IsDefault] [SmallInt] NOT NULL Default(0), " +
                                                               " [TokenType] [SmallInt] NOT NULL Default(0), " +
                                                               " [LastSync] [datetime] NULL , " +
                                                               " [LastUpdated] [datetime] NOT NULL Default(GetDate()), " +
                                                               " [OfflineID] [int] NOT NULL Default(0), " +
                                                               " [DBTimeStamp] [timestamp] NULL, " + 
                                                               " CONSTRAINT [PK_RRHeartland_CustomerToken] PRIMARY KEY CLUSTERED " +
                                                               " ( " +
                                                               "  [ID] ASC " +
                                                               " ) ON [PRIMARY] " +
                                                               " ) ON [PRIMARY]");
            scope.ExecuteNonQuery(cmd);
        }

        public void CreateTableAccountHistory(SqlDatabaseScope scope)
        {
            // Holds one wide row per transaction. Apart from ID, every column except RefNo,
            // SignatureData and DBTimeStamp is NOT NULL with a default of 0, '' or the server
            // time, so writers can leave most fields out. TipCashierID and RegisterID are declared
            // here as well as in AddColumnCashier and AddColumnRegister further down. Compressed
            // and ReceiptCompressed are not in this statement and arrive only through
            // AddColumnCompress and AddColumnReceiptCompress.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_AccountHistory]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
                                                               " CREATE TABLE [dbo].[RRHeartland_AccountHistory]( " +
                                                               " [ID] [int] IDENTITY(1,1) NOT NULL, " +
                                                               " [CashierID] [int] NOT NULL Default(0), " +
                                                               " [TransactionNumber] [int] NOT NULL Default(0), " +
                                                               " [TransactionType] [smallint] NOT NULL Default(0), " +
                                                               " [Amount] [float] NOT NULL Default(0), " +
                                                               " [TokenNumber] [nvarchar](500) NOT NULL Default(''), " +
                                                               " [AuthCode] [nvarchar](500) NOT NULL Default(''), " +
                                                               " [AVSResult] [nvarchar](500) NOT NULL Default(''), " +
                                                               " [CVVResult] [nvarchar](500) NOT NULL Default(''), " +
                                                               " [Memo] [nvarchar](500) NOT NULL Default(''), " +
                                                               " [AcqRefData] [nvarchar](500) NOT NULL Default(''), " +
                                                               " [RefNo] [nvarchar](500) NULL Default(''), " +
                                                               " [TranMode] [SmallInt] Not Null Default(0), " +
                                                               " [EncryptedBlock] [nVarChar](500) Not Null Default(''), " +
                                                               " [EncryptedKey] [nVarChar](500) Not Null Default(''), " +
                                                               " [RecallID] [Int] Not Null Default(0), " +
                                                               " [ReceiptText] [nText] NOT Null Default(''), " +
                                                               " [LastUpdated] [datetime] NOT NULL Default(GetDate()),"+
                                                               " [SignatureData] [image] NULL, " +
                                                               " [TokenID] [Int] NOT NULL Default(0), "+
                                                               " [CardNumber] [nvarchar](50) NOT NULL Default(''),"+
                                                               " [TenderID] [Int] NOT NULL Default(0), " +
                                                               " [RMSTranType] [SmallInt] Not Null Default(0), " +
                                                               " [TipAmount] [float] NOT NULL Default(0)," +
	                                                           " [CashBackAmount] [Float] Not Null Default(0), " +
                                                               " [InvoiceNo] [Int] NOT NULL Default(0), " +
                                                               " [DeviceType] [SmallInt] Not Null Default(0), " +
                                                               " [TipAuthTokenType] SmallInt Not Null Default(0), " +
                                                               " [RegisterID] [Int] NOT NULL Default(0), " +
                                                               " [TipCashierID] [Int] NOT NULL Default(0) , " +
                                                               " [DBTimeStamp] [timestamp] NULL,"+
	                                                           " CONSTRAINT [PK_RRHeartland_AccountHistory] PRIMARY KEY CLUSTERED  " +
	                                                           " ( " +
		                                                       " [ID] ASC " +
	                                                           " ) ON [PRIMARY] " +
                                                               " ) ON [PRIMARY]");

            scope.ExecuteNonQuery(cmd);
        }

        public void CreateTableCustomerSign(SqlDatabaseScope scope)
        {
            // Each row holds one signature image under its own identity ID, with CustomerID
            // defaulting to 0. No key covers CustomerID, so nothing stops several rows for one
            // customer.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_CustomerSign]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
                                                  " CREATE TABLE [RRHeartland_CustomerSign] ( " +
                                                  " [ID] [int] IDENTITY(1,1) NOT NULL,	 " +
                                                  " [CustomerID] [int] NOT NULL Default (0) , " +
                                                  " [Signature] [image] NULL,  " +
                                                  " [LastUpdated] [datetime] NOT NULL Default(GetDate()), " +
                                                  " [DBTimeStamp] [timestamp] NULL, " + 
                                                  " CONSTRAINT [PK_RRHeartland_CustomerSign] PRIMARY KEY CLUSTERED  " +
                                                  " ( " + 
                                                  " [ID] ASC " +
                                                  " ) ON [PRIMARY]  " +
                                                  " ) ON [PRIMARY]");
            scope.ExecuteNonQuery(cmd);
        }
        public void CreateTableOfflineTransaction(SqlDatabaseScope scope)
        {
            // TransactionRequest is ntext NOT NULL with a default of ''. Processed and IsCancel
            // are smallint columns that start at 0 when not given. Besides DBTimeStamp,
            // SignatureData is the only nullable column, so a row without a signature needs no
            // placeholder.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_OfflineTransaction]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
                                                              " CREATE TABLE [dbo].[RRHeartland_OfflineTransaction] ( " +
                                                              " [ID] [int] IDENTITY(1,1) NOT NULL, " +
                                                              " [TransactionNumber] [int] NOT NULL Default(0), " +
                                                              " [Amount] [float] NOT NULL Default(0), " +
                                                              " [TransactionRequest] [ntext] NOT NULL Default(''), " +
                                                              " [RecallID] [int] NOT NULL Default(0), " +
                                                              " [CashierID] [int] NOT NULL Default(0), " +
                                                              " [Processed] [smallint] NOT NULL Default(0), " +
                                                              " [IsCancel]  [smallint] NOT NULL Default(0), " +
                                                              " [SignatureData] [image] Null , " +
                                                              " [RMSTranType] [SmallInt] Not Null Default(0), " +
                                                              " [TokenID] [int] NOT NULL Default(0), " +
                                                              " [LastUpdated] [datetime] NOT NULL Default(GetDate()), " +
                                                              " [DBTimeStamp] [timestamp] NULL, " +
                                                              " CONSTRAINT [PK_RRHeartland_OfflineTransaction] PRIMARY KEY CLUSTERED  " +
                                                              " ( " + 
                                                              " [ID] ASC " +
                                                              " ) ON [PRIMARY] " +
                                                              " ) ON [PRIMARY] " );
            scope.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Asks INFORMATION_SCHEMA.COLUMNS for a row that matches both names. The filter has no
        /// schema condition, so a table of the same name in any schema of the database counts.
        /// Names are compared under the database collation, so under a case-insensitive collation
        /// "tipcashierid" matches TipCashierID.
        /// </summary>
        public bool IsColumnExists(SqlDatabaseScope scope , string columnName , string tableName)
        {
            SqlCommand cmd = scope.Database.GetSqlStringCommand("select COLUMN_NAME " +             
                                                                " from information_schema.columns where table_name = @TableName " + 
                                                                " and Column_Name = @ColumnName");
            // The names are bound as parameters rather than joined into the SQL text, so a name
            // containing a quote is compared as plain text and cannot change the query.
            scope.Database.AddParameter(cmd, "@TableName", tableName);
            scope.Database.AddParameter(cmd, "@ColumnName", columnName);

            // One row is enough to answer: the first Read decides the result. The using block
            // disposes the reader on either return path, so the reader is closed before the method
            // returns in both cases.
            using (SqlDataReader r = scope.ExecuteReader(cmd))
            {
                if (r.Read())
                    return true;
                else
                {
                    r.Close();
                    return false;
                }                
            }
        }
        /// <summary>
        /// Add new column to be able to store reject mask
        /// </summary>
        public void AddColumnRRHeartland_CardType(SqlDatabaseScope scope)
        {           
            // Unlike the CREATE statements, this ALTER has no existence guard, so on a table that
            // already has RejectedMask the server rejects it as a duplicate column.
            // IsColumnExists(scope, "RejectedMask", "RRHeartland_CardType") can be asked first.
            // NOT NULL with DEFAULT('') lets the column be added to a table that already has rows,
            // and each of those rows gets an empty mask.
            SqlCommand cmd = scope.Database.GetSqlStringCommand("Alter table [RRHeartland_CardType] Add [RejectedMask] [nvarchar](100) NOT NULL Default('')");
            scope.ExecuteNonQuery(cmd);
        }

        public void AddColumnCompress(SqlDatabaseScope scope)
        {
            // Same pattern as the column above: existing history rows receive 0 through the
            // default, which lets a NOT NULL bit column be added to a table that is not empty. A
            // second run meets an existing column and is rejected.
            SqlCommand cmd = scope.Database.GetSqlStringCommand("Alter table [RRHeartland_AccountHistory] Add [Compressed] [Bit] NOT NULL Default (0)");
            scope.ExecuteNonQuery(cmd);
        }

        public void AddColumnReceiptCompress(SqlDatabaseScope scope)
        {
            // The image column is nullable, so existing rows simply hold NULL and no default is
            // needed.
            SqlCommand cmd = scope.Database.GetSqlStringCommand("Alter table [RRHeartland_AccountHistory] Add [ReceiptCompressed] [image] NULL");
            scope.ExecuteNonQuery(cmd);
        }

        public void AddColumnRegisterSettings(SqlDatabaseScope scope)
        {
            // Existing register rows get 0. InsertIntoRegisterSettings does not name this column,
            // so rows copied later also get 0.
            SqlCommand cmd = scope.Database.GetSqlStringCommand("Alter table [RRHeartland_RegisterSettings] Add [Device2Connected] [smallint] NOT NULL Default (0)");
            scope.ExecuteNonQuery(cmd);
        }

        public void AddColumnCashier(SqlDatabaseScope scope)
        {
            // CreateTableAccountHistory already declares TipCashierID, so this ALTER only applies
            // to a table that lacks the column. IsColumnExists(scope, "TipCashierID",
            // "RRHeartland_AccountHistory") tells the two cases apart before calling.
            SqlCommand cmd = scope.Database.GetSqlStringCommand("Alter table [RRHeartland_AccountHistory] Add [TipCashierID] [int] NOT NULL Default (0)");
            scope.ExecuteNonQuery(cmd);
        }

        public void AddColumnRegister(SqlDatabaseScope scope)
        {
            // As with TipCashierID, RegisterID is also declared by CreateTableAccountHistory, and
            // an IsColumnExists check on "RegisterID" distinguishes a table that still lacks it.
            SqlCommand cmd = scope.Database.GetSqlStringCommand("Alter table [RRHeartland_AccountHistory] Add [RegisterID] [int] NOT NULL Default (0)");
            scope.ExecuteNonQuery(cmd);
        }
        #region Data Handling

        public void InsertIntoDradeToData(SqlDatabaseScope scope, DataRow dr)
        {
            // Copies one RR_AppData row from a DataRow. The row must have ID, Number, Text and
            // Data columns, or the DataRow indexer throws. A pair (ID, Number) already present
            // violates PK_RR_AppData, and TruncateOfflineTable empties this table so that a full
            // reload starts clean.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Insert Into RR_AppData(ID,Number,Text,Data) Values(@ID,@Number,@Text,@Data)");
            // Convert.ToInt32 throws on DBNull, so ID must hold a value. Convert.ToString turns
            // DBNull into an empty string, so a missing Text is stored as "" rather than rejected
            // by the NOT NULL column.
            scope.Database.AddParameter(cmd, "@ID", Convert.ToInt32(dr["ID"]));
            // Number is bound as a short but the column is tinyint. A value outside 0–255
            // therefore passes Convert but is rejected by the server; for example, 300 fits Int16
            // and still fails on insert.
            scope.Database.AddParameter(cmd, "@Number", Convert.ToInt16(dr["Number"]));
            scope.Database.AddParameter(cmd, "@Text", Convert.ToString(dr["Text"]));           
            object Data = null;
            if (dr["Data"] != null)
                Data = Convert.ToString(dr["Data"]);
            scope.Database.AddParameter(cmd, "@Data", Data);
            scope.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Insert Into Local Card Type
        /// </summary>
        public void InsertIntoCardType(SqlDatabaseScope scope, DataRow dr)
        {            
            // ID and DBTimeStamp are filled by the server.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Insert Into RRHeartland_CardType(IsActive, TenderID, CardType, ValidationMask , " +
                                                                " SupportCashBack, CashBackLimit,LastUpdated ,SignCashLimit, RejectedMask) " +
                                                                " Values (@IsActive, @TenderID, @CardType, @ValidationMask , @SupportCashBack, @CashBackLimit,@LastUpdated , @SignCashLimit, @RejectedMask ) ");
            // Every field is converted before the command runs, so a DBNull in any numeric or date
            // field throws and nothing is inserted. ID and DBTimeStamp are absent from the column
            // list. RejectedMask must already exist through AddColumnRRHeartland_CardType, or the
            // server rejects the whole statement.
            scope.Database.AddParameter(cmd, "@IsActive",Convert.ToInt16(dr["IsActive"] ) );
            scope.Database.AddParameter(cmd, "@TenderID", Convert.ToInt32( dr["TenderID"]));
            scope.Database.AddParameter(cmd, "@CardType", Convert.ToInt16(dr["CardType"] ) );
            scope.Database.AddParameter(cmd, "@ValidationMask", Convert.ToString(dr["ValidationMask"]) );
            scope.Database.AddParameter(cmd, "@SupportCashBack", Convert.ToInt16(dr["SupportCashBack"]));
            // CashBackLimit and SignCashLimit are bound as decimals but stored in float columns,
            // so the server converts them. A value such as 20.10 is kept as the nearest binary
            // float and may read back with extra digits.
            scope.Database.AddParameter(cmd, "@CashBackLimit", Convert.ToDecimal(dr["CashBackLimit"]));
            // LastUpdated is copied from the source row instead of being left to the GetDate()
            // default, so the local row keeps the source's time.
            scope.Database.AddParameter(cmd, "@LastUpdated", Convert.ToDateTime(dr["LastUpdated"]));
            scope.Database.AddParameter(cmd, "@SignCashLimit", Convert.ToDecimal(dr["SignCashLimit"]));
            scope.Database.AddParameter(cmd, "@RejectedMask", Convert.ToString(dr["RejectedMask"]));
            scope.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Insert Into Register Settings
        /// </summary>
        public void InsertIntoRegisterSettings(SqlDatabaseScope scope, DataRow dr)
        {
            // Only six columns are named. IPAddress, Port and Device2Connected (if that column has
            // been added) take their defaults of '', 0 and 0, and ID takes the next identity. The
            // table has no key on RegisterID, so each call adds a row even when that RegisterID is
            // already present.
            SqlCommand cmd = scope.Database.GetSqlStringCommand("Insert Into RRHeartland_RegisterSettings (RegisterID, MOTO,DeviceConnected, ReceiptPrinter1,ReceiptPrinter2, LastUpdated) " +
                                                                " Values (@RegisterID, @MOTO,@DeviceConnected, @ReceiptPrinter1,@ReceiptPrinter2, @LastUpdated) ");
            // RegisterID uses Convert.ToInt32, and the four flag values use Convert.ToInt16.
            // Convert.ToInt16 throws OverflowException for values outside −32768..32767, and both
            // throw InvalidCastException for DBNull.
            scope.Database.AddParameter(cmd, "@RegisterID",Convert.ToInt32( dr["RegisterID"]));
            scope.Database.AddParameter(cmd, "@MOTO",Convert.ToInt16( dr["MOTO"]));
            scope.Database.AddParameter(cmd, "@DeviceConnected",Convert.ToInt16( dr["DeviceConnected"]));
            scope.Database.AddParameter(cmd, "@ReceiptPrinter1",Convert.ToInt16( dr["ReceiptPrinter1"]));
            scope.Database.AddParameter(cmd, "@ReceiptPrinter2",Convert.ToInt16( dr["ReceiptPrinter2"]));
            
            // Like the other fields, LastUpdated must hold a date in the source row, because
            // Convert.ToDateTime throws on DBNull.
            scope.Database.AddParameter(cmd, "@LastUpdated",Convert.ToDateTime( dr["LastUpdated"]));
            scope.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Insert Into Customer Token
        /// </summary>
        public void InsertIntoCustomerToken(SqlDatabaseScope scope, DataRow dr)
        {            
            // A row whose LastSync is set is treated as coming from a sync. It is matched to a
            // local row by customer, card type and card number (the IDs of the two databases are
            // not the same) and updated in place, and it is inserted only when no row matches. A
            // row with a DBNull LastSync always becomes a new row with a new identity.
            if ( dr["LastSync"] != System.DBNull.Value)
            {                
                // The WHERE clause matches on the same three values that the SET writes, so those
                // stay unchanged and only the remaining columns are overwritten. LastSync is set
                // to the incoming LastUpdated. Right after this, the row satisfies LastUpdated >=
                // LastSync and SelectFromCustomerToken returns it until UpdateTokenLastSync stamps
                // it. Every row sharing the triple is updated, so the count can exceed 1.
                SqlCommand cmd1 = scope.Database.GetSqlStringCommand("Update RRHeartland_CustomerToken  Set CashierID =@CashierID , StoreID =@StoreID, CustomerID=@CustomerID, " +
                                                    " CardType=@CardType , CardNumber=@CardNumber , TokenNumber=@TokenNumber, " +
                                                    " ExpDate =@ExpDate , IsDefault =@IsDefault, TokenType =@TokenType , LastUpdated =@LastUpdated , LastSync = @LastUpdated , OfflineID = @OfflineID " +
                                                    " Where CustomerID = @CustomerID And CardType = @CardType And CardNumber = @CardNumber ");

                scope.Database.AddParameter(cmd1, "@ID", Convert.ToInt32(dr["ID"]));
                scope.Database.AddParameter(cmd1, "@CashierID", Convert.ToInt32(dr["CashierID"]));
                scope.Database.AddParameter(cmd1, "@StoreID", Convert.ToInt32(dr["StoreID"]));
                scope.Database.AddParameter(cmd1, "@CustomerID", Convert.ToInt32(dr["CustomerID"]));
                // CardType is bound as a string because the token table stores it as nvarchar(50),
                // unlike the smallint CardType in RRHeartland_CardType.
                scope.Database.AddParameter(cmd1, "@CardType", Convert.ToString(dr["CardType"]));
                scope.Database.AddParameter(cmd1, "@CardNumber", Convert.ToString(dr["CardNumber"]));
                scope.Database.AddParameter(cmd1, "@TokenNumber", Convert.ToString(dr["TokenNumber"]));
                scope.Database.AddParameter(cmd1, "@ExpDate", Convert.ToDateTime(dr["ExpDate"]));
                scope.Database.AddParameter(cmd1, "@IsDefault", Convert.ToInt16(dr["IsDefault"]));
                scope.Database.AddParameter(cmd1, "@TokenType", Convert.ToInt16(dr["TokenType"]));
                scope.Database.AddParameter(cmd1, "@LastUpdated", Convert.ToDateTime(dr["LastUpdated"]));
                scope.Database.AddParameter(cmd1, "@OfflineID", Convert.ToInt32(dr["OfflineID"]));
                // The return value is the count of rows the UPDATE changed: 0 when no local row
                // holds this card.
                int nRecords = scope.ExecuteNonQuery(cmd1);

                // Example: for an incoming CustomerID 7, CardType "A" and CardNumber "1111" with
                // no local row holding that triple, the count is 0 and the row is inserted. If one
                // local row matches, the count is 1, that row has already been updated, and
                // nothing is inserted.
                if (nRecords == 0)
                {
                    // The column list includes LastSync but binds it to @LastUpdated, so the new
                    // row's LastSync equals its LastUpdated. ID is not listed, so the row takes a
                    // fresh local identity and the source ID is not carried over.
                    SqlCommand cmd = scope.Database.GetSqlStringCommand("Insert Into RRHeartland_CustomerToken " + 
                                                                    " (CashierID , StoreID , CustomerID, CardType , CardNumber , TokenNumber , ExpDate, IsDefault, TokenType , LastUpdated " + 
                                                    " , LastSync , OfflineID )" +
                                                    " Values (@CashierID , @StoreID , @CustomerID, @CardType , @CardNumber , @TokenNumber , @ExpDate, @IsDefault, @TokenType , @LastUpdated " +
                                                    " ,@LastUpdated , @OfflineID)" );
                    scope.Database.AddParameter(cmd, "@ID", Convert.ToInt32(dr["ID"]));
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
                    scope.Database.AddParameter(cmd, "@OfflineID", Convert.ToInt32(dr["OfflineID"]));
                    // This runs only when the update changed nothing, so each call in the sync
                    // branch either updates existing rows or inserts exactly one.
                    scope.ExecuteNonQuery(cmd);
                }
            }
            else
            {
                // Same insert as in the sync branch. The incoming DBNull is not written, because
                // LastSync again takes LastUpdated. With a LastUpdated of T, the new row holds
                // LastSync T, and T >= T keeps it in SelectFromCustomerToken's result until
                // UpdateTokenLastSync runs.
                SqlCommand cmd = scope.Database.GetSqlStringCommand("Insert Into RRHeartland_CustomerToken " +
                                                               " (CashierID , StoreID , CustomerID, CardType , CardNumber , TokenNumber , ExpDate, IsDefault, TokenType , LastUpdated " +
                                                " , LastSync , OfflineID )" +
                                                " Values (@CashierID , @StoreID , @CustomerID, @CardType , @CardNumber , @TokenNumber , @ExpDate, @IsDefault, @TokenType , @LastUpdated " +
                                                " ,@LastUpdated , @OfflineID)");
                scope.Database.AddParameter(cmd, "@ID", Convert.ToInt32(dr["ID"]));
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
                scope.Database.AddParameter(cmd, "@OfflineID", Convert.ToInt32(dr["OfflineID"]));
                scope.ExecuteNonQuery(cmd);
            }
        }
        #endregion
        
        #region Utility Component
        /// <summary>
        /// Empties the three tables that InsertIntoDradeToData, InsertIntoCardType and
        /// InsertIntoRegisterSettings fill. TRUNCATE removes all rows and resets identity seeds, so
        /// CardType and RegisterSettings IDs restart at 1 after a reload. The statements run one
        /// after another, so a failure in a later one leaves the earlier tables already empty
        /// unless the scope's transaction, if it has one, is rolled back.
        /// </summary>
        public void TruncateOfflineTable(SqlDatabaseScope scope)
        {
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Truncate Table RR_AppData ");
            scope.ExecuteNonQuery(cmd);

            SqlCommand cmd2 = scope.Database.GetSqlStringCommand(" Truncate Table RRHeartland_CardType ");
            scope.ExecuteNonQuery(cmd2);

            SqlCommand cmd3 = scope.Database.GetSqlStringCommand(" Truncate Table RRHeartland_RegisterSettings ");
            scope.ExecuteNonQuery(cmd3);          
        }
        #endregion

        #region Customer Sign

        public DataSet SelectFromCustomerSign(SqlDatabaseScope scope)
        {
            // Ordered by ID, the identity, so signatures come back in the order they were
            // inserted. Each image column is read into the DataSet in full.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select * From RRHeartland_CustomerSign Order By ID ");
            DataSet ds = new DataSet();
            ds = scope.Database.ExecuteDataSet(cmd);
            return ds;                                  
        }
        public void  TruncateTableCustomerSign(SqlDatabaseScope scope)
        {
            // Removes every signature and resets the identity seed. Any row added after a
            // SelectFromCustomerSign call and before this truncate is removed without having been
            // read.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Truncate Table RRHeartland_CustomerSign ");
            scope.ExecuteNonQuery(cmd);
        }
        #endregion

        #region Customer Token

        public DataSet SelectFromCustomerToken(SqlDatabaseScope scope)
        {
            // Returns tokens never synced (LastSync null) and tokens changed at or after their
            // last sync. Example: LastUpdated 10:05 with LastSync 10:00 is returned, while
            // LastUpdated 09:55 with LastSync 10:00 is not. Because the comparison is >=, a row
            // whose two times are equal is returned as well.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select * From RRHeartland_CustomerToken "+ 
                                                                " Where LastSync Is Null Or LastUpdated >= LastSync ");
            DataSet ds = new DataSet();
            ds = scope.Database.ExecuteDataSet(cmd);
            return ds;
        }
        public void UpdateTokenLastSync(SqlDatabaseScope scope, int ID)
        {
            // Stamps LastSync with the server's current time. When that time is later than
            // LastUpdated, the row drops out of SelectFromCustomerToken until LastUpdated is set
            // to a time at or after it. An ID with no matching row changes nothing.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Update RRHeartland_CustomerToken Set LastSync= GetDate() Where ID = @ID");
            scope.Database.AddParameter(cmd, "@ID", ID);
            scope.ExecuteNonQuery(cmd);
        }

        #endregion

        #region Offline Transaction

        public DataSet SelectFromOfflineTransaction(SqlDatabaseScope scope)
        {
            // Returns every offline transaction with no filter on Processed or IsCancel and no
            // ORDER BY, so the row order is whatever the server chooses.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select * From RRHeartland_OfflineTransaction ");
            DataSet ds = new DataSet();
            ds = scope.Database.ExecuteDataSet(cmd);
            return ds;
        }

        public void TruncateTableOfflineTransaction(SqlDatabaseScope scope)
        {
            // Clears every row regardless of its Processed or IsCancel value, and resets the
            // identity to its seed so the next row gets ID 1.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Truncate Table RRHeartland_OfflineTransaction ");
            scope.ExecuteNonQuery(cmd);
        }
        #endregion

        #region Account History
        public DataSet SelectFromOfflineAccountHistory(SqlDatabaseScope scope)
        {
            // Reads the whole table, including ntext and image columns, with no filter and no
            // ordering.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select * From RRHeartland_AccountHistory ");
            DataSet ds = new DataSet();
            ds = scope.Database.ExecuteDataSet(cmd);
            return ds;
        }

        public void TruncateTableAccountHistory(SqlDatabaseScope scope)
        {
            // Empties the history table and restarts its identity. Like the other truncates it
            // takes no filter, so every row goes, whatever its TransactionType or RegisterID.
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Truncate Table RRHeartland_AccountHistory ");
            scope.ExecuteNonQuery(cmd);
        }

        #endregion
    }
}
