/*
 * Describes one store cross-reference: a store directory, its store and account IDs, a directory
 * number, a name and a primary flag. It serializes to XML under the root SoldemexStoreXref and is
 * exposed to COM through an explicit interface with fixed DispIds. clsMclStoreXrefCol keeps such
 * entries in insertion order and hands them back by integer position, not by key.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ElvoZa
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach the members only through the nested
    /// _clsMclStoreXref interface.
    /// </summary>
    [Serializable(), 
        ClassInterface(ClassInterfaceType.None), XmlRoot("SoldemexStoreXref"), ComClass()]
    public class clsMclStoreXref : clsMclStoreXref._clsMclStoreXref
    {
        private string msMclDir;
        private string msTAMSStoreID;
        private string msTAMSAccountID;
        private int miMclDirNum;
        private string msStoreName;
        private bool mbIsPrimary;
        #region "Interface of bits without values because values are different within all inheriting or subclassing applications"

        /// <summary>
        /// The DispIds fix the member numbers that late-bound COM clients call, so renumbering them
        /// changes what existing callers reach.
        /// </summary>
        [ComVisible(true)]
        public interface _clsMclStoreXref
        {
            [XmlElement("MclDir"), DispId(1)]
            string MclDir { [DispId(1)]get; [DispId(1)]set; }
            [XmlElement("TAMSStoreID"), DispId(2)]
            string TAMSStoreID { [DispId(2)]get; [DispId(2)]set; }
            [XmlElement("TAMSAccountID"), DispId(3)]
            string TAMSAccountID { [DispId(3)]get; [DispId(3)]set; }
            [XmlElement("MclDirNum"), DispId(4)]
            int MclDirNum { [DispId(4)]get; [DispId(4)]set; }
            [XmlElement("StoreName"), DispId(5)]
            string StoreName { [DispId(5)]get; [DispId(5)]set; }
            [XmlElement("IsStorePrimary"), DispId(6)]
            bool IsStorePrimary { [DispId(6)]get; [DispId(6)]set; }
        }

        #endregion
        [XmlElement("MclDir")]
        public string MclDir
        {
            get { return msMclDir; }
            set { msMclDir = value; }
        }
        [XmlElement("TAMSStoreID")]
        public string TAMSStoreID
        {
            get { return msTAMSStoreID; }
            set { msTAMSStoreID = value; }
        }

        [XmlElement("TAMSAccountID")]
        public string TAMSAccountID
        {
            get { return msTAMSAccountID; }
            set { msTAMSAccountID = value; }
        }

        [XmlElement("MclDirNum")]
        public int MclDirNum
        {
            get { return miMclDirNum; }
            set { miMclDirNum = value; }
        }

        [XmlElement("StoreName")]
        public string StoreName
        {
            get { return msStoreName; }
            set { msStoreName = value; }
        }

        [XmlElement("IsStorePrimary")]
        public bool IsStorePrimary
        {
            get { return mbIsPrimary; }
            set { mbIsPrimary = value; }
        }




    }
    [Serializable(), 
        ClassInterface(ClassInterfaceType.None), ComClass()]
    public partial class clsMclStoreXrefCol : System.Collections.Specialized.NameObjectCollectionBase, clsMclStoreXrefCol._clsMclStoreXrefCol
    {
        private clsMclStoreXref moclsMclStoreXref;
        public clsMclStoreXrefCol()
        {
            moclsMclStoreXref = new clsMclStoreXref();
        }
        #region "Interface of bits without values because values are different within all inheriting or subclassing applications"
        [ComVisible(true)]
        public interface _clsMclStoreXrefCol
        {
            [DispId(1)]
            bool Exists(object xoIndex);
            [DispId(2)]
            object Count { [DispId(2)]get; }
            [DispId(3)]
            void Add(clsMclStoreXref xoclsMclStoreXref);
            [DispId(4)]
            void Remove(int index);
            [DispId(5)]
            void Clear();
        }
        #endregion

        #region Collection stuff separate from old ACR world
        /// <summary>
        /// Returns a boxed int for COM and hides the base Count. It is the values array's upper
        /// bound plus one: three items give bound 2, so 3, and an empty collection gives -1 + 1 =
        /// 0.
        /// </summary>
        public new object Count
        {
            get { return checked(Information.UBound(BaseGetAllValues(), 1) + 1); }
        }

        public void Add(clsMclStoreXref xoclsMclStoreXref)
        {
            // The key is the current count as text, so the first item gets "0" and the second "1".
            // After a Remove the count drops and the next Add can reuse a key already present; the
            // base class keeps duplicate keys, so read items by position.
            BaseAdd(Conversions.ToString(Count), xoclsMclStoreXref);
        }

        // Removes an item at a specified index
        public void Remove(int index)
        {
            // Valid indexes run from 0 to Count-1. Anything outside that range skips BaseRemoveAt
            // and goes to Err.Raise; after a removal, later items shift down by one.
            if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectGreater(index, Operators.SubtractObject(Count, 1), false), index < 0)))
            {
                Information.Err().Raise(Information.Err().Number, null, null, null, null);
                return;
            }
            BaseRemoveAt(index);
        }

        // Clear all items
        public void Clear()
        {
            // Keeps removing the front item until Count reads 0.
            while (Operators.ConditionalCompareObjectNotEqual(Count, 0, false))
                BaseRemoveAt(0);
        }

        /// <summary>
        /// Lookup is by position through BaseGet(int), and an index outside the stored range throws
        /// from the base list.
        /// </summary>
        public clsMclStoreXref this[int xoIndex]
        {
            get
            {
                int Index = xoIndex;
                return (clsMclStoreXref)BaseGet(Index);
            }
        }

        #endregion
    }
} // Namespace
