/*
 * Keeps clsPartAvailability results in order inside a NameObjectCollectionBase. Add keys each item
 * with the current count as text. Remove, Clear and the indexer all work by position, not by key.
 * Count is computed from the stored values array and is returned boxed as an object.
 */
namespace ElvoZa
{
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using System;
	using System.Collections.Specialized;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.None), ComClass]
	public partial class clsPartAvailabilityCol : NameObjectCollectionBase, clsPartAvailabilityCol._clsPartAvailabilityCol
	{
		private clsPartAvailability moclsPartAvailabilityOut;

		// Methods
		public clsPartAvailabilityCol()
		{
			this.moclsPartAvailabilityOut = new clsPartAvailability();
		}
		public object Count
		{
			get
			{
				// On an empty collection BaseGetAllValues gives a zero-length array, UBound
				// returns -1, and the count is 0.
				return (Information.UBound(base.BaseGetAllValues(), 1) + 1);
			}
		}
		public void Add(clsPartAvailability xoclsPartAvailabilityOut)
		{
			// Three adds get the keys "0", "1" and "2". After a Remove, the next Add can reuse a
			// key that is still present, so keys are not unique handles.
			base.BaseAdd(Conversions.ToString(this.Count), xoclsPartAvailabilityOut);
		}
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public void Remove(int index)
		{
			// Any index above Count - 1 or below zero raises a VB error that carries whatever
			// number Err holds at that moment, and nothing is removed.
			if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectGreater(index, Operators.SubtractObject(this.Count, 1), false), (index < 0))))
			{
				Information.Err().Raise(Information.Err().Number, null, null, null, null);
			}
			else
			{
				base.BaseRemoveAt(index);
			}
		}
		public void Clear()
		{
			// Each pass removes position 0 until Count returns 0, and an empty collection skips
			// the loop.
			while (Operators.ConditionalCompareObjectNotEqual(this.Count, 0, false))
			{
				base.BaseRemoveAt(0);
			}
		}
		public clsPartAvailability this[int xoIndex]
		{
			get
			{
				int index = xoIndex;
				// An index out of range makes BaseGet throw instead of returning null.
				return (clsPartAvailability)base.BaseGet(index);
			}
		}

		[ComVisible(true)]
		public interface _clsPartAvailabilityCol
		{
			[DispId(1)]
			bool Exists(object xoIndex);
			[DispId(2)]
			object Count { get; }
			[DispId(3)]
			void Add(clsPartAvailability xoclsPartAvailabilityOut);
			[DispId(4)]
			void Remove(int index);
			[DispId(5)]
			void Clear();
		}
	}
}
