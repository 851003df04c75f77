using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using DataAccessLayer;
using AutoMapper;
using BusinessObjects;

namespace WorkOrders
{
    #region HIS_TKT_SCHED

    /// <summary>
    /// Business logic wrapper for HIS_TKT_SCHED
    /// </summary>
    [Guid("E893672D-7EE5-4C8C-BF04-0A97A4D58F51")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _HIS_TKT_SCHED_Wrapper
    {

        #region "Public properties"

        /// <summary>
        /// DispId values are the contract late-bound clients call through, so renumbering, reusing
        /// or removing one breaks callers that were compiled or scripted against the old number.
        /// New members need an unused number.
        /// </summary>
        [DispId(1)]
        string WONUM { get; set; }

        /// <summary>
        /// ACTUAL_DROPOFF_TIME is a non-nullable DateTime, so an unset time reaches COM clients as
        /// DateTime.MinValue, not as an empty value.
        /// </summary>
        [DispId(2)]
        DateTime ACTUAL_DROPOFF_TIME { get; set; }

        [DispId(3)]
        DateTime SCHED_DROPOFF_TIME { get; set; }

        [DispId(4)]
        DateTime SCHED_PICKUP_TIME { get; set; }

        /// <summary>
        /// The hours, notes and number on this record are all strings, so any numeric check or
        /// formatting happens outside this interface.
        /// </summary>
        [DispId(5)]
        string SCHED_HRS_WRKD { get; set; }

        [DispId(6)]
        string DROPOFF_NOTE { get; set; }

        [DispId(7)]
        string PICKUP_NOTE { get; set; }
        #endregion

        /// <summary>
        /// Sets the his_tkt_sched.
        /// </summary>
        /// <param name="xoObj"></param>
        [DispId(8)]
        void SetBaseObj(HIS_TKT_SCHED xoObj);

        /// <summary>
        /// Gets the his_tkt_sched.
        /// </summary>
        /// <returns>
        /// his_tkt_sched
        /// </returns>
        [DispId(9)]
        HIS_TKT_SCHED GetBaseObj();

        /// <summary>
        /// Clear the HIS_TKT_SCHED wrapper properties.
        /// </summary>     
        [DispId(10)]
        void Clear();

        /// <summary>
        /// Save the HIS_TKT_SCHED wrapper properties.
        /// </summary>
        [DispId(11)]
        void Save();

        /// <summary>
        /// Loads the specified xs WONUM.
        /// </summary>
        /// <param name="xsWONUM">The xs WONUM.</param>
        [DispId(12)]
        void Load(string xsWONUM);

        /// <summary>
        /// Updates the specified xs WONUM.
        /// </summary>
        /// <param name="xsWONUM">The xs WONUM.</param>
        [DispId(13)]
        void Update(string xsWONUM);

        /// <summary>
        /// Used to initialize the vars to instantiate the HIS_TKT_SCHED_Wrapper Members.
        /// </summary>
        [DispId(14)]
        void HIS_TKT_SCHED_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        
        /// <summary>
        /// check the particular wonum exists in the
        /// </summary>
        /// <param name="xsWONUM">It will take the wonum as argument</param>
        /// <returns>retutn the boolean value after checking the wonum in db</returns>
        [DispId(15)]
        bool Exists(string xsWONUM);

    }
    #endregion

    #region HIS_TKT_TIRE

    /// <summary>
    /// This interface is dispatch-only, so clients reach its members by name or DispId through
    /// IDispatch, and the Guid below is the identity that registration and those clients depend on.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("D6793092-68DB-450E-A412-582B6D70C9D3")]
    public interface _HIS_TKT_TIRE_Wrapper
    {

        #region "Public Properties"

        /// <summary>
        /// TIRE_BRAKES_ID is the row identifier for one tire and brake record. Because a work order
        /// can hold more than one record of this type, Update, Exists and getID take WONUM together
        /// with REC_HISTYPE.
        /// </summary>
        [DispId(1)]
        int TIRE_BRAKES_ID { get; set; }

        [DispId(2)]
        string WONUM { get; set; }

        [DispId(3)]
        string REC_HISTYPE { get; set; }

        [DispId(4)]
        int VEH_ID { get; set; }

        [DispId(5)]
        string DATA_INIT_FLG { get; set; }

        /// <summary>
        /// NUM_WHEELS is stored alongside fixed per-position fields. Positions on axles a vehicle
        /// does not have still carry int values, with 0 as the default.
        /// </summary>
        [DispId(6)]
        int NUM_WHEELS { get; set; }

        [DispId(7)]
        DateTime DATE_OF_EDIT { get; set; }

        [DispId(8)]
        string TREAD_UNIT { get; set; }

        /// <summary>
        /// The tread, brake and pressure readings are ints whose unit is carried separately in
        /// TREAD_UNIT and BRAKE_UNIT. The PSI readings have no unit field here.
        /// </summary>
        [DispId(9)]
        int TREAD_LF { get; set; }

        [DispId(10)]
        int TREAD_RF { get; set; }

        [DispId(11)]
        int TREAD_LRO { get; set; }

        [DispId(12)]
        int TREAD_LRI { get; set; }

        [DispId(13)]
        int TREAD_RRI { get; set; }

        [DispId(14)]
        int TREAD_RRO { get; set; }

        /// <summary>
        /// The second rear axle has LR2O, LR2I and RR2O positions in each reading group, with no
        /// RR2I, so a new position would need its own new DispId.
        /// </summary>
        [DispId(15)]
        int TREAD_LR2O { get; set; }

        [DispId(16)]
        int TREAD_LR2I { get; set; }

        [DispId(17)]
        int TREAD_RR2O { get; set; }

        [DispId(18)]
        string BRAKE_UNIT { get; set; }

        [DispId(19)]
        int BRAKE_LF { get; set; }

        [DispId(20)]
        int BRAKE_RF { get; set; }

        [DispId(21)]
        int BRAKE_LRO { get; set; }

        [DispId(22)]
        int BRAKE_LRI { get; set; }

        [DispId(23)]
        int BRAKE_RRI { get; set; }

        [DispId(24)]
        int BRAKE_RRO { get; set; }

        [DispId(25)]
        int BRAKE_LR2O { get; set; }

        [DispId(26)]
        int BRAKE_LR2I { get; set; }

        [DispId(27)]
        int BRAKE_RR2O { get; set; }

        [DispId(28)]
        int PSI_LF { get; set; }

        [DispId(29)]
        int PSI_RF { get; set; }

        [DispId(30)]
        int PSI_LRO { get; set; }

        [DispId(31)]
        int PSI_LRI { get; set; }

        [DispId(32)]
        int PSI_RRI { get; set; }

        [DispId(33)]
        int PSI_RRO { get; set; }

        [DispId(34)]
        int PSI_LR2O { get; set; }

        [DispId(35)]
        int PSI_LR2I { get; set; }

        [DispId(36)]
        int PSI_RR2O { get; set; }

        #endregion

        /// <summary>
        /// Sets the his_tkt_tire.
        /// </summary>
        /// <param name="xoObj"></param>
        [DispId(37)]
        void SetBaseObj(HIS_TKT_TIRE xoObj);

        /// <summary>
        /// Gets the his_tkt_tire.
        /// </summary>
        /// <returns>
        /// his_tkt_tire
        /// </returns>
        [DispId(38)]
        HIS_TKT_TIRE GetBaseObj();

        /// <summary>
        /// Clear the HIS_TKT_TIRE wrapper properties.
        /// </summary>     
        [DispId(39)]
        void Clear();

        /// <summary>
        /// Save the HIS_TKT_TIRE wrapper properties.
        /// </summary>
        [DispId(40)]
        void Save();

        /// <summary>
        /// Loads the specified xs WONUM.
        /// </summary>
        /// <param name="xsWONUM">The xs WONUM.</param>
        [DispId(41)]
        object Load(string xsWONUM);

        /// <summary>
        /// Update the HIS_TKT_TIRE table.
        /// </summary>
        /// <param name="xsWONUM">The wonum.</param>
        /// <param name="xiTireID">The identifier of the tire record.</param>

        [DispId(42)]
        void Update(string xsWONUM, string xsRecType, int xiTireID);

        /// <summary>
        /// Used to initialize the vars to instantiate the HIS_TKT_TIRE_Wrapper Members.
        /// </summary>
        [DispId(43)]
        void HIS_TKT_TIRE_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        /// <summary>
        /// check the particular wonum exists in the
        /// </summary>
        /// <param name="xsWONUM">It will take the wonum as argument</param>
        /// <returns>retutn the boolean value after checking the wonum in db</returns>
        [DispId(44)]
        bool Exists(string xsWONUM, string xsRecType);

        /// <summary>
        /// getID takes the same key pair as Exists, WONUM plus REC_HISTYPE, and returns an int
        /// identifier.
        /// </summary>
        [DispId(45)]
        int getID(string xsWONUM, string xsRecType);

    }

    #endregion

    #region HIS_TKT_TOTALS

    /// <summary>
    /// Each totals record is keyed by WONUM alone, which is why Load, Update and Exists take a
    /// single argument.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("C3E67C5D-3140-4213-913E-A952C64134D2")]
    public interface _HIS_TKT_TOTALS_Wrapper
    {

        #region "Public Properties"

        [DispId(1)]
        string WONUM { get; set; }

        /// <summary>
        /// Every amount on this record is a string, so parsing, rounding and culture handling of
        /// money values belong to the callers and the mapped entity, not to this interface.
        /// </summary>
        [DispId(2)]
        string TOT_LABOR { get; set; }

        [DispId(3)]
        string TOT_PARTS { get; set; }

        [DispId(4)]
        string TOT_AMT_DUE { get; set; }

        [DispId(5)]
        string TOT_EXEMPT { get; set; }

        [DispId(6)]
        string TOT_OTH_ADJ_ADD { get; set; }

        [DispId(7)]
        string TOT_OTH_ADJ_SUB { get; set; }

        [DispId(8)]
        string TAX_MUN_AMT { get; set; }

        [DispId(9)]
        string TAX_CTY_AMT { get; set; }

        [DispId(10)]
        string TOT_TAX_DUE { get; set; }

        [DispId(11)]
        string MCH_CST_L { get; set; }

        [DispId(12)]
        string MCH_CST_P { get; set; }

        [DispId(13)]
        string MCH_TOT_L { get; set; }

        [DispId(14)]
        string MCH_TOT_P { get; set; }

        [DispId(15)]
        string MCH_TAX { get; set; }

        [DispId(16)]
        string MCH_TOT_EXM { get; set; }

        [DispId(17)]
        string MCH_TOT_PNL { get; set; }

        /// <summary>
        /// PYMT_TOT0 through PYMT_TOT10 are eleven numbered slots with DispIds 18 to 28. Adding a
        /// slot means adding a new property with a new DispId.
        /// </summary>
        [DispId(18)]
        string PYMT_TOT0 { get; set; }

        [DispId(19)]
        string PYMT_TOT1 { get; set; }

        [DispId(20)]
        string PYMT_TOT2 { get; set; }

        [DispId(21)]
        string PYMT_TOT3 { get; set; }

        [DispId(22)]
        string PYMT_TOT4 { get; set; }

        [DispId(23)]
        string PYMT_TOT5 { get; set; }

        [DispId(24)]
        string PYMT_TOT6 { get; set; }

        [DispId(25)]
        string PYMT_TOT7 { get; set; }

        [DispId(26)]
        string PYMT_TOT8 { get; set; }

        [DispId(27)]
        string PYMT_TOT9 { get; set; }

        [DispId(28)]
        string PYMT_TOT10 { get; set; }

        #endregion

        /// <summary>
        /// Sets the his_tkt_totals.
        /// </summary>
        /// <param name="xoObj"></param>
        [DispId(29)]
        void SetBaseObj(HIS_TKT_TOTALS xoObj);

        /// <summary>
        /// Gets the his_tkt_totals.
        /// </summary>
        /// <returns>
        /// his_tkt_totals
        /// </returns>
        [DispId(30)]
        HIS_TKT_TOTALS GetBaseObj();

        /// <summary>
        /// Clear the HIS_TKT_TOTALS wrapper properties.
        /// </summary>     
        [DispId(31)]
        void Clear();

        /// <summary>
        /// Save the HIS_TKT_TOTALS wrapper properties.
        /// </summary>
        [DispId(32)]
        void Save();

        /// <summary>
        /// Loads the specified xs WONUM.
        /// </summary>
        /// <param name="xsWONUM">The xs WONUM.</param>
        [DispId(33)]
        void Load(string xsWONUM);

        /// <summary>
        /// Updates the specified xs WONUM.
        /// </summary>
        /// <param name="xsWONUM">The xs WONUM.</param>
        [DispId(34)]
        void Update(string xsWONUM);

        /// <summary>
        /// Used to initialize the vars to instantiate the HIS_TKT_TOTALS_Wrapper Members.
        /// </summary>
        [DispId(35)]
        void HIS_TKT_TOTALS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        /// <summary>
        /// check the particular wonum exists in the
        /// </summary>
        /// <param name="xsWONUM">It will take the wonum as argument</param>
        /// <returns>retutn the boolean value after checking the wonum in db</returns>
        [DispId(36)]
        bool Exists(string xsWONUM);

    }

    #endregion

    #region HIS_TKT_TOT_SURDIS

    /// <summary>
    /// Adjustment rows are keyed by WONUM, REC_KEY and the int REC_TYPE. Update also takes ADJ_ID
    /// to pick the row.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("60BD31D7-E86C-4592-9EF4-4DD087F59409")]
    public interface _HIS_TKT_TOT_SURDIS_Wrapper
    {

        #region "Public Properties"

        [DispId(1)]
        int ADJ_ID { get; set; }

        [DispId(2)]
        string WONUM { get; set; }

        [DispId(3)]
        string IS_ACTIVE { get; set; }

        /// <summary>
        /// REC_TYPE is an int here, while the labor and parts record types are strings. The type
        /// must match whatever the caller passes to Exists and getID.
        /// </summary>
        [DispId(4)]
        int REC_TYPE { get; set; }

        [DispId(5)]
        string IS_TAXABLE { get; set; }

        [DispId(6)]
        string ITM_NUM { get; set; }

        [DispId(7)]
        string DESC { get; set; }

        [DispId(8)]
        string REC_MAP { get; set; }

        [DispId(9)]
        string REC_KEY { get; set; }

        [DispId(10)]
        string DEPT_CODE { get; set; }

        [DispId(11)]
        int SLS_GRP { get; set; }

        /// <summary>
        /// IS_PERCENT, PERCENT_TYPE and PERCENTAGE sit beside the fixed COST_EACH and SELL_EACH
        /// values. AMT_MIN and AMT_MAX are strings like the other amounts.
        /// </summary>
        [DispId(12)]
        string IS_PERCENT { get; set; }

        [DispId(13)]
        int PERCENT_TYPE { get; set; }

        [DispId(14)]
        string PERCENTAGE { get; set; }

        [DispId(15)]
        string AMT_MIN { get; set; }

        [DispId(16)]
        string AMT_MAX { get; set; }

        [DispId(17)]
        string COST_EACH { get; set; }

        [DispId(18)]
        string SELL_EACH { get; set; }

        [DispId(19)]
        string QTY_SOLD { get; set; }

        [DispId(20)]
        string TOTAL_COST { get; set; }

        [DispId(21)]
        string TOTAL_SELL { get; set; }

        /// <summary>
        /// CALC_LEVEL uses DispId 33, out of sequence after 21, because 22 to 30 already belong to
        /// the methods below. Any new property must also avoid the method numbers.
        /// </summary>
        [DispId(33)]
        int CALC_LEVEL { get; set; }

        #endregion

        /// <summary>
        /// Sets the his_tkt_tot_sudis.
        /// </summary>
        /// <param name="xoObj"></param>
        [DispId(22)]
        void SetBaseObj(HIS_TKT_TOT_SURDIS xoObj);

        /// <summary>
        /// Gets the his_tkt_tot_sudis.
        /// </summary>
        /// <returns>
        /// his_tkt_tot_sudis
        /// </returns>
        [DispId(23)]
        HIS_TKT_TOT_SURDIS GetBaseObj();

        /// <summary>
        /// Clear the HIS_TKT_TOT_SURDIS wrapper properties.
        /// </summary>     
        [DispId(24)]
        void Clear();

        /// <summary>
        /// Save the HIS_TKT_TOT_SURDIS wrapper properties.
        /// </summary>
        [DispId(25)]
        void Save();

        /// <summary>
        /// Loads the specified xs WONUM.
        /// </summary>
        /// <param name="xsWONUM">The xs WONUM.</param>
        [DispId(26)]
        object Load(string xsWONUM);

        /// <summary>
        /// Update the HIS_TKT_TOT_SURDIS table.
        /// </summary>
        /// <param name="xsWONUM">The wonum.</param>
        /// <param name="xiAdjID">The identifier of the adjustment.</param>

        [DispId(27)]
        void Update(string xsWONUM, string xsRecKey, int xiRecType, int xiAdjID);

        /// <summary>
        /// Used to initialize the vars to instantiate the HIS_TKT_TOT_SURDIS_Wrapper Members.
        /// </summary>
        [DispId(28)]
        void HIS_TKT_TOT_SURDIS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        /// <summary>
        /// check the particular wonum exists in the
        /// </summary>
        /// <param name="xsWONUM">It will take the wonum as argument</param>
        /// <returns>retutn the boolean value after checking the wonum in db</returns>
        [DispId(29)]
        bool Exists(string xsWONUM, string xsRecKey, int xiRecType);

        /// <summary>
        /// The argument order here is WONUM, REC_TYPE, REC_KEY, which differs from Exists (WONUM,
        /// REC_KEY, REC_TYPE). Late-bound callers pass arguments by position, so the order must be
        /// matched exactly.
        /// </summary>
        [DispId(30)]
        int getID(string xsWONUM, int xiRecType, string xsRecKey);

    }

    #endregion

    #region HIS_TKT_WRKGRP_LBR

    /// <summary>
    /// Labor lines hang off a work group. Load takes the group id, while Exists and getID key a
    /// line by WONUM, group id and LBR_INDEX.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("E1560784-BAF5-4E69-9392-AEB727EF0FB4")]
    public interface _HIS_TKT_WRKGRP_LBR_Wrapper
    {

        #region "Public Properties"

        [DispId(1)]
        int LBR_ID { get; set; }

        [DispId(2)]
        string WONUM { get; set; }

        [DispId(3)]
        int GRP_ID { get; set; }

        [DispId(4)]
        string EQUIPMENT_TYPE { get; set; }

        [DispId(5)]
        string HRS_WORKED { get; set; }

        [DispId(6)]
        string INIT_HRS_FLG { get; set; }

        [DispId(7)]
        string OPERATION_CODE { get; set; }

        [DispId(8)]
        string PACKET_NAME { get; set; }

        [DispId(9)]
        string SKILL_LEVEL { get; set; }

        [DispId(10)]
        string NOTE { get; set; }

        [DispId(11)]
        string STATUS { get; set; }

        [DispId(12)]
        string SYMPTOM { get; set; }

        [DispId(13)]
        string BILLED { get; set; }

        [DispId(14)]
        string CST { get; set; }

        [DispId(15)]
        string RTL { get; set; }

        [DispId(16)]
        string DSC_FLG { get; set; }

        [DispId(17)]
        string DSC_TXT { get; set; }

        [DispId(18)]
        string HRS { get; set; }

        [DispId(19)]
        string MCH { get; set; }

        [DispId(20)]
        string REC_TYPE { get; set; }

        /// <summary>
        /// LBR_INDEX is the line's position inside its group and, together with WONUM and GRP_ID,
        /// forms the lookup key used by Exists and getID.
        /// </summary>
        [DispId(21)]
        int LBR_INDEX { get; set; }

        #endregion

        /// <summary>
        /// Sets the his_tkt_wrkgrp_lbr.
        /// </summary>
        /// <param name="xoObj"></param>
        [DispId(22)]
        void SetBaseObj(HIS_TKT_WRKGRP_LBR xoObj);

        /// <summary>
        /// Gets the his_tkt_wrkgrp_lbr.
        /// </summary>
        /// <returns>
        /// his_tkt_wrkgrp_lbr
        /// </returns>
        [DispId(23)]
        HIS_TKT_WRKGRP_LBR GetBaseObj();

        /// <summary>
        /// Clear the HIS_TKT_WRKGRP_LBR wrapper properties.
        /// </summary>     
        [DispId(24)]
        void Clear();

        /// <summary>
        /// Save the HIS_TKT_WRKGRP_LBR wrapper properties.
        /// </summary>
        [DispId(25)]
        void Save();

        /// <summary>
        /// Loads the specified group.
        /// </summary>
        /// <param name="xiGRP_ID">The group identifier.</param>
        [DispId(26)]
        object Load(int xiGRP_ID);

        /// <summary>
        /// Update the HIS_TKT_WRKGRP_LBR table.
        /// </summary>
        /// <param name="xsWONUM">The wonum.</param>
        /// <param name="xiLBR_ID">The identifier of the labor record.</param>

        [DispId(27)]
        void Update(string xsWONUM, int xiGroupID, int xiLbrIndex,int xiLBR_ID);

        /// <summary>
        /// Used to initialize the vars to instantiate the HIS_TKT_WRKGRP_LBR_Wrapper Members.
        /// </summary>
        [DispId(28)]
        void HIS_TKT_WRKGRP_LBR_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        /// <summary>
        /// check the particular wonum exists in the
        /// </summary>
        /// <param name="xsWONUM">It will take the wonum as argument</param>
        /// <returns>retutn the boolean value after checking the wonum in db</returns>
        [DispId(29)]
        bool Exists(string xsWONUM, int xiGroupID, int xiLbrIndex);

        /// <summary>
        /// getID returns the LBR_ID for the key WONUM, group, index. Update takes that LBR_ID as
        /// its last argument.
        /// </summary>
        [DispId(30)]
        int getID(string xsWONUM, int xiWrkGrpID, int xiLbrIndex);
    }

    #endregion

    #region HIS_TKT_WRKGRP_PARTS

    /// <summary>
    /// Parts lines follow the same keying as labor lines: group id for Load, and WONUM, group and
    /// PART_INDEX for Exists and getID.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("C44B5B34-14A3-4EDB-9BED-569865B3818B")]
    public interface _HIS_TKT_WRKGRP_PARTS_Wrapper
    {
        #region "Public Properties"

        [DispId(1)]
        int PART_ID { get; set; }

        [DispId(2)]
        string WONUM { get; set; }

        [DispId(3)]
        int GRP_ID { get; set; }

        [DispId(4)]
        string MFR_NAME { get; set; }

        [DispId(5)]
        string MFR_PREFIX { get; set; }

        [DispId(6)]
        string ITM_NO { get; set; }

        [DispId(7)]
        string ITM_NUM_VDR { get; set; }

        [DispId(8)]
        string DEPT { get; set; }

        [DispId(9)]
        string REC_TYPE { get; set; }

        [DispId(10)]
        string DSC1 { get; set; }

        [DispId(11)]
        string DSC2 { get; set; }

        [DispId(12)]
        string QTY { get; set; }

        [DispId(13)]
        string RTL { get; set; }

        [DispId(14)]
        string CST { get; set; }

        [DispId(15)]
        string MAX_PRC_INC { get; set; }

        [DispId(16)]
        string MAX_PRC_TYP { get; set; }

        [DispId(17)]
        string MAX_QTY_INC { get; set; }

        [DispId(18)]
        string DLV_FLG { get; set; }

        [DispId(19)]
        string DLV_IVC { get; set; }

        /// <summary>
        /// DLV_IVC_DATE is a string, not a DateTime, so the date format is whatever the caller
        /// writes.
        /// </summary>
        [DispId(20)]
        string DLV_IVC_DATE { get; set; }

        [DispId(21)]
        string DLV_QTY { get; set; }

        [DispId(22)]
        string DLV_VDR { get; set; }

        [DispId(23)]
        string DLV_VDR_MCL_KEY { get; set; }

        [DispId(24)]
        string STK_REQ_FLG { get; set; }

        [DispId(25)]
        string STK_TRACK { get; set; }

        [DispId(26)]
        string STK_VERIFIED { get; set; }
       
        /// <summary>
        /// PART_INDEX takes DispId 27, right before SetBaseObj at 28, so the property block has no
        /// free number left below the methods.
        /// </summary>
        [DispId(27)]
        int PART_INDEX { get; set; }
        
        #endregion

        /// <summary>
        /// Sets the his_tkt_wrkgrp_parts.
        /// </summary>
        /// <param name="xoObj"></param>
        [DispId(28)]
        void SetBaseObj(HIS_TKT_WRKGRP_PARTS xoObj);

        /// <summary>
        /// Gets the HIS_TKT_WRKGRP_PARTS.
        /// </summary>
        /// <returns>
        /// his_tkt_wrkgrp_parts
        /// </returns>
        [DispId(29)]
        HIS_TKT_WRKGRP_PARTS GetBaseObj();

        /// <summary>
        /// Clear the HIS_TKT_WRKGRP_PARTS wrapper properties.
        /// </summary>     
        [DispId(30)]
        void Clear();

        /// <summary>
        /// Save the HIS_TKT_WRKGRP_PARTS wrapper properties.
        /// </summary>
        [DispId(31)]
        void Save();

        /// <summary>
        /// Loads the specified group.
        /// </summary>
        /// <param name="xiGRP_ID">The group identifier.</param>
        [DispId(32)]
        object Load(int xiGRP_ID);

        /// <summary>
        /// Updates the specified xs WONUM.
        /// </summary>
        /// <param name="xiGroupID">The xiGroupID.</param>
        [DispId(33)]
        void Update(string xsWONUM, int xiGroupID, int xiPartIndex,int xiPartID);

        /// <summary>
        /// Used to initialize the vars to instantiate the HIS_TKT_WRKGRP_PARTS_Wrapper Members.
        /// </summary>
        [DispId(34)]
        void HIS_TKT_WRKGRP_PARTS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        /// <summary>
        /// check the particular wonum exists in the
        /// </summary>
        /// <param name="xsWONUM">It will take the wonum as argument</param>
        /// <returns>retutn the boolean value after checking the wonum in db</returns>
        [DispId(35)]
        bool Exists(string xsWONUM, int xiGroupID, int xiPartIndex);

        /// <summary>
        /// The PART_ID that Update expects as its last argument comes from this lookup.
        /// </summary>
        [DispId(36)]
        int getID(string xsWONUM, int xiWrkGrpID, int xiPartsIndex);

    }

    #endregion

    #region HIS_TKT_WRKGRP

    /// <summary>
    /// Work groups are found by WONUM plus a group number. Update takes both the group id and the
    /// group number.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("E64A5922-29A9-40DA-B239-AD59F936C609")]
    public interface _HIS_TKT_WRKGRP_Wrapper
    {

        #region "Public Properties"

        [DispId(1)]
        int GRP_ID { get; set; }

        [DispId(2)]
        string WONUM { get; set; }

        [DispId(3)]
        string ACT_LABOR { get; set; }

        [DispId(4)]
        string ACT_PARTS { get; set; }

        [DispId(5)]
        string ACT_TOTAL { get; set; }

        [DispId(6)]
        string CST_L { get; set; }

        [DispId(7)]
        string CST_P { get; set; }

        [DispId(8)]
        string DIS_LABOR { get; set; }

        [DispId(9)]
        string DIS_PARTS { get; set; }

        [DispId(10)]
        string DIS_TOTAL { get; set; }

        [DispId(11)]
        string GRP_EXM_L { get; set; }

        [DispId(12)]
        string GRP_EXM_P { get; set; }

        [DispId(13)]
        string GRP_TAX { get; set; }

        [DispId(14)]
        string GRP_TOTAL { get; set; }

        [DispId(15)]
        string GRP_TOT_L { get; set; }

        [DispId(16)]
        string GRP_TOT_P { get; set; }

        [DispId(17)]
        string INC_LABOR { get; set; }

        [DispId(18)]
        string INC_PARTS { get; set; }

        [DispId(19)]
        string INC_TOTAL { get; set; }

        [DispId(20)]
        string IN_USE { get; set; }

        [DispId(21)]
        string ITM_DSC { get; set; }

        [DispId(22)]
        string ITM_NAM { get; set; }

        [DispId(23)]
        string DTL_DSC { get; set; }

        [DispId(24)]
        string DTL_NAM { get; set; }

        /// <summary>
        /// CHECKLISTJSON is exposed as a plain string, and nothing on this interface validates its
        /// contents.
        /// </summary>
        [DispId(25)]
        string CHECKLISTJSON { get; set; }

        [DispId(26)]
        string MST_DSC { get; set; }

        [DispId(27)]
        string MST_NAM { get; set; }

        [DispId(28)]
        string NOTES { get; set; }

        [DispId(29)]
        string PREFIX_NAM { get; set; }

        [DispId(30)]
        string QSEARCH_CODES { get; set; }

        [DispId(31)]
        string QSEARCH_MODE { get; set; }

        [DispId(32)]
        string QUO_LABOR { get; set; }

        [DispId(33)]
        string QUO_PARTS { get; set; }

        [DispId(34)]
        string QUO_TOTAL { get; set; }

        [DispId(35)]
        string SKIP_PRINT_0QTY { get; set; }

        [DispId(36)]
        int SLS_NUM { get; set; }

        [DispId(37)]
        int SMGR_ID { get; set; }

        [DispId(38)]
        string STATUS { get; set; }

        [DispId(39)]
        string SURCHARGESX { get; set; }

        [DispId(40)]
        int SVC_NUM { get; set; }

        [DispId(41)]
        int SWRT_ID { get; set; }

        [DispId(42)]
        string TOT_HOURS_BILLED { get; set; }

        [DispId(43)]
        string TOT_HOURS_OPN_SCH { get; set; }

        [DispId(44)]
        string TOT_HOURS_WORKED { get; set; }

        [DispId(45)]
        int TICKET_WRKGRP_ID { get; set; }

        [DispId(46)]
        int WRKGRP_SUB_ID { get; set; }

        /// <summary>
        /// The properties from VIRTUAL_VEH_IDS onward use DispIds 60 to 66, above the method range
        /// of 47 to 55, with 56 to 59 and 64 unassigned. Existing numbers must stay fixed.
        /// </summary>
        [DispId(60)]
        string VIRTUAL_VEH_IDS { get; set; }

        [DispId(61)]
        string PM_OP_ID { get; set; }

        [DispId(62)]
        string OELaborPrice { get; set; }

        [DispId(63)]
        string OEPartsPrice { get; set; }

        [DispId(65)]
        string LOFSpecs { get; set; }

        [DispId(66)]
        string TSBSpecs { get; set; }
        #endregion

        /// <summary>
        /// Sets the his_tkt_wrkgrp.
        /// </summary>
        /// <param name="xoObj"></param>
        [DispId(47)]
        void SetBaseObj(HIS_TKT_WRKGRP xoObj);

        /// <summary>
        /// Gets the his_tkt_wrkgrp.
        /// </summary>
        /// <returns>
        /// his_tkt_wrkgrp
        /// </returns>
        [DispId(48)]
        HIS_TKT_WRKGRP GetBaseObj();

        /// <summary>
        /// Clear the HIS_TKT_WRKGRP wrapper properties.
        /// </summary>     
        [DispId(49)]
        void Clear();

        /// <summary>
        /// Save the HIS_TKT_WRKGRP wrapper properties.
        /// </summary>
        [DispId(50)]
        void Save();

        /// <summary>
        /// Loads the specified xs WONUM.
        /// </summary>
        /// <param name="xsWONUM">The xs WONUM.</param>
        [DispId(51)]
        object Load(string xsWONUM);

        /// <summary>
        /// Updates the specified xs WONUM.
        /// </summary>
        /// <param name="xsWONUM">The xs WONUM.</param>
        [DispId(52)]
        void Update(string xsWONUM, int xiWrkGrpID,int xiWrkGrpNum);

        /// <summary>
        /// Used to initialize the vars to instantiate the HIS_TKT_WRKGRP_Wrapper Members.
        /// </summary>
        [DispId(53)]
        void HIS_TKT_WRKGRP_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        /// <summary>
        /// check the particular wonum exists in the
        /// </summary>
        /// <param name="xsWONUM">It will take the wonum as argument</param>
        /// <returns>retutn the boolean value after checking the wonum in db</returns>
        [DispId(54)]
        bool Exists(string xsWONUM, int xiWrkGrpNum);

        /// <summary>
        /// getID takes WONUM and a group value, while Exists takes WONUM and the group number.
        /// Callers must pass the value each method expects.
        /// </summary>
        [DispId(55)]
        int getID(string xsWONUM, int xiGroupID);

    }

    #endregion

    /// <summary>
    /// INI2XML has its own dispatch Guid and its own initialize method, so it must be initialized
    /// separately from the record wrappers before ConvertINI2XML is called.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("EA5D6798-6E2E-43CB-BA23-30D43297B28E")]
    public interface _INI2XML
    {

        /// <summary>
        /// Using to convert the ini to xml
        /// </summary>
        /// <param name="xsPath">It will take the path of .ini file</param>
        [DispId(1)]
        void ConvertINI2XML(string xsPath);


        /// <summary>
        /// Used to initialize the vars to instantiate the INI2XML Members.
        /// </summary>
        [DispId(2)]
        void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);

    }
}
