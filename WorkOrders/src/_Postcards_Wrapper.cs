/*
 * Declares an IDispatch contract of query methods with no data properties.
 * PostCrd_Wrapper_Initialize takes server, database and company strings. The other methods take
 * customer IDs, vehicle IDs, work-order numbers, vehicle make, model and engine with year ranges,
 * or date ranges. Most return object, so late-bound callers receive a VARIANT whose content the
 * implementation decides. getCusIDfromWONUM and getVehIDfromWONUM return Int32, isAddressValid
 * returns a bool and VehServiceExists returns a TKT_HDR.
 */
using System;
using System.Runtime.InteropServices;


namespace WorkOrders
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("3A755DDB-F3A3-4DC1-8FE2-1B1C551028ED")]
	public interface _Postcards_Wrapper
	{
		#region Utility properties and methods
		[DispId(2)]
		void PostCrd_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
		#endregion
		#region Methods
        [DispId(3)]
        object postCardSearchTotSales(Int32 xiCusID);
        /// <summary>
        /// The upper date parameter has an xs prefix but is a DateTime, as it is in getCusLstDate.
        /// </summary>
        [DispId(4)]
        object postCardSearchHisQuotes(string xsVehPlate, DateTime xdDatFrom, DateTime xsDatTo);
        [DispId(5)]
        object searchVehEngineByYear(string xsMake, string xsModel, string xsEngine, Int32 xiFrom, Int32 xiYrTo);
        [DispId(6)]
        object searchVehModelByYear(string xsMake, string xsModel, Int32 xiFrom, Int32 xiYrTo);
        [DispId(7)]
        object searchVehByYear(string xsMake, Int32 xiFrom, Int32 xiYrTo);
        [DispId(8)]
        object LoadByVehID(Int32 xiVehID);
        [DispId(9)]
        bool isAddressValid(Int32 xiCusID);
        [DispId(10)]
        object getCustomers();
        [DispId(11)]
        object getOpenWorkOrders();
        [DispId(12)]
        object getCusFromID(Int32 xiCusID);
        [DispId(13)]
        object getCusFromVehGrp99(Int32 xiCusID);
        [DispId(14)]
        object getSvcHis(Int32 xiVehID);
        [DispId(15)]
        object LoadVehByCus(Int32 xiCusID);
        [DispId(16)]
        object getScheduledTickets(DateTime xdDatFrom, DateTime xdDatTo);
        [DispId(17)]
        Int32 getCusIDfromWONUM(string xsWONUM);
        [DispId(18)]
        Int32 getVehIDfromWONUM(string xsWONUM);
        [DispId(19)]
        object getAllVehicles();
        [DispId(20)]
        object getCusByStatus(string xsStatus);
        [DispId(21)]
        object getCusLstDate(DateTime xdDatFrom, DateTime xsDatTo);
        /// <summary>
        /// xsFrom and xsThru are strings here, unlike the DateTime ranges of the other searches.
        /// </summary>
        [DispId(22)]
        TKT_HDR VehServiceExists(Int32 xiVehID, Int32 xiSvcID, string xsFrom, string xsThru);
		#endregion
	}
}
