/* Brings an earlier RMS Heartland schema to version 1.3: creates the tables it lacks and adds the later columns. */
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_CardType]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RRHeartland_CardType] (
 [ID] [int] IDENTITY(1,1) NOT NULL,
 [IsActive] [smallint] NOT NULL DEFAULT(0),
 [TenderID] [int] NOT NULL DEFAULT(0),
 [CardType] [smallint] NOT NULL DEFAULT(0),
 [ValidationMask] [nvarchar](50) NOT NULL DEFAULT(''),
 [SupportCashBack] [smallint] NOT NULL DEFAULT(0),
 [CashBackLimit] [float] NOT NULL DEFAULT(0),
 [SignCashLimit] [float] NOT NULL DEFAULT(0),
 [RejectedMask] [nvarchar](100) NOT NULL DEFAULT(''),
 [LastUpdated] [datetime] NOT NULL DEFAULT(GetDate()),
 [DBTimeStamp] [timestamp] NULL,
 CONSTRAINT [PK_RRHeartland_CardType] PRIMARY KEY CLUSTERED ([ID] ASC))
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_CardType' and column_name = N'RejectedMask')
ALTER TABLE [dbo].[RRHeartland_CardType] ADD [RejectedMask] [nvarchar](100) NOT NULL DEFAULT('')
GO
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_RegisterSettings]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RRHeartland_RegisterSettings] (
 [ID] [int] IDENTITY(1,1) NOT NULL,
 [RegisterID] [int] NOT NULL DEFAULT(0),
 [MOTO] [smallint] NOT NULL DEFAULT(0),
 [DeviceConnected] [smallint] NOT NULL DEFAULT(0),
 [Device2Connected] [smallint] NOT NULL DEFAULT(0),
 [ReceiptPrinter1] [smallint] NOT NULL DEFAULT(0),
 [ReceiptPrinter2] [smallint] NOT NULL DEFAULT(0),
 [IPAddress] [nvarchar](20) NOT NULL DEFAULT(''),
 [Port] [int] NOT NULL DEFAULT(0),
 [ServerAddress] [nvarchar](50) NOT NULL DEFAULT(''),
 [LastUpdated] [datetime] NOT NULL DEFAULT(GetDate()),
 [DBTimeStamp] [timestamp] NULL,
 CONSTRAINT [PK_RRHeartland_RegisterSettings] PRIMARY KEY CLUSTERED ([ID] ASC))
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_RegisterSettings' and column_name = N'Device2Connected')
ALTER TABLE [dbo].[RRHeartland_RegisterSettings] ADD [Device2Connected] [smallint] NOT NULL DEFAULT(0)
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_RegisterSettings' and column_name = N'ServerAddress')
ALTER TABLE [dbo].[RRHeartland_RegisterSettings] ADD [ServerAddress] [nvarchar](50) NOT NULL DEFAULT('')
GO
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_CustomerToken]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RRHeartland_CustomerToken] (
 [ID] [int] IDENTITY(1,1) NOT NULL,
 [CashierID] [int] NOT NULL DEFAULT(0),
 [StoreID] [int] NOT NULL DEFAULT(0),
 [CustomerID] [int] NOT NULL DEFAULT(0),
 [CardType] [nvarchar](50) NOT NULL DEFAULT(''),
 [CardNumber] [nvarchar](50) NOT NULL DEFAULT(''),
 [TokenNumber] [nvarchar](1000) NOT NULL DEFAULT(''),
 [ExpDate] [datetime] NOT NULL DEFAULT(GetDate()),
 [IsDefault] [smallint] NOT NULL DEFAULT(0),
 [TokenType] [smallint] NOT NULL DEFAULT(0),
 [LastSync] [datetime] NULL,
 [LastUpdated] [datetime] NOT NULL DEFAULT(GetDate()),
 [OfflineID] [int] NOT NULL DEFAULT(0),
 [DBTimeStamp] [timestamp] NULL,
 CONSTRAINT [PK_RRHeartland_CustomerToken] PRIMARY KEY CLUSTERED ([ID] ASC))
