/*
 * The same positional collection as clsPartOrderInCol, but holding clsPartOrderOut items and used
 * as clsPartOrderResponse.PartsOrdered. Items are keyed by the count at the time they are added,
 * and Count is recomputed from the stored values on each read. Remove, Clear and the indexer all
 * address entries by index. The type is also marked Serializable.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Specialized;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace ElvoZa
{
    [Serializable]
    [ComClass(), ClassInterface(ClassInterfaceType.None)]
    public partial class clsPartOrderOutCol : System.Collections.Specialized.NameObjectCollectionBase, clsPartOrderOutCol._clsPartOrderOutCol
    {

        [ComVisible(true)]
        public new interface _clsPartOrderOutCol
        {
            [ComVisible(true)]
            [DispId(1)]
            bool Exists(object xoIndex);

            [ComVisible(true)]
            [DispId(2)]
            object Count
            {
                [DispId(2)]
                get;
            }

            [ComVisible(true)]
            [DispId(3)]
            void Add(clsPartOrderOut xoclsPartOrderOut);

            [ComVisible(true)]
            [DispId(4)]
            void Remove(int index);

            [ComVisible(true)]
            [DispId(5)]
            void Clear();
        }

        private clsPartOrderOut moclsPartOrderOut;
        public clsPartOrderOutCol()
        {
            moclsPartOrderOut = new clsPartOrderOut();
        }

        /// <summary>
        /// A boxed int computed as UBound of the copied values array plus one. With no items that
        /// is -1 + 1 = 0.
        /// </summary>
        public object Count
        {
            get
            {
                return Information.UBound(BaseGetAllValues()) + 1;
            }
        }

        /// <summary>
        /// The key is the count before adding, so a collection holding two items stores the third
        /// under "2".
        /// </summary>
        public void Add(clsPartOrderOut xoclsPartOrderOut)
        {
            this.BaseAdd(Conversions.ToString(Count), xoclsPartOrderOut);
        }


        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public void Remove(int index)
        {

            // The range check uses late-bound operators because Count is an object. With 2 items,
            // indexes 0 and 1 reach BaseRemoveAt, while 2 or -1 go to Err().Raise with the Err
            // object's current number.
            if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectGreater(index, Operators.SubtractObject(Count, 1), false), index < 0)))
            {
                Information.Err().Raise(Information.Err().Number);
            }
            else
            {
                this.BaseRemoveAt(index);
            }
        }


        public void Clear()
        {

            // Removes entry 0 repeatedly, re-reading Count on each pass, until none remain.
            while (Operators.ConditionalCompareObjectNotEqual(Count, 0, false))
            {
                this.BaseRemoveAt(0);
            }
        }

        /// <summary>
        /// A positional read through BaseGet(int); the string keys play no part.
        /// </summary>
        public clsPartOrderOut this[int xoIndex]
        {
            get
            {
            int index = xoIndex;
            return (clsPartOrderOut)(this.BaseGet(index));
            }
        }
    }
}
