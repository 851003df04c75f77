using System;using System.Collections.Generic;using System.Linq;using System.Text;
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
    System.Runtime.InteropServices.Guid("DEB95D9E-249D-4E5E-995C-F132BAEDC221")]
    public interface _CoConfigProg_Wrapper
    {
        /// <summary>
        /// DispIds are the slots that late-bound Visual Basic clients call through IDispatch, so
        /// changing or reusing a number on an existing member breaks clients built against the old
        /// type library.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        void SetBaseObj(CoConfigProg xoObj);

        /// <summary>
        /// Hands back the object set through SetBaseObj; the parameter and return types are the
        /// class itself, so the class must stay COM-visible for this member to marshal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        CoConfigProg GetBaseObj();

        /// <summary>
        /// DispIds 9 to 18 match across every _CoConfig wrapper interface here, which lets client
        /// code treat the five settings objects through the same call slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        void Clear();
        /// <summary>
        /// Save and Update are separate entries; the interface alone does not say which one inserts
        /// and which one writes over an existing row.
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
        /// The misspelt name is what the type library exports, so a corrected spelling becomes a
        /// different member for the callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);

        /// <summary>
        /// Takes the company number directly rather than reading the CoNum property, so it can be
        /// asked before Load.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        bool Exists(int CoNum);

        /// <summary>
        /// DispId 17 is skipped, and 19 to 21 lie unused before the properties start at 22; new
        /// members should take fresh numbers instead of filling those gaps.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        void delete();

        //Properties

        [System.Runtime.InteropServices.DispId(22)]
        int CoNum
        { get; set; }
        /// <summary>
        /// Amount-like settings are exposed as strings, so formatting and parsing are left to each
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        string PrgAmtPerMonthMnt
        { get; set; }
        [System.Runtime.InteropServices.DispId(24)]
        string PrgARlevel
        { get; set; }
        [System.Runtime.InteropServices.DispId(25)]
        string PrgCoACRMflg
        { get; set; }
        [System.Runtime.InteropServices.DispId(26)]
        string PrgCoACRMguidType
        { get; set; }
        [System.Runtime.InteropServices.DispId(27)]
        string PrgCoACRMidx
        { get; set; }
        [System.Runtime.InteropServices.DispId(28)]
        string PrgCoInstallGUID
        { get; set; }
        [System.Runtime.InteropServices.DispId(29)]
        string PrgCPUID
        { get; set; }
        [System.Runtime.InteropServices.DispId(30)]
        string PrgDBlevel
        { get; set; }
        [System.Runtime.InteropServices.DispId(31)]
        string PrgDriveID
        { get; set; }
        [System.Runtime.InteropServices.DispId(32)]
        string PrgID
        { get; set; }
        /// <summary>
        /// Date settings cross COM as DateTime, which a Visual Basic client sees as a Date variant.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        DateTime PrgInstalled
        { get; set; }
        /// <summary>
        /// A plain int on the interface; no range check is declared for it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        int PrgLicenseCountDown
        { get; set; }
        [System.Runtime.InteropServices.DispId(35)]
        string PrgLicenseInit
        { get; set; }
        [System.Runtime.InteropServices.DispId(36)]
        bool PrgLicenseValidated
        { get; set; }
        [System.Runtime.InteropServices.DispId(37)]
        int PrgMaxWoDay
        { get; set; }
        [System.Runtime.InteropServices.DispId(38)]
        DateTime PrgMntMsgDat
        { get; set; }
        [System.Runtime.InteropServices.DispId(39)]
        int PrgMntOldAmt
        { get; set; }
        [System.Runtime.InteropServices.DispId(40)]
        DateTime PrgMntStpDat
        { get; set; }
        [System.Runtime.InteropServices.DispId(41)]
        bool PrgMonthlyRenterFlg
        { get; set; }
        [System.Runtime.InteropServices.DispId(42)]
        string PrgRegCode3
        { get; set; }
        [System.Runtime.InteropServices.DispId(43)]
        int PrgSecCod
        { get; set; }
        [System.Runtime.InteropServices.DispId(44)]
        DateTime PrgSecDatLst
        { get; set; }
        [System.Runtime.InteropServices.DispId(45)]
        bool PrgSecFlg
        { get; set; }
        [System.Runtime.InteropServices.DispId(46)]
        int PrgSecIvcNum
        { get; set; }
        [System.Runtime.InteropServices.DispId(47)]
        string PrgServerName
        { get; set; }
        [System.Runtime.InteropServices.DispId(48)]
        string PrgTrialAppVersion
        { get; set; }
        [System.Runtime.InteropServices.DispId(49)]
        DateTime PrgTrialExpires
        { get; set; }
        [System.Runtime.InteropServices.DispId(50)]
        bool PrgTrialPeriod
        { get; set; }
        [System.Runtime.InteropServices.DispId(51)]
        string PrgTyp
        { get; set; }
        [System.Runtime.InteropServices.DispId(52)]
        DateTime PrgUseDatLst
        { get; set; }
        [System.Runtime.InteropServices.DispId(53)]
        DateTime PrgVerDat
        { get; set; }
        /// <summary>
        /// The Px suffix marks the value as a pixel adjustment rather than a point size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        int PrgProceduresFontSizeAdjustPx
        { get; set; }
        /// <summary>
        /// Written on one line, unlike the members above; the layout does not change the exported
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        DateTime LicenseCheckLast { get; set; }
        /// <summary>
        /// Typed DateTime although the name reads like a version.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        DateTime WebVersion { get; set; }
    }

    //NOTE: you cannot declare your properties writeonly in Visual Basic,
    //meaning you can't declare a property with just the 'get' block.  It gives
    //the error: 'get' can only be used when the property is declared 'readonly' in Visual Basic code
    
    #endregion

}
