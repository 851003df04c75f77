/*
 * Declares the late-bound COM contract for a phone-type record. ID and text properties sit beside
 * Clear, Save, Load, Exists and an initializer that takes server, database and company strings.
 */
using System;
using System.Runtime.InteropServices;


namespace WorkOrders
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("43C3DBAE-BEBE-4316-9AB0-97730429831D")]
	public interface _PHONE_TYPES_Wrapper
	{
		#region Attributes
        [DispId(1)]
        Int32 PHONE_TYPE_ID { get; set;  }
        [DispId(2)]
        string PHONE_TYPE { get; set;  }
		#endregion
		#region Methods
        [DispId(3)]
        void SetBaseObj(PHONE_TYPES xoObj);
        [DispId(4)]
        PHONE_TYPES GetBaseObj();
        [DispId(5)]
        void Clear();
        [DispId(6)]
        void Save();
        [DispId(7)]
        void Load(Int32 xiTypeID);
        [DispId(8)]
        void PHONE_TYPES_Wrapper_Initialize(String xsServerInstance, String xsDatabase, String xsCompName);
        /// <summary>
        /// Exists takes a string, while Load and PHONE_TYPE_ID use Int32, so callers pass text
        /// here.
        /// </summary>
        [DispId(9)]
        bool Exists(string xiType);
		#endregion

	}
}
