using System;
using System.Data;
using System.Data.SqlClient;

namespace WorkOrders
{
  public partial class clsDBcreate : clsBaseDB, _CreateDB
  {
    #if !DIESEL
    #region schema update functions
    void UpdateSchema_CoInfo(SqlConnection sqlConn)
    {
      using(SqlCommand qryCmd = new SqlCommand())
      {
        qryCmd.Connection = sqlConn;

        qryCmd.CommandText = TableExistsSQL("CoInfo");
        bool bNeedColumns = ((int)qryCmd.ExecuteScalar() == 1);
        if(!bNeedColumns)
        {
          // Created in the old key/value layout, which the batch below turns into one row per company.
          qryCmd.CommandText = "Create TABLE CoInfo(Property NVARCHAR(50) NULL, Value NVARCHAR(50) NULL);";
          qryCmd.ExecuteNonQuery();
        }

        qryCmd.CommandText = "Select TOP 1 * from [CoInfo]";
        DataTable otblCols = new DataTable();
        otblCols.Load(qryCmd.ExecuteReader());
        if(!otblCols.Columns.Contains("CoCustomID"))
        {
          qryCmd.CommandText =
            (otblCols.Columns.Contains("CoNum") ? "" : "Alter TABLE CoInfo ADD CoNum INT NOT NULL;") +
            "Alter TABLE CoInfo ADD [AltSlsID] NVARCHAR(50) NULL;" +
            "Alter TABLE CoInfo ADD [CarFaxLicAgreementShown] BIT NULL;" +
            "Alter TABLE CoInfo ADD [CarFaxServiceLinkShown] BIT NULL;" +
            "Alter TABLE CoInfo ADD [CarFaxUserLicenseDate] DATETIME NULL;" +
            "Alter TABLE CoInfo ADD [CarFaxUserOptedOut] BIT NULL;" +
            "Alter TABLE CoInfo ADD [CarFaxUserPhoneFileDate] DATETIME NULL;" +
            "Alter TABLE CoInfo ADD [CarFaxUserPhoneGUIDFlag] BIT NULL;" +
            "Alter TABLE CoInfo ADD [CarFaxUserPrefToggleCount] INT NULL;" +
            "Alter TABLE CoInfo ADD [CoACESvehicleTypes] NVARCHAR(128) NULL;" +
            "Alter TABLE CoInfo ADD [CoAddr1] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [CoAddr2] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [CoAddr3] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [CoARwoAddNewAllowed] BIT NULL;" +
            "Alter TABLE CoInfo ADD [CoCanadaFlg] BIT NULL;" +
            "Alter TABLE CoInfo ADD [CoCommonDeptLink] INT NULL;" +
            "Alter TABLE CoInfo ADD [CoCommonDeptPrice] INT NULL;" +
            "Alter TABLE CoInfo ADD [CoCommonInstruct] INT NULL;" +
            "Alter TABLE CoInfo ADD [CoCommonInvVdrDlvDpt] INT NULL;" +
            "Alter TABLE CoInfo ADD [CoCommonRecmnd] INT NULL;" +
            "Alter TABLE CoInfo ADD [CoContact] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [CoCustomID] INT NULL;" +
            "Alter TABLE CoInfo ADD [CoDailyGoal] INT NULL;" +
            "Alter TABLE CoInfo ADD [CoDateOfLicenseAccept] DATETIME NULL;" +
            "Alter TABLE CoInfo ADD [CoEmail] NVARCHAR(64) NULL;" +
            "Alter TABLE CoInfo ADD [CoExclude] NVARCHAR(128) NULL;" +
            "Alter TABLE CoInfo ADD [CoExpFlg] NVARCHAR(8) NULL;" +
            "Alter TABLE CoInfo ADD [CoFranchiseFee] DECIMAL(10,4) NULL;" +
            "Alter TABLE CoInfo ADD [CoFranchiseID] NVARCHAR(16) NULL;" +
            "Alter TABLE CoInfo ADD [CoImpFlg] NVARCHAR(8) NULL;" +
            "Alter TABLE CoInfo ADD [CoInclude] NVARCHAR(128) NULL;" +
            "Alter TABLE CoInfo ADD [CoIncludeSpaceInitFlag] BIT NULL;" +
            "Alter TABLE CoInfo ADD [CoLocMod] NVARCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [CoMrgnLower] INT NULL;" +
            "Alter TABLE CoInfo ADD [CoMrgnUpper] INT NULL;" +
            "Alter TABLE CoInfo ADD [CoMultiHost] BIT NULL;" +
            "Alter TABLE CoInfo ADD [CoNam] NVARCHAR(128) NULL;" +
            "Alter TABLE CoInfo ADD [CoNamLenFixFlg] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [CoNamOthFixFlg] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [CoNumMovedFlag] BIT NULL;" +
            "Alter TABLE CoInfo ADD [CoOldNum] INT NULL;" +
            "Alter TABLE CoInfo ADD [CoPhnBus] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [CoPhnFax] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [CoRprtEmailAlternate] NVARCHAR(64) NULL;" +
            "Alter TABLE CoInfo ADD [CoRprtEmailPrimary] NVARCHAR(64) NULL;" +
            "Alter TABLE CoInfo ADD [CoRprtEmailSecondary] NVARCHAR(64) NULL;" +
            "Alter TABLE CoInfo ADD [CoSGPDateInitialized] BIT NULL;" +
            "Alter TABLE CoInfo ADD [CoSmtpBccSender] BIT NULL;" +
            "Alter TABLE CoInfo ADD [CoStateInspectionID] NVARCHAR(16) NULL;" +
            "Alter TABLE CoInfo ADD [CoTktTotalWarn] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoInfo ADD [CoTypFlg] NVARCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [CusDfltCity] NVARCHAR(30) NULL;" +
            "Alter TABLE CoInfo ADD [CusDfltCusTyp] NVARCHAR(5) NULL;" +
            "Alter TABLE CoInfo ADD [CusDfltPaymentType] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [CusDfltRepeatSource] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [CusDfltSpcTyp] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [CusDfltState] NCHAR(2) NULL;" +
            "Alter TABLE CoInfo ADD [CusDfltVehCustomMakMod] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [CusDfltZip] NVARCHAR(10) NULL;" +
            "Alter TABLE CoInfo ADD [DealerLaborRate] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoInfo ADD [DealerRateInitialized] BIT NULL;" +
            "Alter TABLE CoInfo ADD [DlrAddr1] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [DlrAddr2] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [DlrCSZ] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [DlrNam] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [DlrPhn1] NVARCHAR(16) NULL;" +
            "Alter TABLE CoInfo ADD [DlrPhn2] NVARCHAR(16) NULL;" +
            "Alter TABLE CoInfo ADD [DlrTypFlg] NCHAR(3) NULL;" +
            "Alter TABLE CoInfo ADD [EmailAttachmentFlag] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [EmailUseMapiOrSmtp] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [HisReIndexLastDate] DATETIME NULL;" +
            "Alter TABLE CoInfo ADD [MdmBaudRate] NCHAR(5) NULL;" +
            "Alter TABLE CoInfo ADD [MdmComPort] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [MdmDatBit] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [MdmFlowCtl] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [MdmInitStr] NVARCHAR(20) NULL;" +
            "Alter TABLE CoInfo ADD [MdmParFlg] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [MdmPhnNum] NVARCHAR(17) NULL;" +
            "Alter TABLE CoInfo ADD [MdmStpBit] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [MdmTrmTyp] NCHAR(3) NULL;" +
            "Alter TABLE CoInfo ADD [MdmUsrId] NVARCHAR(10) NULL;" +
            "Alter TABLE CoInfo ADD [MtrExcRat] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoInfo ADD [MtrPTGMaxYr] INT NULL;" +
            "Alter TABLE CoInfo ADD [OnlineSafetyInitFlg] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [OnlnCatPkgFlg] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [OnlnQckKeyFlg] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [OnlnSECmclDir] NVARCHAR(16) NULL;" +
            "Alter TABLE CoInfo ADD [OptTblFlg] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [SalesGoalFrameVisible] BIT NULL;" +
            "Alter TABLE CoInfo ADD [SpcRat1] DECIMAL(10,4) NULL;" +
            "Alter TABLE CoInfo ADD [SpcRat1Limit] DECIMAL(10,4) NULL;" +
            "Alter TABLE CoInfo ADD [SpcRat2] DECIMAL(10,4) NULL;" +
            "Alter TABLE CoInfo ADD [SpcRat2Limit] DECIMAL(10,4) NULL;" +
            "Alter TABLE CoInfo ADD [TaxCod] NCHAR(3) NULL;" +
            "Alter TABLE CoInfo ADD [TaxLabor] DECIMAL(10,4) NULL;" +
            "Alter TABLE CoInfo ADD [TaxOnCoreReturns] BIT NULL;" +
            "Alter TABLE CoInfo ADD [TaxOnCusDue] BIT NULL;" +
            "Alter TABLE CoInfo ADD [TaxOnStorag] BIT NULL;" +
            "Alter TABLE CoInfo ADD [TaxOnSublet] BIT NULL;" +
            "Alter TABLE CoInfo ADD [TaxOnSupply] BIT NULL;" +
            "Alter TABLE CoInfo ADD [TaxOnTowing] BIT NULL;" +
            "Alter TABLE CoInfo ADD [TaxParts] DECIMAL(10,4) NULL;" +
            "Alter TABLE CoInfo ADD [TireGuideLastFilterIdx] INT NULL;" +
            "Alter TABLE CoInfo ADD [TrueItemFixLastDate] DATE NULL;" +
            "Alter TABLE CoInfo ADD [UpsAddr1] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [UpsAddr2] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [UpsAddr3] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [UpsCSZ] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [UpsIdNum] NVARCHAR(15) NULL;" +
            "Alter TABLE CoInfo ADD [UpsNam] NVARCHAR(32) NULL;" +
            "Alter TABLE CoInfo ADD [UpsRefAlgn] NCHAR(1) NULL;" +
            "Alter TABLE CoInfo ADD [UpsShpTyp] INT NULL;";
          qryCmd.ExecuteNonQuery();

          qryCmd.CommandText = "Select TOP 1 * from [CoInfo]";
          otblCols = new DataTable();
          otblCols.Load(qryCmd.ExecuteReader());
        }

        if(otblCols.Columns.Contains("Value"))
        {
          qryCmd.CommandText = "Alter TABLE CoInfo DROP COLUMN [Value]";
          qryCmd.ExecuteNonQuery();
        }
        if(otblCols.Columns.Contains("Property"))
        {
          DropPK("CoInfo", sqlConn);

          qryCmd.CommandText = "Alter TABLE CoInfo DROP COLUMN [Property]";
          qryCmd.ExecuteNonQuery();
        }

        if(otblCols.Columns["CoCustomID"].DataType.Name == "Int32")
        {
          qryCmd.CommandText =
            "alter table CoInfo alter column CoCustomID nvarchar(16) NULL";
          qryCmd.ExecuteNonQuery();
        }
        if(!otblCols.Columns.Contains("Website"))
        {
          qryCmd.CommandText = "Alter TABLE CoInfo ADD [Website] nvarchar(50)";
          qryCmd.ExecuteNonQuery();
        }

        bool bWrongScale = false;
        qryCmd.CommandText = "Select TOP 1 * from [CoInfo]";
        using(SqlDataReader rd = qryCmd.ExecuteReader())
        {
          using(DataTable schemaTable = rd.GetSchemaTable())
          {
            foreach(DataRow row in schemaTable.Rows)
            {
              if((string)row["ColumnName"] == "TaxLabor")
              {
                if(row["NumericScale"].ToString() != "6")
                  bWrongScale = true;
                break;
              }
            }
          }
        }
        if(bWrongScale)
        {
          qryCmd.CommandText =
            "alter table coinfo alter column TaxLabor decimal(10,6) null;" +
            "alter table coinfo alter column TaxParts decimal(10,6) null;";
          qryCmd.ExecuteNonQuery();
        }
      }
    }
    //-------------------------------------------------------------------------
    void UpdateSchema_CoConfigSales(SqlConnection sqlConn)
    {
      using(SqlCommand qryCmd = new SqlCommand())
      {
        qryCmd.Connection = sqlConn;

        qryCmd.CommandText = TableExistsSQL("CoConfigSales");
        bool bNeedColumns = ((int)qryCmd.ExecuteScalar() == 1);
        if(!bNeedColumns)
        {
          qryCmd.CommandText = "Create TABLE CoConfigSales(CoNum INT NOT NULL);" +
            "ALTER TABLE [dbo].[CoConfigSales] "+
                  "ADD CONSTRAINT [PK_CoConfigSales] PRIMARY KEY CLUSTERED " +
                  "([CoNum] ASC);";
          qryCmd.ExecuteNonQuery();
        }

        qryCmd.CommandText = "Select TOP 1 * from [CoConfigSales]";
        DataTable otblCols = new DataTable();
        otblCols.Load(qryCmd.ExecuteReader());
        if(!otblCols.Columns.Contains("CoAvgTktTotalLM"))
        {
          qryCmd.CommandText =
            "Alter TABLE CoConfigSales ADD [CoAvgTktTotalLM] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoAvgTktTotalLYR] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoAvgTktTotalMTD] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoAvgTktTotalYsdy] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoAvgTktTotalYTD] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNewCusPaid] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNewCusPaidLM] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNewCusPaidLYR] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNewCusPaidMTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNewCusPaidYsdy] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNewCusPaidYTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumNewCusTkts] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumNewCusTktsLM] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumNewCusTktsLYR] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumNewCusTktsMTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumNewCusTktsYsdy] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumNewCusTktsYTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumRptCusTkts] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumRptCusTktsLM] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumRptCusTktsLYR] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumRptCusTktsMTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumRptCusTktsYsdy] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumRptCusTktsYTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumTktsMade] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumTktsMadeLM] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumTktsMadeLYR] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumTktsMadeMTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumTktsMadeYsdy] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumTktsMadeYTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumTktsPaid] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumTktsPaidLM] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumTktsPaidLYR] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumTktsPaidMTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumTktsPaidYsdy] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoNumTktsPaidYTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoRetCusPaid] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoRetCusPaidLM] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoRetCusPaidLYR] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoRetCusPaidMTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoRetCusPaidYsdy] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoRetCusPaidYTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSales] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSalesGoal] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSalesGoalLM] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSalesGoalLYR] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSalesGoalMTD] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSalesGoalYsdy] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSalesGoalYTD] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSalesGoalProcessedDate] DATETIME NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSalesGoalShiftDate] DATETIME NULL;" +
            "Alter TABLE CoConfigSales ADD [CoRptCusGoal] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoRptCusPcntLM] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoRptCusPcntLYR] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoRptCusPcntMTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoRptCusPcntYsdy] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoRptCusPcntYTD] INT NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSalesLM] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSalesLYR] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSalesMTD] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSalesYsdy] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoSalesYTD] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTktAvgGoal] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTktAvgGoalLM] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTktAvgGoalLYR] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTktAvgGoalMTD] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTktAvgGoalYsdy] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTktAvgGoalYTD] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTotalPartCost] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTotalPartCostLM] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTotalPartCostLYR] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTotalPartCostMTD] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTotalPartCostYsdy] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTotalPartCostYTD] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTotalPartSold] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTotalPartSoldLM] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTotalPartSoldLYR] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTotalPartSoldMTD] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTotalPartSoldYsdy] DECIMAL(10,2) NULL;" +
            "Alter TABLE CoConfigSales ADD [CoTotalPartSoldYTD] DECIMAL(10,2) NULL;";
          qryCmd.ExecuteNonQuery();
        }
      }
    }
    //-------------------------------------------------------------------------
    void UpdateSchema_CoConfigSupplier(SqlConnection sqlConn)
    {
      using(SqlCommand qryCmd = new SqlCommand())
      {
        qryCmd.Connection = sqlConn;

        qryCmd.CommandText = TableExistsSQL("CoConfigSupplier");
        bool bNeedColumns = ((int)qryCmd.ExecuteScalar() == 1);
        if(!bNeedColumns)
        {
          qryCmd.CommandText =
            "Create TABLE CoConfigSupplier(CoNum INT NOT NULL);" +
            "ALTER TABLE [dbo].[CoConfigSupplier] "+
                  "ADD CONSTRAINT [PK_CoConfigSupplier] PRIMARY KEY CLUSTERED " +
                  "([CoNum] ASC);";
          qryCmd.ExecuteNonQuery();
        }

        qryCmd.CommandText = "Select TOP 1 * from [CoConfigSupplier]";
        DataTable otblCols = new DataTable();
        otblCols.Load(qryCmd.ExecuteReader());
        if(!otblCols.Columns.Contains("AllDataPassword"))
        {
          qryCmd.CommandText =
            "Alter TABLE CoConfigSupplier ADD [AllDataPassword] NVARCHAR(32) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [AllDataUserName] NVARCHAR(32) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [ATDonlinePassword] NVARCHAR(12) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [ATDonlineStoreNum] NVARCHAR(8) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [ATDonlineUsername] NVARCHAR(12) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [ATDonlineWhseDisabled] BIT NULL;" +
            "Alter TABLE CoConfigSupplier ADD [CarquestPassword] NVARCHAR(16) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [CarquestStoreNum] NVARCHAR(16) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [CarquestUsername] NVARCHAR(16) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [CoApShopID] NVARCHAR(10) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [CoAPusrnam] NVARCHAR(25) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [CoAPusrpwd] NVARCHAR(20) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [IdentifixPassword] NVARCHAR(20) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [IdentifixUsername] NVARCHAR(20) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [KMTireAPIkey] NVARCHAR(24) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [KMTireAPIOtherXXX] NVARCHAR(8) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [VirtVehUsername] NVARCHAR(20) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [VirtVehUserPassword] NVARCHAR(20) NULL;";
          qryCmd.ExecuteNonQuery();
        }

        if(!otblCols.Columns.Contains("SoldemexIxleRiaID"))
        {
          qryCmd.CommandText =
            "Alter TABLE CoConfigSupplier ADD [SoldemexIxleRiaID] NVARCHAR(128) NULL;" +
            "Alter TABLE CoConfigSupplier ADD [SoldemexIxleRiaStores] NVARCHAR(max) NULL;";
          qryCmd.ExecuteNonQuery();
        }
      }
    }
    #endregion	//schema update functions
    #endif	//!DIESEL
  }
}//end of ns WorkOrders
