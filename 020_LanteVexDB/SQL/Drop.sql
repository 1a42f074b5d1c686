/* Retail core module tables, dropped by DatabaseAdmin on remove. RR_AppData stays: it holds the module versions. */
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_NumberSeries]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RR_NumberSeries]
GO
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_DeletedLog]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RR_DeletedLog]
GO
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_LoginAlias]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RR_LoginAlias]
GO
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_LoginData]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RR_LoginData]
GO
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_LoginRole]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RR_LoginRole]
GO
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_AppRole]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RR_AppRole]
GO
