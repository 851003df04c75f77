/*
 * Holds clsPartAvailabilityIn items in insertion order on a NameObjectCollectionBase, with a
 * COM-visible interface for counting, adding, removing by position and clearing. Keys are only the
 * count at the time of the add, so every lookup is by position.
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
	public partial class clsPartAvailabilityInCol : NameObjectCollectionBase, clsPartAvailabilityInCol._clsPartAvailabilityInCol
	{
		private clsPartAvailabilityIn moclsPartAvailabilityIn;

		// Methods
		public clsPartAvailabilityInCol()
		{
			this.moclsPartAvailabilityIn = new clsPartAvailabilityIn();
		}
		public object Count
		{
			get
			{
				// Count is the upper bound of the values array plus one. An empty collection gives
				// -1 + 1, which is 0.
				return (Information.UBound(base.BaseGetAllValues(), 1) + 1);
			}
		}
		public void Add(clsPartAvailabilityIn xoclsPartAvailabilityIn)
		{
			// The key is the count before the add, for example "0" for the first item. Keys are
			// not renumbered after removals, so a later add can repeat an existing key.
			base.BaseAdd(Conversions.ToString(this.Count), xoclsPartAvailabilityIn);
		}
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public void Remove(int index)
		{
			// Rejects negative indexes and indexes at or beyond Count by raising the current Err
			// number, leaving the collection unchanged.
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
			// Clearing repeats removal at position 0 until Count, compared as an object, equals 0.
			while (Operators.ConditionalCompareObjectNotEqual(this.Count, 0, false))
			{
				base.BaseRemoveAt(0);
			}
		}
		public clsPartAvailabilityIn this[int xoIndex]
		{
			get
			{
				int index = xoIndex;
				// The cast assumes only clsPartAvailabilityIn items were stored, which Add
				// enforces through its parameter type.
				return (clsPartAvailabilityIn)base.BaseGet(index);
			}
		}

		[ComVisible(true)]
		public interface _clsPartAvailabilityInCol
		{
			[DispId(1)]
			bool Exists(object xoIndex);
			[DispId(2)]
			object Count { get; }
			[DispId(3)]
			void Add(clsPartAvailabilityIn xoclsPartAvailabilityIn);
			[DispId(4)]
			void Remove(int index);
			[DispId(5)]
			void Clear();
		}
	}
}
