-- Creates the supplier catalog database's table of part groups, the groups SecComparisonSettings names
-- (PartGroupID, PartGroupName). clsDBcreate.CreateSecCatDB runs it on the master connection right after
-- CREATE DATABASE [SEC_Catalog]; one batch, no GO. SecCatDataScript.sql then fills it.
USE [SEC_Catalog];
CREATE TABLE [dbo].[PartGroups] (
  [PartGroupID] int NOT NULL,
  [PartGroupName] nvarchar(60) NOT NULL,
  CONSTRAINT [PK_PartGroups] PRIMARY KEY ([PartGroupID]));