GO
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_AccountHistory]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RRHeartland_AccountHistory] (
 [ID] [int] IDENTITY(1,1) NOT NULL,
 [CashierID] [int] NOT NULL DEFAULT(0),
 [TransactionNumber] [int] NOT NULL DEFAULT(0),
 [TransactionType] [smallint] NOT NULL DEFAULT(0),
 [Amount] [float] NOT NULL DEFAULT(0),
 [TokenNumber] [nvarchar](500) NOT NULL DEFAULT(''),
 [AuthCode] [nvarchar](500) NOT NULL DEFAULT(''),
 [AVSResult] [nvarchar](500) NOT NULL DEFAULT(''),
 [CVVResult] [nvarchar](500) NOT NULL DEFAULT(''),
 [Memo] [nvarchar](500) NOT NULL DEFAULT(''),
 [AcqRefData] [nvarchar](500) NOT NULL DEFAULT(''),
 [RefNo] [nvarchar](500) NULL DEFAULT(''),
 [TranMode] [smallint] NOT NULL DEFAULT(0),
 [EncryptedBlock] [nvarchar](500) NOT NULL DEFAULT(''),
 [EncryptedKey] [nvarchar](500) NOT NULL DEFAULT(''),
 [RecallID] [int] NOT NULL DEFAULT(0),
 [ReceiptText] [ntext] NULL DEFAULT(''),
 [LastUpdated] [datetime] NOT NULL DEFAULT(GetDate()),
 [SignatureData] [image] NULL,
 [TokenID] [int] NOT NULL DEFAULT(0),
 [CardNumber] [nvarchar](50) NOT NULL DEFAULT(''),
 [CardType] [nvarchar](50) NULL DEFAULT(''),
 [TenderID] [int] NOT NULL DEFAULT(0),
 [RMSTranType] [smallint] NOT NULL DEFAULT(0),
 [TipAmount] [float] NOT NULL DEFAULT(0),
 [CashBackAmount] [float] NOT NULL DEFAULT(0),
 [InvoiceNo] [int] NOT NULL DEFAULT(0),
 [DeviceType] [smallint] NOT NULL DEFAULT(0),
 [TipAuthTokenType] [smallint] NOT NULL DEFAULT(0),
 [RegisterID] [int] NOT NULL DEFAULT(0),
 [TipCashierID] [int] NOT NULL DEFAULT(0),
 [IsVoided] [smallint] NOT NULL DEFAULT(0),
 [AuthOrdId] [nvarchar](500) NULL DEFAULT(''),
 [LocationID] [nvarchar](100) NULL DEFAULT(''),
 [RequestXml] [ntext] NULL,
 [ResponseXml] [ntext] NULL,
 [MerchantIdentifierTransID] [nvarchar](500) NULL DEFAULT(''),
 [DashBoardRefund] [smallint] NULL DEFAULT(0),
 [Compressed] [bit] NULL DEFAULT(0),
 [ReceiptCompressed] [image] NULL,
 [DBTimeStamp] [timestamp] NULL,
 CONSTRAINT [PK_RRHeartland_AccountHistory] PRIMARY KEY CLUSTERED ([ID] ASC))
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_AccountHistory' and column_name = N'TipCashierID')
ALTER TABLE [dbo].[RRHeartland_AccountHistory] ADD [TipCashierID] [int] NOT NULL DEFAULT(0)
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_AccountHistory' and column_name = N'RegisterID')
ALTER TABLE [dbo].[RRHeartland_AccountHistory] ADD [RegisterID] [int] NOT NULL DEFAULT(0)
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_AccountHistory' and column_name = N'CardType')
ALTER TABLE [dbo].[RRHeartland_AccountHistory] ADD [CardType] [nvarchar](50) NULL DEFAULT('')
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_AccountHistory' and column_name = N'IsVoided')
ALTER TABLE [dbo].[RRHeartland_AccountHistory] ADD [IsVoided] [smallint] NOT NULL DEFAULT(0)
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_AccountHistory' and column_name = N'AuthOrdId')
ALTER TABLE [dbo].[RRHeartland_AccountHistory] ADD [AuthOrdId] [nvarchar](500) NULL DEFAULT('')
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_AccountHistory' and column_name = N'LocationID')
ALTER TABLE [dbo].[RRHeartland_AccountHistory] ADD [LocationID] [nvarchar](100) NULL DEFAULT('')
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_AccountHistory' and column_name = N'RequestXml')
ALTER TABLE [dbo].[RRHeartland_AccountHistory] ADD [RequestXml] [ntext] NULL
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_AccountHistory' and column_name = N'ResponseXml')
ALTER TABLE [dbo].[RRHeartland_AccountHistory] ADD [ResponseXml] [ntext] NULL
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_AccountHistory' and column_name = N'MerchantIdentifierTransID')
ALTER TABLE [dbo].[RRHeartland_AccountHistory] ADD [MerchantIdentifierTransID] [nvarchar](500) NULL DEFAULT('')
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_AccountHistory' and column_name = N'DashBoardRefund')
ALTER TABLE [dbo].[RRHeartland_AccountHistory] ADD [DashBoardRefund] [smallint] NULL DEFAULT(0)
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_AccountHistory' and column_name = N'Compressed')
ALTER TABLE [dbo].[RRHeartland_AccountHistory] ADD [Compressed] [bit] NULL DEFAULT(0)
GO
if not exists (select * from information_schema.columns where table_name = N'RRHeartland_AccountHistory' and column_name = N'ReceiptCompressed')
ALTER TABLE [dbo].[RRHeartland_AccountHistory] ADD [ReceiptCompressed] [image] NULL
GO
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_CustomerSign]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RRHeartland_CustomerSign] (
 [ID] [int] IDENTITY(1,1) NOT NULL,
 [CustomerID] [int] NOT NULL DEFAULT(0),
 [Signature] [image] NULL,
 [LastUpdated] [datetime] NOT NULL DEFAULT(GetDate()),
 [DBTimeStamp] [timestamp] NULL,
 CONSTRAINT [PK_RRHeartland_CustomerSign] PRIMARY KEY CLUSTERED ([ID] ASC))
