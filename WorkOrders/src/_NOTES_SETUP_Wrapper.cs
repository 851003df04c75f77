/*
 * Declares the IDispatch contract for a NOTES_SETUP record with NOTE_TYP, NOTE_TEXT, NOTE_DESC,
 * NOTE_NAME and an Int32 NoteID. Unlike the keyed wrappers, it has no ExecuteSQL, its Save takes
 * no key, and DB_Initialize sits at DispId 15 rather than 999. Records are addressed either by a
 * name-and-type pair or by the integer ID.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using WorkOrders.Entity;//NOTES_SETUP
using AutoMapper;


namespace WorkOrders
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
    Guid("7EB5B318-0E0E-429C-A075-F9F9E25371FA")]
    public interface _NOTES_SETUP_Wrapper
    {
        #region Properties

        [DispId(1)]
        String NOTE_TYP
        { get; set; }

        [DispId(2)]
        String NOTE_TEXT
        { get; set; }

        [DispId(6)]
        String NOTE_DESC
        { get; set; }

        [DispId(7)]
        String NOTE_NAME
        { get; set; }

        [DispId(8)]
        Int32 NoteID { get; set; }
        #endregion Properties

        #region Methods

        [DispId(9)]
        void SetBaseObj(NOTES_SETUP xoObj);
        [DispId(10)]
        NOTES_SETUP GetBaseObj();
        [DispId(11)]
        void Clear();

        [DispId(12)]
        void Save();

        /// <summary>
        /// LoadByName, Exists and DeleteByName each identify a note by the pair of name and type
        /// strings. LoadByID and DeleteByID use an Int32 instead.
        /// </summary>
        [DispId(13)]
        bool LoadByName(String xsNoteName, String xsType);

        [DispId(15)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(16)]
        bool Exists(String xsNoteName, string xsType);

        [DispId(17)]
        void DeleteByName(String xsNoteName, string xsType);

        /// <summary>
        /// LoadByType takes no arguments and returns a plain Object, so a late-bound caller
        /// receives whatever variant the implementation hands back.
        /// </summary>
        [DispId(18)]
        Object LoadByType();

        [DispId(19)]
        void DeleteByID(Int32 xiID);

        [DispId(20)]
        bool LoadByID(Int32 xiID);

        #endregion Methods
    }

}
