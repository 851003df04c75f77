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
    System.Runtime.InteropServices.Guid("5EF55659-777D-450D-AAA7-C761222B5B0B")]
    public interface _CoConfigSupplier_Wrapper
    {
        /// <summary>
        /// Same DispId layout as the other _CoConfig wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        void SetBaseObj(CoConfigSupplier xoObj);

        [System.Runtime.InteropServices.DispId(10)]
        CoConfigSupplier GetBaseObj();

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
        /// The misspelt name is kept as exported.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [System.Runtime.InteropServices.DispId(16)]
        bool Exists(int CoNum);

        [System.Runtime.InteropServices.DispId(18)]
        void delete();

        //Properties

        [System.Runtime.InteropServices.DispId(22)]
        int CoNum
        { get; set; }
        /// <summary>
        /// Supplier logins are plain string properties, and whatever value is set here is returned
        /// unchanged by the getter through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        string AllDataPassword
        { get; set; }
        [System.Runtime.InteropServices.DispId(24)]
        string AllDataUserName
        { get; set; }
        [System.Runtime.InteropServices.DispId(25)]
        string ATDonlinePassword
        { get; set; }
        [System.Runtime.InteropServices.DispId(26)]
        string ATDonlineStoreNum
        { get; set; }
        [System.Runtime.InteropServices.DispId(27)]
        string ATDonlineUsername
        { get; set; }
        /// <summary>
        /// The only bool in this interface; every other supplier setting is a string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        bool ATDonlineWhseDisabled
        { get; set; }
        [System.Runtime.InteropServices.DispId(29)]
        string CarquestPassword
        { get; set; }
        [System.Runtime.InteropServices.DispId(30)]
        string CarquestStoreNum
        { get; set; }
        [System.Runtime.InteropServices.DispId(31)]
        string CarquestUsername
        { get; set; }
        /// <summary>
        /// The CoAP members keep the abbreviated names they are exported under.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        string CoApShopID
        { get; set; }
        [System.Runtime.InteropServices.DispId(33)]
        string CoAPusrnam
        { get; set; }
        [System.Runtime.InteropServices.DispId(34)]
        string CoAPusrpwd
        { get; set; }
        [System.Runtime.InteropServices.DispId(35)]
        string IdentifixPassword
        { get; set; }
        [System.Runtime.InteropServices.DispId(36)]
        string IdentifixUsername
        { get; set; }
        [System.Runtime.InteropServices.DispId(37)]
        string KMTireAPIkey
        { get; set; }
        /// <summary>
        /// Exported with this exact name; renaming it breaks clients that bind to it by name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        string KMTireAPIOtherXXX
        { get; set; }
        [System.Runtime.InteropServices.DispId(39)]
        string VirtVehUsername
        { get; set; }
        [System.Runtime.InteropServices.DispId(40)]
        string VirtVehUserPassword
        { get; set; }
        [System.Runtime.InteropServices.DispId(41)]
        string SoldemexIxleRiaID
        { get; set; }
        /// <summary>
        /// Stores is a single string, so any list it holds has a format the interface does not
        /// state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        string SoldemexIxleRiaStores
        { get; set; }
    }

    //NOTE: you cannot declare your properties writeonly in Visual Basic,
    //meaning you can't declare a property with just the 'get' block.  It gives
    //the error: 'get' can only be used when the property is declared 'readonly' in Visual Basic code
    
    #endregion

}