GO
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_OfflineTransaction]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RRHeartland_OfflineTransaction] (
 [ID] [int] IDENTITY(1,1) NOT NULL,
 [TransactionNumber] [int] NOT NULL DEFAULT(0),
 [Amount] [float] NOT NULL DEFAULT(0),
 [TransactionRequest] [ntext] NOT NULL DEFAULT(''),
 [RecallID] [int] NOT NULL DEFAULT(0),
 [CashierID] [int] NOT NULL DEFAULT(0),
 [Processed] [smallint] NOT NULL DEFAULT(0),
 [IsCancel] [smallint] NOT NULL DEFAULT(0),
 [SignatureData] [image] NULL,
 [RMSTranType] [smallint] NOT NULL DEFAULT(0),
 [TokenID] [int] NOT NULL DEFAULT(0),
 [LastUpdated] [datetime] NOT NULL DEFAULT(GetDate()),
 [DBTimeStamp] [timestamp] NULL,
 CONSTRAINT [PK_RRHeartland_OfflineTransaction] PRIMARY KEY CLUSTERED ([ID] ASC))
GO
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_AuthPrint]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RRHeartland_AuthPrint] (
 [ID] [int] IDENTITY(1,1) NOT NULL,
 [RMSTranNo] [int] NOT NULL DEFAULT(0),
 [RMSTranType] [smallint] NOT NULL DEFAULT(0),
 [CashierID] [int] NOT NULL DEFAULT(0),
 [SalesRepID] [int] NOT NULL DEFAULT(0),
 [IsAuthorized] [smallint] NOT NULL DEFAULT(0),
 [IsFinalized] [smallint] NOT NULL DEFAULT(0),
 [IsClosed] [smallint] NOT NULL DEFAULT(0),
 [TipAdded] [smallint] NOT NULL DEFAULT(0),
 [ReceiptText] [ntext] NULL,
 [LastUpdated] [datetime] NOT NULL DEFAULT(GetDate()),
 CONSTRAINT [PK_RRHeartland_AuthPrint] PRIMARY KEY CLUSTERED ([ID] ASC))
GO
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_NumberSequence]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RRHeartland_NumberSequence] (
 [TerminalID] [nvarchar](10) NOT NULL,
 [MajorNumber] [int] NOT NULL DEFAULT(0),
 [MinorNumber] [int] NOT NULL DEFAULT(0),
 [TerminalNum] [int] NOT NULL DEFAULT(0),
 [LASTUPDATED] [datetime] NOT NULL DEFAULT(GetDate()),
 CONSTRAINT [PK_RRHeartland_NumberSequence] PRIMARY KEY CLUSTERED ([TerminalID] ASC))
GO
