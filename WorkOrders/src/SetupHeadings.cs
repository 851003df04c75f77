/*
 * Carries one row of text settings keyed by the integers HeadingID and CoNo. Every other member is
 * a string that stays null until assigned, and the class has no logic. It uses CoNo where the
 * other setup classes here use CoNum, so code that joins them must match the two names by hand.
 */
namespace WorkOrders
{
    public class SetupHeadings
    {
        public int HeadingID { get; set; }
        public int CoNo { get; set; }
        public string WorkOrderHdr { get; set; }
        public string EstimateHdr { get; set; }
        public string FinishedPaidHdr { get; set; }
        public string PartsSubTotal { get; set; }
        public string LaborSubTotal { get; set; }
        public string Terms { get; set; }
        public string PO_NUM { get; set; }
        public string Tax { get; set; }
        public string Gas { get; set; }
        public string ItemUpCharge { get; set; }
        public string TotalSurcharges { get; set; }
        public string TotalDiscounts { get; set; }
        /// <summary>
        /// There is no indexer or collection, so a numbered slot is reached only by naming one of
        /// CCType1 to CCType8 directly.
        /// </summary>
        public string CCType1 { get; set; }
        public string CCType2 { get; set; }
        public string CCType3 { get; set; }
        public string CCType4 { get; set; }
        public string CCType5 { get; set; }
        public string CCType6 { get; set; }
        public string CCType7 { get; set; }
        public string CCType8 { get; set; }
        public string PlateID { get; set; }
        public string FleetUnitID { get; set; }
        public string Make { get; set; }
        public string Model { get; set; }
        public string Engine { get; set; }
        public string VINSerialNum { get; set; }
        public string MilesHrs { get; set; }
        /// <summary>
        /// PhnName1 to PhnName5 and PhnPrintAs1 to PhnPrintAs5 form two parallel sets of five. Slot
        /// n of one set pairs with slot n of the other only through the shared suffix, because
        /// nothing in the code links them.
        /// </summary>
        public string PhnName1 { get; set; }
        public string PhnName2 { get; set; }
        public string PhnName3 { get; set; }
        public string PhnName4 { get; set; }
        public string PhnName5 { get; set; }
        public string PhnPrintAs1 { get; set; }
        public string PhnPrintAs2 { get; set; }
        public string PhnPrintAs3 { get; set; }
        public string PhnPrintAs4 { get; set; }
        public string PhnPrintAs5 { get; set; }
        /// <summary>
        /// SalesGrpHdrs is a single string, not one value per group, so any split into separate
        /// headers must happen outside this class.
        /// </summary>
        public string SalesGrpHdrs { get; set; }
    }
}
