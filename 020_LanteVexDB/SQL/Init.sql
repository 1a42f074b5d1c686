/* Retail core module tables (version 1.0), run by DatabaseAdmin on install and upgrade; existing tables are kept. */
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_AppData]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RR_AppData] (
 [ID] [int] NOT NULL,
 [Number] [tinyint] NOT NULL,
 [Text] [nvarchar](50) NOT NULL,
 [Data] [ntext] NULL,
 [DBTimeStamp] [timestamp] NULL,
 CONSTRAINT [PK_RR_AppData] PRIMARY KEY CLUSTERED ([ID] ASC, [Number] ASC))
GO
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_AppRole]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RR_AppRole] (
 [ID] [int] IDENTITY(1,1) NOT NULL,
 [DBTimeStamp] [timestamp] NULL,
 [AppID] [int] NOT NULL,
 [Code] [nvarchar](20) NOT NULL,
 [Name] [nvarchar](50) NOT NULL DEFAULT(''),
 [Inactive] [bit] NOT NULL DEFAULT(0),
 [Options] [int] NOT NULL DEFAULT(0),
 [Privileges] [ntext] NULL,
 [Rules] [ntext] NULL,
 CONSTRAINT [PK_RR_AppRole] PRIMARY KEY CLUSTERED ([ID] ASC),
 CONSTRAINT [IX_RR_AppRole] UNIQUE NONCLUSTERED ([AppID] ASC, [Code] ASC))
GO
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_LoginRole]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RR_LoginRole] (
 [LoginID] [int] NOT NULL,
 [AppID] [int] NOT NULL,
 [RoleID] [int] NOT NULL,
 CONSTRAINT [PK_RR_LoginRole] PRIMARY KEY CLUSTERED ([LoginID] ASC, [AppID] ASC))
GO
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_LoginData]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RR_LoginData] (
 [LoginID] [int] NOT NULL,
 [ID] [int] NOT NULL,
 [Type] [tinyint] NOT NULL,
 [Number] [tinyint] NOT NULL,
 [Text] [nvarchar](50) NOT NULL,
 [Data] [ntext] NULL,
 CONSTRAINT [PK_RR_LoginData] PRIMARY KEY CLUSTERED ([LoginID] ASC, [ID] ASC, [Type] ASC, [Number] ASC))
GO
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_LoginAlias]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RR_LoginAlias] (
 [Type] [tinyint] NOT NULL,
 [ID] [int] NOT NULL,
 [SID] [varchar](255) NOT NULL,
 [LoginID] [int] NOT NULL,
 CONSTRAINT [PK_RR_LoginAlias] PRIMARY KEY CLUSTERED ([Type] ASC, [ID] ASC, [SID] ASC))
GO
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_DeletedLog]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RR_DeletedLog] (
 [ID] [int] IDENTITY(1,1) NOT NULL,
 [TableID] [int] NOT NULL,
 [RecordID] [int] NOT NULL,
 [OtherID] [int] NOT NULL DEFAULT(0),
 [RecordCode] [nvarchar](25) NULL,
 [WhenDeleted] [datetime] NOT NULL,
 [DBTimeStamp] [timestamp] NULL,
 CONSTRAINT [PK_RR_DeletedLog] PRIMARY KEY CLUSTERED ([ID] ASC))
GO
if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_NumberSeries]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
CREATE TABLE [dbo].[RR_NumberSeries] (
 [ID] [int] IDENTITY(1,1) NOT NULL,
 [DBTimeStamp] [timestamp] NULL,
 [Code] [nvarchar](20) NOT NULL,
 [Name] [nvarchar](50) NOT NULL DEFAULT(''),
 [Inactive] [bit] NOT NULL DEFAULT(0),
 [Prefix] [nvarchar](5) NOT NULL,
 [NoOfDigit] [tinyint] NOT NULL,
 [LastUsed] [int] NOT NULL,
 CONSTRAINT [PK_RR_NumberSeries] PRIMARY KEY CLUSTERED ([ID] ASC),
 CONSTRAINT [IX_RR_NumberSeries] UNIQUE NONCLUSTERED ([Code] ASC))
GO
