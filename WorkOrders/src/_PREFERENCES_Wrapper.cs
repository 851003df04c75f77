/*
 * Declares the IDispatch contract for a preference record with ID, name, description, category,
 * company number and user name. DB_Initialize takes server, database and company strings. Records
 * can be loaded, tested, updated or deleted by numeric ID or by name, or through the LoadLikeIni,
 * SaveLikeIni and ExistsLikeIni trio, which work from a file index, category and setting.
 */
using System;
using System.Runtime.InteropServices;


namespace WorkOrders
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("2A559094-572C-4058-A6C5-F04E3BBBC4DD")]
	public interface _PREFERENCES_Wrapper
	{
		#region Utility properties and methods
		[DispId(999)]
		void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
		#endregion
		#region Attributes
        [DispId(1)]
        Int32 PREF_ID { get; set;  }
        [DispId(2)]
        string PREF_NAME { get; set;  }
        [DispId(3)]
        string PREF_DESC { get; set;  }
        [DispId(4)]
        string CATEGORY { get; set;  }
        [DispId(5)]
        Int32 CoNum { get; set;  }
        [DispId(6)]
        string UserName { get; set;  }
		#endregion
		#region Methods
        [DispId(500)]
        void Load(Int32 xiID);
        [DispId(501)]
        bool Exists(Int32 xiID);
        [DispId(502)]
        void Update();
		[DispId(503)]
		bool ExistsByName(string xsName);
		[DispId(504)]
		void DeleteByName(string xsName);
		[DispId(505)]
		void Delete(Int32 xiID);
		/// <summary>
		/// xsUserName has a C# default, which the exported signature carries as an optional
		/// parameter, so late-bound callers may leave it out.
		/// </summary>
		[DispId(506)]
		bool LoadLikeIni(int xsFileIndex, string xsCategory, string xsSetting, string xsDefaultValue, string xsUserName = "");
		[DispId(507)]
		void SaveLikeIni();
		[DispId(508)]
		bool ExistsLikeIni(int xsFileIndex, string xsCategory, string xsSetting, string xsUserName = "");
		#endregion
	}
}
