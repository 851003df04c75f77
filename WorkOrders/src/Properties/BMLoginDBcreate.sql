-- Creates the login database's table: the shop users that UpdateBMLoginDB (UpdateSchema_UserInfo) keeps up to date.
-- clsDBcreate.CreateLoginDB runs it on the master connection right after CREATE DATABASE [BMLogin]; one batch, no GO.
USE [BMLogin];
CREATE TABLE [dbo].[USERS] (
  [USERNAME] nvarchar(50) NOT NULL,
  [PASSWORD] nvarchar(50) NOT NULL,
  [LAST_LOGIN] datetime NULL,
  [SHOP_ID] nvarchar(50) NULL,
  [TIME_OUT] nvarchar(50) NULL,
  [SHOP_NAME] nvarchar(50) NULL,
  [SHOP_STATE] nvarchar(2) NULL,
  [SMSLOGO_URL] nvarchar(50) NULL,
  [COLOR_GROUP] nvarchar(50) NULL,
  [DFLT_CONUM] int NULL,
  [PROG_REV] nvarchar(50) NULL,
  [TECH_ID] nvarchar(50) NULL,
  [USER_ID] int IDENTITY(1,1) NOT NULL,
  [ViewAllTkts] bit NULL,
  CONSTRAINT [PK_USERS] PRIMARY KEY ([USER_ID]));
