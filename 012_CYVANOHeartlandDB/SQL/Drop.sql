/* Drops the RMS Heartland module tables; run on remove, and before Init.sql on install. */
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_NumberSequence]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RRHeartland_NumberSequence]
GO
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_AuthPrint]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RRHeartland_AuthPrint]
GO
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_OfflineTransaction]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RRHeartland_OfflineTransaction]
GO
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_CustomerSign]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RRHeartland_CustomerSign]
GO
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_AccountHistory]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RRHeartland_AccountHistory]
GO
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_CustomerToken]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RRHeartland_CustomerToken]
GO
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_RegisterSettings]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RRHeartland_RegisterSettings]
GO
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RRHeartland_CardType]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
DROP TABLE [dbo].[RRHeartland_CardType]
GO
