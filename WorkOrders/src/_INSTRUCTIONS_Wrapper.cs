/*
 * Declares the late-bound COM contract for one INSTRUCTIONS record. Its four columns are exposed
 * as properties, next to two database members and a set of record operations that take an
 * InstructionsKeyIndex to pick the lookup key. COM clients reach each member through IDispatch,
 * either by name or by the DispId numbers below.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.Entity;

using WorkOrders;       //add reference here to use the table's entity classes

namespace WorkOrders
{
    /// <summary>
    /// The Guid is the interface identifier that COM registration and clients use, so changing it
    /// breaks existing bindings.
    /// </summary>
    [Guid("A2270056-EB5E-452E-A8B9-AD88141BE131")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _INSTRUCTIONS_Wrapper
    {
        #region Properties

        [DispId(1)]
        int CO_NUM { get; set; }

        [DispId(2)]
        string NAME { get; set; }

        [DispId(3)]
        string DESCRIPTION { get; set; }

        [DispId(4)]
        string INSTRUCTION { get; set; }

        #endregion Properties

        #region Database

        /// <summary>
        /// DB_Initialize and ExecuteSQL sit at 999 and 998, well apart from the property and record
        /// numbers. DispIds only need to be unique within this one interface.
        /// </summary>
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        #endregion Database

        #region Record Behavior

        [DispId(9)]
        void SetBaseObj(INSTRUCTIONS xoObj);

        [DispId(10)]
        INSTRUCTIONS GetBaseObj();

        [DispId(11)]
        void Clear();

        /// <summary>
        /// Save, Load and Delete each take an InstructionsKeyIndex value, which COM clients pass as
        /// its underlying integer.
        /// </summary>
        [DispId(12)]
        void Save(InstructionsKeyIndex xeSearchBy);

        [DispId(13)]
        bool Load(InstructionsKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        /// <summary>
        /// The object return reaches COM callers as a VARIANT, so its contents are only known at
        /// run time. xiMaxRecords is a plain int cap passed through unchanged.
        /// </summary>
        [DispId(14)]
        object LoadList(InstructionsKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(15)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);

        [DispId(16)]
        void Delete(InstructionsKeyIndex xeSearchBy);

        #endregion Record Behavior

    }
}
