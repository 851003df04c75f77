/*
 * Declares the IDispatch COM contract for text-message records. It covers message fields, a few
 * fields grouped as non-persisted, record calls keyed by an integer call id, and calls for
 * sending, retrieving, listing and marking messages. Its DispIds interleave properties and
 * methods, so any new number must be checked against both groups.
 */
namespace WorkOrders
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("19b1c7fd-1f94-45f8-bb5d-e5daa5f8c2d6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _TEXT_MSG_Wrapper
    {
        #region Public Properties
        #region Persisted Properties
        [DispId(1)]
        int CallID { get; set; }
        [DispId(2)]
        string ShopGUID { get; set; }
        [DispId(3)]
        string MessageID { get; set; }
        [DispId(4)]
        string CusPhone { get; set; }
        [DispId(5)]
        DateTime TimeStamp { get; set; }
        [DispId(6)]
        string Message { get; set; }
        [DispId(7)]
        bool Response { get; set; }
        [DispId(8)]
        string WOnum { get; set; }
        [DispId(9)]
        int GrpID { get; set; }
        [DispId(10)]
        bool IsInbound { get; set; }
        #endregion Persisted Properties
        #region Non-Persisted Properties
        /// <summary>
        /// These DispIds (23, 24, 26 and 29) fall between the child-method numbers 20 to 28, so the
        /// numbering does not follow member order.
        /// </summary>
        [DispId(23)]
        string CallerID { get; set; }
        [DispId(24)]
        string ShopPhone { get; set; }
        [DispId(26)]
        bool IsRead { get; set; }
        [DispId(29)]
        string MediaLink { get; set; }
        #endregion Non-Persisted Properties
        #endregion Public Properties

        #region Public Methods
        #region Parent Methods
        [DispId(11)]
        void SetBaseObj(TEXT_MSG xoObj);
        [DispId(12)]
        TEXT_MSG GetBaseObj();
        [DispId(13)]
        void Clear();
        [DispId(14)]
        void Save();
        /// <summary>
        /// Load, Update, Exists and delete all take the same int call id, and only Exists returns a
        /// result, a bool.
        /// </summary>
        [DispId(15)]
        void Load(int xiCall);
        [DispId(16)]
        void Update(int xiCall);
        /// <summary>
        /// This initializer takes the same three connection arguments as DB_Initialize on the other
        /// wrappers, but it has its own name and DispId 17.
        /// </summary>
        [DispId(17)]
        void TEXT_MSG_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);
        [DispId(18)]
        bool Exists(int xiCall);
        [DispId(19)]
        void delete(int xiCall);
        #endregion Parent Methods
        #region Child Methods 
        [DispId(20)]
        void SendTextMessage();
        [DispId(21)]
        object RetreiveTextMessages();
        [DispId(22)]
        object LoadList(string xsWONUM);
        [DispId(25)]
        object LoadByDirection(bool xbDirection);
        [DispId(27)]
        string getCusNameFromWONUM(string xoWONUM);
        [DispId(28)]
        void markTextRead(int xiCallID);
        #endregion Child Methods
        #endregion Public Methods
    }
}
