/*
 * Declares the IDispatch contract for company preferences, which, unlike the other configuration
 * wrappers, are addressed by company number plus ID: Exists takes both, and loading returns a
 * collection for a company instead of filling one record.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WorkOrders;

//COM interop
namespace WorkOrders
{
    [Guid("1E6298B8-51DB-4070-965A-E7284A2753D8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CoConfigPreference_Wrapper
    {
	[DispId(9)] void SetBaseObj(CoConfigPreference xoObj);

	[DispId(10)] CoConfigPreference GetBaseObj();

	[DispId(11)] void Clear();

	[DispId(12)] void Save();

	/// <summary>
	/// LoadAllByCo returns object, which reaches COM callers as a VARIANT, while
	/// LoadPrefsOrderedByGroup returns the typed clsCoConfigPreferenceCol.
	/// </summary>
	[DispId(13)] object LoadAllByCo(Int32 CoNum);

	[DispId(14)] void Update();

	[DispId(15)] void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);

	[DispId(16)] bool Exists(Int32 CoNum, Int32 ID);

	[DispId(18)] void delete();

	[DispId(19)] void InitializeCoPreferences(int xiCoNum);

	[DispId(20)] Int32 CoNum { get; set; }

	[DispId(21)] string Description { get; set; }

	[DispId(22)] Boolean  Dflt { get; set; }

	[DispId(23)] Boolean  Enabled { get; set; }

	[DispId(24)] int ID { get; set; }

	[DispId(25)] Boolean  Locked { get; set; }

	[DispId(26)] string Name { get; set; }

	[DispId(32)] clsCoConfigPreferenceCol LoadPrefsOrderedByGroup(Int32 CoNum);

	/// <summary>
	/// AddUpdatePref takes the preference ID before the company number, the reverse of the CoNum,
	/// ID order in Exists.
	/// </summary>
	[DispId(33)] void AddUpdatePref(Int32 xiPrefID, int xiConum, bool xbVal);

	[DispId(34)] void ExecutePrefSQL();

	}
}
