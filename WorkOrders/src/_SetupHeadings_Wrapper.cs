/*
 * Exposes SetupHeadings to late-bound COM clients as a dispatch-only interface. Properties use
 * DispIds 1 to 40 without a gap, and the operations start at 50. Unlike most wrappers, which take
 * a key-index enum, Load, Update, Exists and Delete here take an explicit pair of integers, xiID
 * and xiCoNo. Save and Clear take no arguments. The Guid and every DispId are the binding contract
 * for existing callers.
 */
namespace WorkOrders {
    using System.Runtime.InteropServices;

    
    [Guid("6D08F42D-F324-4F2A-BA55-DAA6318F6A08")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _SetupHeadings_Wrapper {
        
        /// <summary>
        /// HeadingID and CoNo are the only integer properties. Every other property here is a
        /// string, including names that read like amounts such as Tax or Gas.
        /// </summary>
        [DispId(1)]
        int HeadingID { get; set; }
        
        [DispId(2)]
        int CoNo { get; set; }
        
        [DispId(3)]
        string WorkOrderHdr { get; set; }
        
        [DispId(4)]
        string EstimateHdr { get; set; }
        
        [DispId(5)]
        string FinishedPaidHdr { get; set; }
        
        [DispId(6)]
        string PartsSubTotal { get; set; }
        
        [DispId(7)]
        string LaborSubTotal { get; set; }
        
        [DispId(8)]
        string Terms { get; set; }
        
        [DispId(9)]
        string PO_NUM { get; set; }
        
        [DispId(10)]
        string Tax { get; set; }
        
        [DispId(11)]
        string Gas { get; set; }
        
        [DispId(12)]
        string ItemUpCharge { get; set; }
        
        [DispId(13)]
        string TotalSurcharges { get; set; }
        
        [DispId(14)]
        string TotalDiscounts { get; set; }
        
        [DispId(15)]
        string CCType1 { get; set; }
        
        [DispId(16)]
        string CCType2 { get; set; }
        
        [DispId(17)]
        string CCType3 { get; set; }
        
        [DispId(18)]
        string CCType4 { get; set; }
        
        [DispId(19)]
        string CCType5 { get; set; }
        
        [DispId(20)]
        string CCType6 { get; set; }
        
        [DispId(21)]
        string CCType7 { get; set; }
        
        [DispId(22)]
        string CCType8 { get; set; }
        
        [DispId(23)]
        string PlateID { get; set; }
        
        [DispId(24)]
        string FleetUnitID { get; set; }
        
        [DispId(25)]
        string Make { get; set; }
        
        [DispId(26)]
        string Model { get; set; }
        
        [DispId(27)]
        string Engine { get; set; }
        
        [DispId(28)]
        string VINSerialNum { get; set; }
        
        [DispId(29)]
        string MilesHrs { get; set; }
        
        /// <summary>
        /// PhnName1 to 5 (DispIds 30 to 34) and PhnPrintAs1 to 5 (35 to 39) are parallel series
        /// with the same index. Any member added to one series has no adjacent free id.
        /// </summary>
        [DispId(30)]
        string PhnName1 { get; set; }
        
        [DispId(31)]
        string PhnName2 { get; set; }
        
        [DispId(32)]
        string PhnName3 { get; set; }
        
        [DispId(33)]
        string PhnName4 { get; set; }
        
        [DispId(34)]
        string PhnName5 { get; set; }
        
        [DispId(35)]
        string PhnPrintAs1 { get; set; }
        
        [DispId(36)]
        string PhnPrintAs2 { get; set; }
        
        [DispId(37)]
        string PhnPrintAs3 { get; set; }
        
        [DispId(38)]
        string PhnPrintAs4 { get; set; }
        
        [DispId(39)]
        string PhnPrintAs5 { get; set; }
        
        [DispId(40)]
        string SalesGrpHdrs { get; set; }
        
        /// <summary>
        /// DispIds 41 to 49 are unused, which leaves room for new properties after SalesGrpHdrs
        /// without disturbing the operation ids.
        /// </summary>
        [DispId(50)]
        void SetBaseObj(SetupHeadings xoObj);
        
        [DispId(51)]
        SetupHeadings GetBaseObj();
        
        [DispId(52)]
        void Clear();
        
        [DispId(53)]
        void Save();
        
        /// <summary>
        /// Load returns void, so a caller gets no found or not-found result from it. Exists, at
        /// DispId 57, is the only member here that reports presence for an xiID and xiCoNo pair.
        /// </summary>
        [DispId(54)]
        void Load(int xiID, int xiCoNo);
        
        [DispId(55)]
        void Update(int xiID, int xiCoNo);
        
        /// <summary>
        /// The database setup call sits at DispId 56 under its own name, not at the 999 used by the
        /// DB_Initialize wrappers.
        /// </summary>
        [DispId(56)]
        void SetupHeadings_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        
        [DispId(57)]
        bool Exists(int xiID, int xiCoNo);
        
        [DispId(58)]
        void Delete(int xiID, int xiCoNo);
        
        /// <summary>
        /// An object return reaches COM callers as a VARIANT, and they must know the concrete
        /// contents from the implementation.
        /// </summary>
        [DispId(59)]
        object LoadAll();
    }
}
