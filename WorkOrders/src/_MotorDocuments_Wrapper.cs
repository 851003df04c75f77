/*
 * Declares the IDispatch contract for a MotorDocuments record. It has an int DocIndexID, WoNum,
 * int GrpID and DocumentType, and DocumentLink and DocumentTitle strings. It also has
 * ApplicationID, a LineGroupType with LineGroupTitle and LineGroupID, and DocumentID. The methods
 * follow the keyed pattern with MotorDocumentsKeyIndex and have no SaveForConversion.
 */
using System;
using System.Runtime.InteropServices;
using WorkOrders.Entity;//MotorDocuments
using AutoMapper;


namespace WorkOrders
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
    Guid("FF71AF6E-6F8E-4345-A085-5EC3BB47189E")]
    public interface _MotorDocuments_Wrapper
    {
        #region Properties

        [DispId(1)]
        int DocIndexID { get; set; }

        [DispId(2)]
        String WoNum
        { get; set; }

        [DispId(3)]
        int GrpID
        { get; set; }

        [DispId(4)]
        int DocumentType
        { get; set; }

        [DispId(5)]
        String DocumentLink
        { get; set; }

        [DispId(6)]
        String DocumentTitle
        { get; set; }

        [DispId(7)]
        int ApplicationID { get; set; }

        [DispId(8)]
        int LineGroupType { get; set; }

        [DispId(9)]
        String LineGroupTitle { get; set; }

        [DispId(10)]
        int LineGroupID { get; set; }

        [DispId(11)]
        int DocumentID { get; set; }

        #endregion Properties

        #region Methods
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(String xsSQL);

        /// <summary>
        /// Method DispIds run 712 to 719 rather than the 89 to 96 block of the machine wrappers. A
        /// caller dispatching by number needs this interface's own table.
        /// </summary>
        [DispId(712)]
        void SetBaseObj(MotorDocuments xoObj);
        [DispId(713)]
        MotorDocuments GetBaseObj();
        [DispId(714)]
        void Clear();

        [DispId(715)]
        bool Load(MotorDocumentsKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        [DispId(716)]
        Object LoadList(MotorDocumentsKeyIndex xeSearchBy, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(717)]
        Object LoadListForSQL(String xsSQL, int xiMaxRecords);

        [DispId(718)]
        void Save(MotorDocumentsKeyIndex xeSearchBy);

        [DispId(719)]
        void Delete(MotorDocumentsKeyIndex xeSearchBy);

        #endregion Methods
    }
}
