using System;
using System.Collections.Generic;using System.Linq;
namespace WorkOrders {
    #region Interface
    /// <summary>
    /// This section of the class includes Visual Basic interop attributes
    /// to make it easier for programmers using Visual Basic 6.0 to
    /// use the Wrapper class generated for a given C# class.  
    /// <para></para>
    /// In Visual Studio 2005 and later versions, you can automatically generate
    /// these interfaces and attributes as follows:
    /// <para></para>
    /// <para>1. Apply the Guid attribute to the class.  Pick a unique GUID for
    /// this example so C# can use it to generate new Guids.</para>
    /// <para>2. Apply the ClassInterface attribute as ClassInterfaceType.None.</para>
    /// <para>3. Apply the ComVisible attribute as True to the assembly.</para>
    /// <para>4. Select Build on the top menu and click Build to build the DLL, while
    /// make sure the assembly to Register for COM interop is checked in the project's properties.</para>
    /// <para>5. Click Project and then select Show All Files</para>
    /// <para>6. Expand the Obj (Debug) directory and you will see a .tlb file.  This file contains the type library section.</para>
    /// <para>7. Open your Visual Basic project and use the Project-Add Reference menu to locate the .tlb</para>
    /// <para>8. select the .tlb file to add it as a reference.</para>
    /// <para>9. In your Visual Basic code declare a variable for the interface name provided in IBaseMfgTickets and use the New keyword to create
    ///     use the object based on the wrapper class.</para>
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
    System.Runtime.InteropServices.Guid("73A166D1-C974-47A0-B5DE-7E1A700FB827")]
    public interface _CoConfigSys_Wrapper
    {
        /// <summary>
        /// Same DispId layout as the other _CoConfig wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        void SetBaseObj(CoConfigSys xoObj);

        [System.Runtime.InteropServices.DispId(10)]
        CoConfigSys GetBaseObj();

        [System.Runtime.InteropServices.DispId(11)]
        void Clear();
        [System.Runtime.InteropServices.DispId(12)]
        void Save();
        //load instance from database
        [System.Runtime.InteropServices.DispId(13)]
        void Load(int CoNum);
        //update database
        [System.Runtime.InteropServices.DispId(14)]
        void Update();

        /// <summary>
        /// The spelling of this member is part of the exported interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [System.Runtime.InteropServices.DispId(16)]
        bool Exists(int CoNum);

        [System.Runtime.InteropServices.DispId(18)]
        void delete();

        //Properties

        [System.Runtime.InteropServices.DispId(22)]
        int CoNum { get; set; }
        /// <summary>
        /// Properties here are written one per line; the layout does not change the exported
        /// members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        string SysCatalogProvider { get; set; }
        [System.Runtime.InteropServices.DispId(24)]
        string SysCegDfltEstPrint { get; set; }
        /// <summary>
        /// Percentages and rates in this interface are strings, while counts and minutes are ints.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        string SysCegDfltTotalPct { get; set; }
        [System.Runtime.InteropServices.DispId(26)]
        string SysCegDfltViewMode { get; set; }
        [System.Runtime.InteropServices.DispId(27)]
        string SysCegProviderID { get; set; }
        [System.Runtime.InteropServices.DispId(28)]
        string SysCegSlsPct { get; set; }
        /// <summary>
        /// The name ends in Flg but the type is string, not bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        string SysDfltMchNoChargeFlg { get; set; }
        [System.Runtime.InteropServices.DispId(30)]
        int SysDfltStkDay { get; set; }
        [System.Runtime.InteropServices.DispId(31)]
        int SysDfltStkVdr { get; set; }
        [System.Runtime.InteropServices.DispId(32)]
        string SysDfltTktStatus { get; set; }
        [System.Runtime.InteropServices.DispId(33)]
        int SysHlpDelay { get; set; }
        [System.Runtime.InteropServices.DispId(34)]
        string SysHlpPrefix { get; set; }
        /// <summary>
        /// A delay held as a string, while SysHlpDelay is an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        string SysInvSearchDelay { get; set; }
        [System.Runtime.InteropServices.DispId(36)]
        string SysItmCstFlg { get; set; }
        [System.Runtime.InteropServices.DispId(37)]
        string SysItmPwd { get; set; }
        /// <summary>
        /// SysItmPwdFlg is a bool that stands beside the string SysItmPwd.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        bool SysItmPwdFlg { get; set; }
        [System.Runtime.InteropServices.DispId(39)]
        string SysLABORtimeProvider { get; set; }
        [System.Runtime.InteropServices.DispId(40)]
        string SysLOFinfoProvider { get; set; }
        [System.Runtime.InteropServices.DispId(41)]
        string SysLstNewTicketOpt { get; set; }
        [System.Runtime.InteropServices.DispId(42)]
        string SysLstSearchOpt { get; set; }
        [System.Runtime.InteropServices.DispId(43)]
        string SysMchLbrBaseFactor { get; set; }
        [System.Runtime.InteropServices.DispId(44)]
        string SysMchLbrBilled { get; set; }
        [System.Runtime.InteropServices.DispId(45)]
        string SysMchLbrHQTroundTo { get; set; }
        [System.Runtime.InteropServices.DispId(46)]
        string SysMchLbrRat { get; set; }
        [System.Runtime.InteropServices.DispId(47)]
        string SysMchSlsPct { get; set; }
        [System.Runtime.InteropServices.DispId(48)]
        int SysOpnTktRefreshRate { get; set; }
        [System.Runtime.InteropServices.DispId(49)]
        string SysPMscheduleProvider { get; set; }
        [System.Runtime.InteropServices.DispId(50)]
        int SysSecurityTraceValue { get; set; }
        [System.Runtime.InteropServices.DispId(51)]
        string SysStatusLockPoint { get; set; }
        [System.Runtime.InteropServices.DispId(52)]
        string SysTECHdataProvider { get; set; }
        [System.Runtime.InteropServices.DispId(53)]
        string SysVehGrpDflt { get; set; }
        [System.Runtime.InteropServices.DispId(54)]
        bool SysVerifyNewDate { get; set; }
        [System.Runtime.InteropServices.DispId(55)]
        string SysVINdecodeProvider { get; set; }
        /// <summary>
        /// SysWoDat, SysWoDayCnt, SysWoFormat and SysWoNxtNum are separate properties, so the
        /// interface does not keep them in step with each other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        DateTime SysWoDat { get; set; }
        [System.Runtime.InteropServices.DispId(57)]
        int SysWoDayCnt { get; set; }
        [System.Runtime.InteropServices.DispId(58)]
        string SysWoFormat { get; set; }
        /// <summary>
        /// The next ticket number is a plain readable and writable int; nothing in this interface
        /// guards against two callers reading the same value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        int SysWoNxtNum { get; set; }
        [System.Runtime.InteropServices.DispId(60)]
        string Royalty { get; set; }
        [System.Runtime.InteropServices.DispId(61)]
        string Overhead { get; set; }
        /// <summary>
        /// Royalty and Overhead each have a matching Type string alongside them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        string RoyaltyType { get; set; }
        [System.Runtime.InteropServices.DispId(63)]
        string OverheadType { get; set; }
        [System.Runtime.InteropServices.DispId(64)]
        bool ShowSchedNote { get; set; }
        /// <summary>
        /// The two Mins settings are ints.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        int TktHoldMins { get; set; }
        [System.Runtime.InteropServices.DispId(66)]
        int TktKickMins { get; set; }
        /// <summary>
        /// The last DispId in use is 67, so the next member added should take 68.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        DateTime LastPrcDateCheck { get; set; }
    }

    //NOTE: you cannot declare your properties writeonly in Visual Basic,
    //meaning you can't declare a property with just the 'get' block.  It gives
    //the error: 'get' can only be used when the property is declared 'readonly' in Visual Basic code

    #endregion

}
