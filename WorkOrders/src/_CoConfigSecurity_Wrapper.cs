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
    System.Runtime.InteropServices.Guid("45C5908A-A88C-4E11-B321-C0385ACCB4BE")]
    public interface _CoConfigSecurity_Wrapper
    {
        /// <summary>
        /// Shares DispIds 9 to 18 with the other _CoConfig wrappers, so clients that bind by number
        /// see the same layout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        void SetBaseObj(CoConfigSecurity xoObj);

        [System.Runtime.InteropServices.DispId(10)]
        CoConfigSecurity GetBaseObj();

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

        /// <summary>
        /// DispId 17 is not used on this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        void delete();

        //Properties

        [System.Runtime.InteropServices.DispId(22)]
        int CoNum
        { get; set; }
        /// <summary>
        /// The lockout settings come in pairs, a password and a user level for each section, and
        /// both members of a pair are exposed as strings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        string LockOutAccountingPwd
        { get; set; }
        /// <summary>
        /// The user level is typed string although it names a level, so any comparison between
        /// levels is left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        string LockOutAccountingUserLevel
        { get; set; }
        [System.Runtime.InteropServices.DispId(25)]
        string LockOutMarketingPwd
        { get; set; }
        [System.Runtime.InteropServices.DispId(26)]
        string LockOutMarketingUserLevel
        { get; set; }
        [System.Runtime.InteropServices.DispId(27)]
        string LockOutSetupPwd
        { get; set; }
        [System.Runtime.InteropServices.DispId(28)]
        string LockOutSetupUserLevel
        { get; set; }
        [System.Runtime.InteropServices.DispId(29)]
        string LockOutStockroomPwd
        { get; set; }
        [System.Runtime.InteropServices.DispId(30)]
        string LockOutStockroomUserLevel
        { get; set; }
        [System.Runtime.InteropServices.DispId(31)]
        string LockOutUtilitiesPwd
        { get; set; }
        [System.Runtime.InteropServices.DispId(32)]
        string LockOutUtilitiesUserLevel
        { get; set; }
        /// <summary>
        /// The Track flags are independent bools; the interface does not say how TrackAllOff
        /// relates to the others.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        bool TrackAllOff
        { get; set; }
        [System.Runtime.InteropServices.DispId(34)]
        bool TrackStatusPaid
        { get; set; }
        [System.Runtime.InteropServices.DispId(35)]
        bool TrackStatusOther
        { get; set; }
        /// <summary>
        /// Every flag here is a bool, which a Visual Basic client sees as its Boolean type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        bool TrackDeleteParts
        { get; set; }
        [System.Runtime.InteropServices.DispId(37)]
        bool TrackDeleteLabor
        { get; set; }
        [System.Runtime.InteropServices.DispId(38)]
        bool TrackReducePrice
        { get; set; }
    }

    //NOTE: you cannot declare your properties writeonly in Visual Basic,
    //meaning you can't declare a property with just the 'get' block.  It gives
    //the error: 'get' can only be used when the property is declared 'readonly' in Visual Basic code
    
    #endregion

}
