/*
 * Keeps an ordered list of clsPartOrderIn items on top of NameObjectCollectionBase, exposed to COM
 * by DispId, and is the type clsPartOrderRequest.PartsToOrder holds. All operations are
 * positional. Add keys each item by the count at that moment, and Remove, Clear and the indexer
 * all work by index. Count is recomputed from the stored values every time it is read.
 */
using System;
using System.Collections.Specialized;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#pragma warning disable 1591

namespace ElvoZa
{
    [ComClass(), ClassInterface(ClassInterfaceType.None)]
    public partial class clsPartOrderInCol : System.Collections.Specialized.NameObjectCollectionBase, clsPartOrderInCol._clsPartOrderInCol
    {

        [ComVisible(true)]
        public new interface _clsPartOrderInCol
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
            void Add(clsPartOrderIn xoclsPartOrderIn);

            [ComVisible(true)]
            [DispId(4)]
            void Remove(int index);

            [ComVisible(true)]
            [DispId(5)]
            void Clear();
        }

        private clsPartOrderIn moclsPartOrderIn;
        public clsPartOrderInCol()
        {
            moclsPartOrderIn = new clsPartOrderIn();
        }

        /// <summary>
        /// Returns a boxed int. BaseGetAllValues copies the values into an array, and UBound of
        /// that array plus one is its length, so an empty collection gives -1 + 1 = 0.
        /// </summary>
        public object Count
        {
            get
            {
                return Information.UBound(BaseGetAllValues()) + 1;
            }
        }

        /// <summary>
        /// The key is the count before the add, so items added to an empty collection get keys "0",
        /// "1", "2". Reads in this class never use the key.
        /// </summary>
        public void Add(clsPartOrderIn xoclsPartOrderIn)
        {
            this.BaseAdd(Conversions.ToString(Count), xoclsPartOrderIn);
        }


        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public void Remove(int index)
        {

            // Count is an object, so the range check goes through late-bound VB operators. With 3
            // items, only indexes 0 to 2 reach BaseRemoveAt; 3 or -1 go to Err().Raise with
            // whatever number the Err object currently holds.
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

            // Removes the first entry until Count reads 0. Count is re-read, and the values array
            // re-copied, on every pass.
            while (Operators.ConditionalCompareObjectNotEqual(Count, 0, false))
            {
                this.BaseRemoveAt(0);
            }
        }

        /// <summary>
        /// Reads by position through BaseGet(int), not by key. An index outside the stored range is
        /// rejected by the base class.
        /// </summary>
        public clsPartOrderIn this[int xoIndex]
        {
            get
            {
            int index = xoIndex;
            return (clsPartOrderIn)(this.BaseGet(index));
            }
        }
    }
}
