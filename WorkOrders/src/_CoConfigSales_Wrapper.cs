using System;using System.Collections.Generic;
using System.Linq;using System.Text;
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
    System.Runtime.InteropServices.Guid("CA0730D9-6D0B-4FD7-8206-D23A79E80387")]
    public interface _CoConfigSales_Wrapper
    {
        /// <summary>
        /// Same layout as the other _CoConfig wrappers: DispIds 9 to 18 for the shared methods,
        /// then properties from 22 up.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        void SetBaseObj(CoConfigSales xoObj);

        [System.Runtime.InteropServices.DispId(10)]
        CoConfigSales GetBaseObj();

        [System.Runtime.InteropServices.DispId(11)]
        void Clear();
        /// <summary>
        /// Both Save and Update are exported, and clients may call either one by DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        void Save();
        //load instance from database
        [System.Runtime.InteropServices.DispId(13)]
        void Load(int CoNum);
        //update database
        [System.Runtime.InteropServices.DispId(14)]
        void Update();

        /// <summary>
        /// Keeps the misspelt name because clients bind to it as exported.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [System.Runtime.InteropServices.DispId(16)]
        bool Exists(int CoNum);

        /// <summary>
        /// Lower-case delete is exported as written; Visual Basic is case-insensitive, so any other
        /// member whose name differs only in case would clash with it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        void delete();

        /// <summary>
        /// The company number scopes every figure below to one company.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        int CoNum
        { get; set; }
        /// <summary>
        /// Each statistic comes in one set of suffixes: LM, LYR, MTD, Ysdy and YTD, plus a bare
        /// form on most. Adding a period means adding one member per family, each with its own new
        /// DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        string CoAvgTktTotalLM
        { get; set; }
        [System.Runtime.InteropServices.DispId(24)]
        string CoAvgTktTotalLYR
        { get; set; }
        [System.Runtime.InteropServices.DispId(25)]
        string CoAvgTktTotalMTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(26)]
        string CoAvgTktTotalYsdy
        { get; set; }
        [System.Runtime.InteropServices.DispId(27)]
        string CoAvgTktTotalYTD
        { get; set; }
        /// <summary>
        /// Counts are int, while money values such as sales and averages are string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        int CoNewCusPaid
        { get; set; }
        [System.Runtime.InteropServices.DispId(29)]
        int CoNewCusPaidLM
        { get; set; }
        [System.Runtime.InteropServices.DispId(30)]
        int CoNewCusPaidLYR
        { get; set; }
        [System.Runtime.InteropServices.DispId(31)]
        int CoNewCusPaidMTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(32)]
        int CoNewCusPaidYsdy
        { get; set; }
        [System.Runtime.InteropServices.DispId(33)]
        int CoNewCusPaidYTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(34)]
        int CoNumNewCusTkts
        { get; set; }
        [System.Runtime.InteropServices.DispId(35)]
        int CoNumNewCusTktsLM
        { get; set; }
        [System.Runtime.InteropServices.DispId(36)]
        int CoNumNewCusTktsLYR
        { get; set; }
        [System.Runtime.InteropServices.DispId(37)]
        int CoNumNewCusTktsMTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(38)]
        int CoNumNewCusTktsYsdy
        { get; set; }
        [System.Runtime.InteropServices.DispId(39)]
        int CoNumNewCusTktsYTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(40)]
        int CoNumRptCusTkts
        { get; set; }
        [System.Runtime.InteropServices.DispId(41)]
        int CoNumRptCusTktsLM
        { get; set; }
        [System.Runtime.InteropServices.DispId(42)]
        int CoNumRptCusTktsLYR
        { get; set; }
        [System.Runtime.InteropServices.DispId(43)]
        int CoNumRptCusTktsMTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(44)]
        int CoNumRptCusTktsYsdy
        { get; set; }
        [System.Runtime.InteropServices.DispId(45)]
        int CoNumRptCusTktsYTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(46)]
        int CoNumTktsMade
        { get; set; }
        [System.Runtime.InteropServices.DispId(47)]
        int CoNumTktsMadeLM
        { get; set; }
        [System.Runtime.InteropServices.DispId(48)]
        int CoNumTktsMadeLYR
        { get; set; }
        [System.Runtime.InteropServices.DispId(49)]
        int CoNumTktsMadeMTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(50)]
        int CoNumTktsMadeYsdy
        { get; set; }
        [System.Runtime.InteropServices.DispId(51)]
        int CoNumTktsMadeYTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(52)]
        int CoNumTktsPaid
        { get; set; }
        [System.Runtime.InteropServices.DispId(53)]
        int CoNumTktsPaidLM
        { get; set; }
        [System.Runtime.InteropServices.DispId(54)]
        int CoNumTktsPaidLYR
        { get; set; }
        [System.Runtime.InteropServices.DispId(55)]
        int CoNumTktsPaidMTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(56)]
        int CoNumTktsPaidYsdy
        { get; set; }
        [System.Runtime.InteropServices.DispId(57)]
        int CoNumTktsPaidYTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(58)]
        int CoRetCusPaid
        { get; set; }
        [System.Runtime.InteropServices.DispId(59)]
        int CoRetCusPaidLM
        { get; set; }
        [System.Runtime.InteropServices.DispId(60)]
        int CoRetCusPaidLYR
        { get; set; }
        [System.Runtime.InteropServices.DispId(61)]
        int CoRetCusPaidMTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(62)]
        int CoRetCusPaidYsdy
        { get; set; }
        [System.Runtime.InteropServices.DispId(63)]
        int CoRetCusPaidYTD
        { get; set; }
        /// <summary>
        /// Money is passed as text here, so the number format has to match between whoever writes
        /// the value and whoever reads it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        string CoSales
        { get; set; }
        /// <summary>
        /// Goal amounts share the string typing of the sales figures they are compared with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        string CoSalesGoal
        { get; set; }
        [System.Runtime.InteropServices.DispId(66)]
        string CoSalesGoalLM
        { get; set; }
        [System.Runtime.InteropServices.DispId(67)]
        string CoSalesGoalLYR
        { get; set; }
        [System.Runtime.InteropServices.DispId(68)]
        string CoSalesGoalMTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(69)]
        string CoSalesGoalYsdy
        { get; set; }
        [System.Runtime.InteropServices.DispId(70)]
        string CoSalesGoalYTD
        { get; set; }
        /// <summary>
        /// These two dates stand beside the goal figures; how they drive a goal shift is not shown
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        DateTime CoSalesGoalProcessedDate
        { get; set; }
        [System.Runtime.InteropServices.DispId(72)]
        DateTime CoSalesGoalShiftDate
        { get; set; }
        /// <summary>
        /// CoRptCusGoal is an int while sales goals are strings, so goals of different kinds do not
        /// share one type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        int CoRptCusGoal
        { get; set; }
        /// <summary>
        /// The Pcnt values are ints, so any fractional part of a percentage cannot be held.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        int CoRptCusPcntLM
        { get; set; }
        [System.Runtime.InteropServices.DispId(75)]
        int CoRptCusPcntLYR
        { get; set; }
        [System.Runtime.InteropServices.DispId(76)]
        int CoRptCusPcntMTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(77)]
        int CoRptCusPcntYsdy
        { get; set; }
        [System.Runtime.InteropServices.DispId(78)]
        int CoRptCusPcntYTD
        { get; set; }
        /// <summary>
        /// The braces sit on one line with the name; this is layout only and does not change the
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        string CoSalesLM 
        {get;set;}
        [System.Runtime.InteropServices.DispId(80)]
        string CoSalesLYR
        { get; set; }
        [System.Runtime.InteropServices.DispId(81)]
        string CoSalesMTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(82)]
        string CoSalesYsdy
        { get; set; }
        [System.Runtime.InteropServices.DispId(83)]
        string CoSalesYTD
        { get; set; }
        /// <summary>
        /// The bare CoTktAvgGoal has no period suffix, matching the bare CoSales and CoSalesGoal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        string CoTktAvgGoal
        { get; set; }
        [System.Runtime.InteropServices.DispId(85)]
        string CoTktAvgGoalLM
        { get; set; }
        [System.Runtime.InteropServices.DispId(86)]
        string CoTktAvgGoalLYR
        { get; set; }
        [System.Runtime.InteropServices.DispId(87)]
        string CoTktAvgGoalMTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(88)]
        string CoTktAvgGoalYsdy
        { get; set; }
        [System.Runtime.InteropServices.DispId(89)]
        string CoTktAvgGoalYTD
        { get; set; }
        /// <summary>
        /// Part cost and part sold are kept as separate string families, each with the same five
        /// period suffixes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(90)]
        string CoTotalPartCost
        { get; set; }
        [System.Runtime.InteropServices.DispId(91)]
        string CoTotalPartCostLM
        { get; set; }
        [System.Runtime.InteropServices.DispId(92)]
        string CoTotalPartCostLYR
        { get; set; }
        [System.Runtime.InteropServices.DispId(93)]
        string CoTotalPartCostMTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(94)]
        string CoTotalPartCostYsdy
        { get; set; }
        [System.Runtime.InteropServices.DispId(95)]
        string CoTotalPartCostYTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(96)]
        string CoTotalPartSold
        { get; set; }
        [System.Runtime.InteropServices.DispId(97)]
        string CoTotalPartSoldLM
        { get; set; }
        [System.Runtime.InteropServices.DispId(98)]
        string CoTotalPartSoldLYR
        { get; set; }
        [System.Runtime.InteropServices.DispId(99)]
        string CoTotalPartSoldMTD
        { get; set; }
        [System.Runtime.InteropServices.DispId(100)]
        string CoTotalPartSoldYsdy
        { get; set; }
        [System.Runtime.InteropServices.DispId(101)]
        string CoTotalPartSoldYTD
        { get; set; }
    }

    //NOTE: you cannot declare your properties writeonly in Visual Basic,
    //meaning you can't declare a property with just the 'get' block.  It gives
    //the error: 'get' can only be used when the property is declared 'readonly' in Visual Basic code
    
    #endregion

}
