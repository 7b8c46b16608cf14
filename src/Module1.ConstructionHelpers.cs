/*
 * Low-level container helpers: allocators that turn an element count into a byte request through
 * @new, caps on element counts per element type, in-place constructors that copy one value into
 * raw memory, range copies that return the end of the written range, and small tree, iterator,
 * string and pair routines. Everything works on raw pointers and fixed byte offsets, so each
 * routine depends on the layouts its callers use. Tree nodes have node pointers at 0 and 8 and
 * flag bytes at 12 and 13, and tree headers have a node pointer at 0 and a count at 4. Strings
 * have a size at 16 and a field at 20 that decides whether the characters are inline. Allocation
 * failure is reported by calling XbadAlloc and returning null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

using std;

internal partial class Module1
{
	/// <summary>
	/// Returns the same fixed cap as MaxCount for allocator_Sample_Group_Component; _Al is not
	/// read.
	/// </summary>
	internal static unsafe uint MaxSize(allocator_Sample_Group_Component* _Al)
	{
		return 214748364;
	}

	/// <summary>
	/// Frees a subtree by recursing into the node pointer at offset 8 and walking along the pointer
	/// at offset 0 in a loop, so recursion only goes down one side. A nonzero byte at offset 13
	/// marks a node that is not freed and ends the walk; a subtree whose root already has that byte
	/// set frees nothing.
	/// </summary>
	internal static unsafe void Erase(_Tree_uint_uint* self, _Tree_node_uint_uint* _Rootnode)
	{
		_Tree_node_uint_uint* _Node = _Rootnode;
		if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
		{
			do
			{
				Erase(self, *(_Tree_node_uint_uint**)((byte*)_Node + 8));
				// The next node is read before delete releases the current one; reading it after
				// delete would touch freed memory.
				_Node = *(_Tree_node_uint_uint**)_Node;
				// _Rootnode still holds the node just visited, since _Node has already moved on to
				// the next one.
				delete(_Rootnode);
				_Rootnode = _Node;
			}
			while (*(sbyte*)((byte*)_Node + 13) == 0);
		}
	}

	internal static unsafe _Tree_node_uint_uint** Rmost(_Tree_uint_uint* self)
	{
		// Returns the address of the field at offset 8 of the node stored first in self, not that
		// field's value.
		return (_Tree_node_uint_uint**)((byte*)*(_Tree_node_uint_uint**)self + 8);
	}

	/// <summary>
	/// The head pointer and the count at offset 4 are cleared first, so the head pointer is null
	/// while Buyheadnode runs; _Al is not used.
	/// </summary>
	internal static unsafe _Tree_alloc_uint_uint* ConstructTreeAlloc(_Tree_alloc_uint_uint* self, allocator_pair_const_uint_uint* _Al)
	{
		*(_Tree_node_uint_uint**)self = null;
		*(uint*)((byte*)self + 4) = 0;
		*(_Tree_node_uint_uint**)self = Buyheadnode(self);
		return self;
	}

	/// <summary>
	/// Nothing is written; construction returns self unchanged.
	/// </summary>
	internal static unsafe wn* ConstructAllocator(wn* self)
	{
		return self;
	}

	/// <summary>
	/// The count argument is not used; delete releases the block whatever count the caller passes.
	/// </summary>
	internal static unsafe void Deallocate(xg* self, _Tree_node_uint_uint* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Returns the address of the byte at offset 12 rather than its value, so callers can both read
	/// and change it.
	/// </summary>
	internal static unsafe sbyte* Color(_Tree_node_uint_uint* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 12);
	}

	internal static unsafe _Tree_const_iterator_uint_uint* Increment(_Tree_const_iterator_uint_uint* self)
	{
		// The cast relies on both iterator types keeping the node pointer at the same offset; self
		// is returned so calls can be chained.
		Increment((_Tree_unchecked_const_iterator_uint_uint*)self);
		return self;
	}

	/// <summary>
	/// Only the node pointer is stored; _Plist is accepted but not recorded.
	/// </summary>
	internal static unsafe _Tree_unchecked_const_iterator_uint_uint* ConstructIterator(_Tree_unchecked_const_iterator_uint_uint* self, _Tree_node_uint_uint* _Pnode, _Tree_val_uint_uint* _Plist)
	{
		*(_Tree_node_uint_uint**)self = _Pnode;
		return self;
	}

	internal static unsafe uint MaxCount(allocator_float* self)
	{
		// 1073741823 * 4 = 4294967292, the largest count of 4-byte floats whose byte total fits in
		// a uint.
		return 1073741823;
	}

	internal static unsafe uint MaxCount(allocator_Data_Point* self)
	{
		return 134217727;
	}

	internal static unsafe uint MaxCount(allocator_CWT_Data_Point* self)
	{
		return 178956970;
	}

	internal static unsafe uint MaxCount(allocator_Spectrum_Data_Point* self)
	{
		return 268435455;
	}

	internal static unsafe uint MaxCount(allocator_Library_Match_Item* self)
	{
		// 89478485 * 48 = 4294967280: with the 48-byte items that dwl steps through, this is the
		// largest count whose byte total fits in 32 bits.
		return 89478485;
	}

	internal static unsafe uint MaxCount(allocator_Spectrum_Scan* self)
	{
		return 89478485;
	}

	/// <summary>
	/// Returns null for a count of zero without allocating or calling XbadAlloc. Above 107374182 elements
	/// nothing is allocated and XbadAlloc runs before null is returned. The cap keeps the 32-bit byte
	/// count from wrapping: 107374182 * 40 = 4294967280.
	/// </summary>
	internal static unsafe _List_node_Mass_Trace* Allocate(qn* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			// For an over-limit count memory stays null, so the same XbadAlloc path as a failed
			// @new runs.
			if (107374182 >= _Count)
			{
				memory = @new(_Count * 40);
			}
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (_List_node_Mass_Trace*)memory;
	}

	internal static unsafe uint MaxCount(allocator_Chromatogram_Peak* self)
	{
		// 53687091 * 80 = 4294967280, matching the 80-byte stride that dxc uses for peaks.
		return 53687091;
	}

	internal static unsafe uint MaxCount(allocator_Chromatogram_Peak_Group* self)
	{
		return 48806446;
	}

	internal static unsafe uint MaxCount(allocator_Chromatogram_Peak_Group_Identify_Align* self)
	{
		return 25565281;
	}

	internal static unsafe uint MaxCount(allocator_adduct_configure_node* self)
	{
		return 89478485;
	}

	internal static unsafe uint MaxCount(allocator_Detect_Compound_Identify_Item* self)
	{
		return 153391689;
	}

	internal static unsafe uint MaxCount(allocator_Compound_Lib_Entry_GC_MS* self)
	{
		return 28256363;
	}

	internal static unsafe uint MaxCount(allocator_Chromatogram_Peak_Group_Compound* self)
	{
		return 31580641;
	}

	internal static unsafe uint MaxCount(allocator_Chromatogram_Peak_Group_Identify* self)
	{
		return 33554431;
	}

	/// <summary>
	/// Same scheme with 56-byte elements: 76695844 * 56 = 4294967264, so the product cannot wrap; a
	/// count of zero returns null without calling XbadAlloc.
	/// </summary>
	internal static unsafe ru* Allocate(rw* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (76695844 >= _Count)
			{
				memory = @new(_Count * 56);
			}
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (ru*)memory;
	}

	internal static unsafe uint MaxCount(ry* self)
	{
		return 1073741823;
	}

	internal static unsafe wx* ConstructAllocator(wx* self)
	{
		return self;
	}

	/// <summary>
	/// Leaves the head pointer null and the count zero; unlike ConstructTreeAlloc, no head node is
	/// bought, so the head stays null until a caller sets it.
	/// </summary>
	internal static unsafe _Tree_val_uint_vector_Peak_Branch* ConstructTreeVal(_Tree_val_uint_vector_Peak_Branch* self)
	{
		*(_Tree_node_uint_uint**)self = null;
		*(uint*)((byte*)self + 4) = 0;
		return self;
	}

	internal static unsafe wy* ConstructAllocator(wy* self)
	{
		return self;
	}

	internal static unsafe _Tree_val_uint_vector_double* ConstructTreeVal(_Tree_val_uint_vector_double* self)
	{
		*(_Tree_node_uint_uint**)self = null;
		*(uint*)((byte*)self + 4) = 0;
		return self;
	}

	internal static unsafe wz* ConstructAllocator(wz* self)
	{
		return self;
	}

	internal static unsafe _Tree_val_uint_double* ConstructTreeVal(_Tree_val_uint_double* self)
	{
		*(_Tree_node_uint_uint**)self = null;
		*(uint*)((byte*)self + 4) = 0;
		return self;
	}

	internal static unsafe uint MaxCount(allocator_Detect_Peak* self)
	{
		return 107374182;
	}

	internal static unsafe uint MaxCount(allocator_cluster_node* self)
	{
		return 268435455;
	}

	internal static unsafe uint MaxCount(allocator_Sample_Group_Component* self)
	{
		return 214748364;
	}

	internal static unsafe xg* ConstructAllocator(xg* self)
	{
		return self;
	}

	internal static unsafe _Tree_val_uint_uint* ConstructTreeVal(_Tree_val_uint_uint* self)
	{
		*(_Tree_node_uint_uint**)self = null;
		*(uint*)((byte*)self + 4) = 0;
		return self;
	}

	/// <summary>
	/// Same as the qn overload: 40-byte elements, capped at 107374182, null for zero.
	/// </summary>
	internal static unsafe _List_node_Mass_Trace* Allocate(ux* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (107374182 >= _Count)
			{
				memory = @new(_Count * 40);
			}
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (_List_node_Mass_Trace*)memory;
	}

	/// <summary>
	/// Moves the stored char pointer by _Off; a negative _Off moves it backwards.
	/// </summary>
	internal static unsafe _String_iterator* AddAssign(_String_iterator* self, int _Off)
	{
		*(sbyte**)self = *(sbyte**)self + _Off;
		return self;
	}

	internal static unsafe ru* Allocate(wi* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (76695844 >= _Count)
			{
				memory = @new(_Count * 56);
			}
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (ru*)memory;
	}

	/// <summary>
	/// 32-byte elements: 134217727 * 32 = 4294967264, so the byte count stays within a uint.
	/// </summary>
	internal static unsafe _Tree_node_uint_vector_Peak_Branch* Allocate(wj* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (134217727 >= _Count)
			{
				memory = @new(_Count * 32);
			}
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (_Tree_node_uint_vector_Peak_Branch*)memory;
	}

	internal static unsafe _Tree_node_uint_vector_double* Allocate(wk* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (134217727 >= _Count)
			{
				memory = @new(_Count * 32);
			}
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (_Tree_node_uint_vector_double*)memory;
	}

	internal static unsafe _Tree_node_uint_double* Allocate(wl* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (134217727 >= _Count)
			{
				memory = @new(_Count * 32);
			}
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (_Tree_node_uint_double*)memory;
	}

	internal static unsafe uint UnusedCapacity(vx* self)
	{
		// The uints at offsets 4 and 8 hold addresses; their difference shifted right by 2 counts
		// 4-byte slots. Example: 1000 at offset 4 and 1024 at offset 8 give 24 >> 2 = 6 free
		// slots.
		return *(uint*)((byte*)self + 8) - *(uint*)((byte*)self + 4) >> 2;
	}

	/// <summary>
	/// Grows capacity by half again but never returns less than _Count. Capacity is taken from
	/// offsets 0 and 8 as in Capacity. Example: capacity 10 gives half 5 and grown 15, so a request
	/// for 12 returns 15 and a request for 20 returns 20.
	/// </summary>
	internal static unsafe uint GrowTo(vx* self, uint _Count)
	{
		uint _Off = *(uint*)((byte*)self + 8) - *(uint*)self >> 2;
		uint half = _Off >> 1;
		uint grown;
		// Written as a subtraction so the check cannot overflow; if adding half would pass
		// 1073741823, grown becomes 0 and _Count decides the result.
		if (1073741823 - half < _Off)
		{
			grown = 0;
		}
		else
		{
			grown = half + _Off;
		}
		uint result = grown;
		if (result < _Count)
		{
			result = _Count;
		}
		return result;
	}

	internal static unsafe void OrphanRange(vx* self, uint* _First, uint* _Last)
	{
	}

	/// <summary>
	/// 24-byte elements: 178956970 * 24 = 4294967280, the same cap MaxCount gives for
	/// allocator_CWT_Data_Point.
	/// </summary>
	internal static unsafe _Tree_node_uint_uint* Allocate(wn* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (178956970 >= _Count)
			{
				memory = @new(_Count * 24);
			}
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (_Tree_node_uint_uint*)memory;
	}

	internal static unsafe _String_const_iterator* AddAssign(_String_const_iterator* self, int _Off)
	{
		*(sbyte**)self = *(sbyte**)self + _Off;
		return self;
	}

	internal static unsafe _Tree_node_uint_vector_Peak_Branch* Allocate(wx* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (134217727 >= _Count)
			{
				memory = @new(_Count * 32);
			}
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (_Tree_node_uint_vector_Peak_Branch*)memory;
	}

	internal static unsafe _Tree_node_uint_vector_double* Allocate(wy* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (134217727 >= _Count)
			{
				memory = @new(_Count * 32);
			}
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (_Tree_node_uint_vector_double*)memory;
	}

	internal static unsafe _Tree_node_uint_double* Allocate(wz* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (134217727 >= _Count)
			{
				memory = @new(_Count * 32);
			}
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (_Tree_node_uint_double*)memory;
	}

	internal static unsafe uint Capacity(vx* self)
	{
		// Counts all slots from offset 0 to offset 8 in 4-byte steps, while UnusedCapacity
		// measures only from offset 4.
		return *(uint*)((byte*)self + 8) - *(uint*)self >> 2;
	}

	/// <summary>
	/// Same as the wn overload; Deallocate on xg releases these blocks with delete.
	/// </summary>
	internal static unsafe _Tree_node_uint_uint* Allocate(xg* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (178956970 >= _Count)
			{
				memory = @new(_Count * 24);
			}
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (_Tree_node_uint_uint*)memory;
	}

	/// <summary>
	/// Swaps two ints through a temporary; when both pointers are equal the value is left
	/// unchanged.
	/// </summary>
	internal static unsafe void dst(int* _Left, int* _Right)
	{
		int _Tmp = *_Left;
		*_Left = *_Right;
		*_Right = _Tmp;
	}

	internal static unsafe bool NotEqual(basic_string* _Left, sbyte* _Right)
	{
		// True for any nonzero Compare result, whatever its sign.
		return Compare(_Left, _Right) != 0;
	}

	internal static unsafe bool AreEqual(basic_string* _Left, sbyte* _Right)
	{
		return Compare(_Left, _Right) == 0;
	}

	internal static unsafe basic_istream* dsy(basic_istream* _Istr, basic_string* _Str, sbyte _Delim)
	{
		// GetLine fills _Str up to _Delim, and the stream it returns is passed back unchanged.
		return GetLine(_Istr, _Str, _Delim);
	}

	internal static unsafe bool AreEqual(basic_string* _Left, basic_string* _Right)
	{
		sbyte* data;
		// When the value at offset 20 of _Right is 16 or more, its characters are reached through
		// the pointer at offset 0; otherwise they start inline at offset 0.
		if (16 <= *(uint*)((byte*)_Right + 20))
		{
			data = *(sbyte**)_Right;
		}
		else
		{
			data = (sbyte*)_Right;
		}
		// Both sizes are read from offset 16 and passed to Compare together with the start offset
		// 0.
		return Compare(_Left, 0u, *(uint*)((byte*)_Left + 16), data, *(uint*)((byte*)_Right + 16)) == 0;
	}

	internal static unsafe double Log(uint _Left)
	{
		// The uint is widened to double; an argument of 0 gives negative infinity.
		return Math.Log(_Left);
	}

	internal static unsafe double Sqrt(uint _Left)
	{
		return Math.Sqrt(_Left);
	}

	internal static unsafe double Sqrt(int _Left)
	{
		// A negative argument gives NaN.
		return Math.Sqrt(_Left);
	}

	/// <summary>
	/// The double is written at offset 8, so bytes 4 to 7 stay unwritten; the fourth argument is
	/// not used.
	/// </summary>
	internal static unsafe pair_uint_double* ConstructPair(pair_uint_double* self, uint* _Val1, double* _Val2, void** __unnamed002)
	{
		*(uint*)self = *_Val1;
		*(double*)((byte*)self + 8) = *_Val2;
		return self;
	}

	internal static unsafe pair_uint_uint* ConstructPair(pair_uint_uint* self, uint* _Val1, uint* _Val2, void** __unnamed002)
	{
		*(uint*)self = *_Val1;
		*(uint*)((byte*)self + 4) = *_Val2;
		return self;
	}

	/// <summary>
	/// Moves a tree iterator one node at a time: forward _Off steps when positive, backward when
	/// negative, and not at all for zero. The cost grows with the size of _Off.
	/// </summary>
	internal static unsafe void Advance(ml* _Where, int _Off)
	{
		int remaining = _Off;
		if (0 < _Off)
		{
			do
			{
				Increment((_Tree_unchecked_const_iterator_uint_double*)_Where);
				remaining--;
			}
			while (remaining > 0);
		}
		// After a forward run remaining is 0, so this branch only runs for a negative _Off.
		if (remaining < 0)
		{
			// For int.MinValue the negation stays int.MinValue, and the cast to uint gives
			// 2147483648 backward steps.
			uint back = (uint)(-remaining);
			do
			{
				Decrement((_Tree_unchecked_const_iterator_uint_double*)_Where);
				back -= 1u;
			}
			while (back > 0u);
		}
	}

	internal static unsafe void dvn(ju* A_0)
	{
	}

	internal static unsafe float* AddressOf(float* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies *_V0 into the slot at _Ptr, and a null _Ptr writes nothing. The flag is set on both
	/// paths inside the try, so the delete in the finally block runs only if the copy throws.
	/// </summary>
	internal static unsafe void ConstructGuarded(_Wrap_alloc_allocator_float* self, float* _Ptr, float* _V0)
	{
		float* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*_Ptr = *_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same copy as ConstructGuarded, without the try/finally.
	/// </summary>
	internal static unsafe void Construct(_Wrap_alloc_allocator_float* self, float* _Ptr, float* _V0)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_V0;
		}
	}

	/// <summary>
	/// Returns false for any pair, so any two of these allocators count as equal.
	/// </summary>
	internal static unsafe bool NotEqual(_Wrap_alloc_allocator_Data_Point* _Left, _Wrap_alloc_allocator_Data_Point* _Right)
	{
		return false;
	}

	internal static unsafe Data_Point* AddressOf(Data_Point* _Val)
	{
		return _Val;
	}

	internal static unsafe CWT_Data_Point* AddressOf(CWT_Data_Point* _Val)
	{
		return _Val;
	}

	internal static unsafe bool NotEqual(px* _Left, px* _Right)
	{
		return false;
	}

	internal static unsafe Spectrum_Data_Point* AddressOf(Spectrum_Data_Point* _Val)
	{
		return _Val;
	}

	internal static unsafe bool NotEqual(_Wrap_alloc_allocator_Library_Match_Item* _Left, _Wrap_alloc_allocator_Library_Match_Item* _Right)
	{
		return false;
	}

	/// <summary>
	/// Copies 48-byte items: the double at 0, the basic_string at 8 through CopyAssign and the vector_Spectrum_Data_Point at 32 through Assign.
	/// Returns one past the last item written. An empty range returns _Dest.
	/// </summary>
	internal static unsafe Library_Match_Item* dwl(Library_Match_Item* _First, Library_Match_Item* _Last, Library_Match_Item* _Dest)
	{
		Library_Match_Item* to = _Dest;
		Library_Match_Item* from = _First;
		if (_First != _Last)
		{
			// to + distance always addresses the same source item as from, because the byte distance
			// between the two ranges stays fixed.
			int distance = (int)((long)_First - (long)_Dest);
			do
			{
				*(double*)to = *(double*)from;
				// Writes the string into the destination and reads it from the source item that
				// from points to.
				CopyAssign((basic_string*)((byte*)to + 8), (basic_string*)((byte*)to + distance + 8));
				Assign((vector_Spectrum_Data_Point*)((byte*)to + 32), (vector_Spectrum_Data_Point*)((byte*)from + 32));
				to = (Library_Match_Item*)((byte*)to + 48);
				from = (Library_Match_Item*)((byte*)from + 48);
			}
			while (from != _Last);
		}
		return to;
	}

	internal static unsafe Library_Match_Item* dwn(Library_Match_Item* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Same guarded construction as the float version, using ConstructLibraryMatchItem to copy the item.
	/// </summary>
	internal static unsafe void ConstructWithCleanup(_Wrap_alloc_allocator_Library_Match_Item* self, Library_Match_Item* _Ptr, Library_Match_Item* _V0)
	{
		Library_Match_Item* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructLibraryMatchItem(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same body as ConstructWithCleanup for Library_Match_Item.
	/// </summary>
	internal static unsafe void dwp(_Wrap_alloc_allocator_Library_Match_Item* self, Library_Match_Item* _Ptr, Library_Match_Item* _V0)
	{
		Library_Match_Item* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructLibraryMatchItem(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	internal static unsafe Spectrum_Scan* AddressOf(Spectrum_Scan* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Spectrum_Scan version of the guarded construction: if ConstructSpectrumScan throws, the
	/// finally block passes _Ptr to delete.
	/// </summary>
	internal static unsafe void ConstructWithCleanup(_Wrap_alloc_allocator_Spectrum_Scan* self, Spectrum_Scan* _Ptr, Spectrum_Scan* _V0)
	{
		Spectrum_Scan* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructSpectrumScan(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	internal static unsafe void dwt(_Wrap_alloc_allocator_Spectrum_Scan* self, Spectrum_Scan* _Ptr, Spectrum_Scan* _V0)
	{
		Spectrum_Scan* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructSpectrumScan(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	/// <summary>
	/// Converting construction from another allocator type: nothing is read from _Right.
	/// </summary>
	internal static unsafe qk* ConstructAllocator(qk* self, ux* _Right)
	{
		return self;
	}

	internal static unsafe Chromatogram_Peak* AddressOf(Chromatogram_Peak* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(_Wrap_alloc_allocator_Chromatogram_Peak* self, Chromatogram_Peak* _Ptr, Chromatogram_Peak* _V0)
	{
		Chromatogram_Peak* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructChromatogramPeak(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same body as ConstructWithCleanup for Chromatogram_Peak.
	/// </summary>
	internal static unsafe void dxa(_Wrap_alloc_allocator_Chromatogram_Peak* self, Chromatogram_Peak* _Ptr, Chromatogram_Peak* _V0)
	{
		Chromatogram_Peak* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructChromatogramPeak(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	internal static unsafe void Destroy(_Wrap_alloc_allocator_Chromatogram_Peak* self, Chromatogram_Peak* _Ptr)
	{
		// The start of the peak is treated as a vector_Data_Point and handed to Tidy; the rest of
		// the 80-byte peak is not touched here.
		Tidy((vector_Data_Point*)_Ptr);
	}

	/// <summary>
	/// Copies 80-byte peaks one by one with Assign and returns one past the last one written. An empty
	/// range returns _Dest unchanged.
	/// </summary>
	internal static unsafe Chromatogram_Peak* dxc(Chromatogram_Peak* _First, Chromatogram_Peak* _Last, Chromatogram_Peak* _Dest)
	{
		Chromatogram_Peak* to = _Dest;
		for (Chromatogram_Peak* from = _First; from != _Last; from = (Chromatogram_Peak*)((byte*)from + 80))
		{
			Assign(to, from);
			to = (Chromatogram_Peak*)((byte*)to + 80);
		}
		return to;
	}

	internal static unsafe Chromatogram_Peak_Group* AddressOf(Chromatogram_Peak_Group* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Same body as ConstructWithCleanup for Chromatogram_Peak_Group.
	/// </summary>
	internal static unsafe void dxf(_Wrap_alloc_allocator_Chromatogram_Peak_Group* self, Chromatogram_Peak_Group* _Ptr, Chromatogram_Peak_Group* _V0)
	{
		Chromatogram_Peak_Group* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructChromatogramPeakGroup(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructWithCleanup(_Wrap_alloc_allocator_Chromatogram_Peak_Group* self, Chromatogram_Peak_Group* _Ptr, Chromatogram_Peak_Group* _V0)
	{
		Chromatogram_Peak_Group* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructChromatogramPeakGroup(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	internal static unsafe Chromatogram_Peak_Group_Identify_Align* AddressOf(Chromatogram_Peak_Group_Identify_Align* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(_Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify_Align* self, Chromatogram_Peak_Group_Identify_Align* _Ptr, Chromatogram_Peak_Group_Identify_Align* _V0)
	{
		Chromatogram_Peak_Group_Identify_Align* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructChromatogramPeakGroupIdentifyAlign(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same body as ConstructWithCleanup for Chromatogram_Peak_Group_Identify_Align.
	/// </summary>
	internal static unsafe void dxk(_Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify_Align* self, Chromatogram_Peak_Group_Identify_Align* _Ptr, Chromatogram_Peak_Group_Identify_Align* _V0)
	{
		Chromatogram_Peak_Group_Identify_Align* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructChromatogramPeakGroupIdentifyAlign(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	internal static unsafe adduct_configure_node* AddressOf(adduct_configure_node* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(_Wrap_alloc_allocator_adduct_configure_node* self, adduct_configure_node* _Ptr, adduct_configure_node* _V0)
	{
		adduct_configure_node* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructAdductConfigureNode(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same body as ConstructWithCleanup for adduct_configure_node.
	/// </summary>
	internal static unsafe void dxn(_Wrap_alloc_allocator_adduct_configure_node* self, adduct_configure_node* _Ptr, adduct_configure_node* _V0)
	{
		adduct_configure_node* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructAdductConfigureNode(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	internal static unsafe double* dxp(double* _Val)
	{
		return _Val;
	}

	internal static unsafe double* dxq(double* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Guarded copy of one double, with the same null and throw handling as the float version.
	/// </summary>
	internal static unsafe void ConstructWithCleanup(_Wrap_alloc_allocator_double* self, double* _Ptr, double* _V0)
	{
		double* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*_Ptr = *_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	internal static unsafe bool NotEqual(_Wrap_alloc_allocator_double* _Left, _Wrap_alloc_allocator_double* _Right)
	{
		return false;
	}

	/// <summary>
	/// Uses memmove, so overlapping ranges still copy correctly. The byte count is rounded down to
	/// whole doubles: a gap of 20 bytes gives 20 &gt;&gt; 3 = 2 doubles, so 16 bytes are moved.
	/// </summary>
	internal static unsafe double* dxt(double* _First, double* _Last, double* _Dest)
	{
		uint byteCount = (uint)(((long)_Last - (long)_First >> 3) * 8);
		memmove(_Dest, _First, byteCount);
		// The addition is done on long addresses, so the count is added in bytes, not elements.
		return (double*)((long)_Dest + (long)(ulong)byteCount);
	}

	/// <summary>
	/// memmove returns its destination, so the result is _Ptr advanced by the bytes copied; self is
	/// not used.
	/// </summary>
	internal static unsafe double* UninitializedCopy(vector_double* self, double* _First, double* _Last, double* _Ptr)
	{
		uint byteCount = (uint)(((long)_Last - (long)_First >> 3) * 8);
		return (double*)((long)memmove(_Ptr, _First, byteCount) + (long)(ulong)byteCount);
	}

	/// <summary>
	/// Writes 0.0 into _Count consecutive doubles; a count of zero writes nothing, and _Al is not
	/// used.
	/// </summary>
	internal static unsafe void UninitializedDefaultFillN(double* _First, uint _Count, _Wrap_alloc_allocator_double* _Al)
	{
		uint remaining = _Count;
		double* slot = _First;
		if (0u < _Count)
		{
			do
			{
				*slot = 0.0;
				remaining--;
				slot++;
			}
			while (remaining > 0u);
		}
	}

	/// <summary>
	/// Same as dxt.
	/// </summary>
	internal static unsafe double* dxw(double* _First, double* _Last, double* _Dest)
	{
		uint byteCount = (uint)(((long)_Last - (long)_First >> 3) * 8);
		memmove(_Dest, _First, byteCount);
		return (double*)((long)_Dest + (long)(ulong)byteCount);
	}

	internal static unsafe Detect_Compound_Identify_Item* dxy(Detect_Compound_Identify_Item* _Val)
	{
		return _Val;
	}

	internal static unsafe bool NotEqual(_Wrap_alloc_allocator_string* _Left, _Wrap_alloc_allocator_string* _Right)
	{
		return false;
	}

	/// <summary>
	/// Copies 24-byte basic_string objects with CopyAssign and returns one past the last one written.
	/// </summary>
	internal static unsafe basic_string* Copy(basic_string* _First, basic_string* _Last, basic_string* _Dest)
	{
		basic_string* to = _Dest;
		basic_string* from = _First;
		if (_First != _Last)
		{
			do
			{
				CopyAssign(to, from);
				to = (basic_string*)((byte*)to + 24);
				from = (basic_string*)((byte*)from + 24);
			}
			while (from != _Last);
		}
		return to;
	}

	internal static unsafe basic_string* dyf(basic_string* _Val)
	{
		return _Val;
	}

	internal static unsafe void dyg(_Wrap_alloc_allocator_string* self, basic_string* _Ptr, basic_string* _V0)
	{
		// Forwards to fbg with the wrapper pointer cast to the plain allocator type.
		fbg((allocator_string*)self, _Ptr, _V0);
	}

	internal static unsafe Compound_Lib_Entry_GC_MS* AddressOf(Compound_Lib_Entry_GC_MS* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(_Wrap_alloc_allocator_Compound_Lib_Entry_GC_MS* self, Compound_Lib_Entry_GC_MS* _Ptr, Compound_Lib_Entry_GC_MS* _V0)
	{
		Compound_Lib_Entry_GC_MS* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructCompoundLibEntryGCMS(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same body as ConstructWithCleanup for Compound_Lib_Entry_GC_MS.
	/// </summary>
	internal static unsafe void dyk(_Wrap_alloc_allocator_Compound_Lib_Entry_GC_MS* self, Compound_Lib_Entry_GC_MS* _Ptr, Compound_Lib_Entry_GC_MS* _V0)
	{
		Compound_Lib_Entry_GC_MS* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructCompoundLibEntryGCMS(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	internal static unsafe Chromatogram_Peak_Group_Compound* AddressOf(Chromatogram_Peak_Group_Compound* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(_Wrap_alloc_allocator_Chromatogram_Peak_Group_Compound* self, Chromatogram_Peak_Group_Compound* _Ptr, Chromatogram_Peak_Group_Compound* _V0)
	{
		Chromatogram_Peak_Group_Compound* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructChromatogramPeakGroupCompound(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same body as ConstructWithCleanup for Chromatogram_Peak_Group_Compound.
	/// </summary>
	internal static unsafe void dyn(_Wrap_alloc_allocator_Chromatogram_Peak_Group_Compound* self, Chromatogram_Peak_Group_Compound* _Ptr, Chromatogram_Peak_Group_Compound* _V0)
	{
		Chromatogram_Peak_Group_Compound* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructChromatogramPeakGroupCompound(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	internal static unsafe Chromatogram_Peak_Group_Identify* AddressOf(Chromatogram_Peak_Group_Identify* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(_Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify* self, Chromatogram_Peak_Group_Identify* _Ptr, Chromatogram_Peak_Group_Identify* _V0)
	{
		Chromatogram_Peak_Group_Identify* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructChromatogramPeakGroupIdentify(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same body as ConstructWithCleanup for Chromatogram_Peak_Group_Identify.
	/// </summary>
	internal static unsafe void dyr(_Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify* self, Chromatogram_Peak_Group_Identify* _Ptr, Chromatogram_Peak_Group_Identify* _V0)
	{
		Chromatogram_Peak_Group_Identify* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ConstructChromatogramPeakGroupIdentify(_Ptr, _V0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	internal static unsafe int* dys(int* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Guarded copy of one int; a null _Ptr writes nothing.
	/// </summary>
	internal static unsafe void ConstructWithCleanup(_Wrap_alloc_allocator_int* self, int* _Ptr, int* _V0)
	{
		int* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*_Ptr = *_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	internal static unsafe bool NotEqual(rw* _Left, rw* _Right)
	{
		return false;
	}

	internal static unsafe uint* AddressOf(uint* _Val)
	{
		return _Val;
	}

	internal static unsafe uint* Forward(uint* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same guarded copy as the float overload, for a single uint.
	/// </summary>
	internal static unsafe void ConstructGuarded(sa* self, uint* _Ptr, uint* _V0)
	{
		uint* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*_Ptr = *_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	internal static unsafe bool NotEqual(sa* _Left, sa* _Right)
	{
		return false;
	}

	internal static unsafe uint* dzc(uint* _First, uint* _Last, uint* _Dest)
	{
		// 4-byte version of dxt: a gap of 12 bytes gives 12 >> 2 = 3 values, so 12 bytes are
		// moved.
		uint byteCount = (uint)(((long)_Last - (long)_First >> 2) * 4);
		memmove(_Dest, _First, byteCount);
		return (uint*)((long)_Dest + (long)(ulong)byteCount);
	}

	internal static unsafe uint* dzd(nw* self, uint* _First, uint* _Last, uint* _Ptr)
	{
		uint byteCount = (uint)(((long)_Last - (long)_First >> 2) * 4);
		// The end is formed with uint pointer arithmetic, so the byte count is divided by 4 first:
		// 12 bytes advance the pointer by 3 elements, the same address dzc returns.
		return (uint*)memmove(_Ptr, _First, byteCount) + (long)(ulong)(byteCount / 4);
	}

	internal static unsafe uint* dzf(uint* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Same body as ConstructGuarded for sa.
	/// </summary>
	internal static unsafe void ConstructWithCleanup(sa* self, uint* _Ptr, uint* _V0)
	{
		uint* slot = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*_Ptr = *_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(slot, _Ptr);
			}
		}
	}

	/// <summary>
	/// Unguarded copy of one uint; a null _Ptr writes nothing.
	/// </summary>
	internal static unsafe void Construct(sa* self, uint* _Ptr, uint* _V0)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_V0;
		}
	}

	internal static unsafe pair_uint_vector_Peak_Branch* ConstructPair(pair_uint_vector_Peak_Branch* self, uint* _Val1, vector_Peak_Branch* _Val2, void** __unnamed002)
	{
		*(uint*)self = *_Val1;
		// The vector starts at offset 4; its three words are zeroed, so efm receives an empty
		// vector to fill from _Val2.
		vector_Peak_Branch* second = (vector_Peak_Branch*)((byte*)self + 4);
		*(uint*)second = 0;
		*(uint*)((byte*)second + 4) = 0;
		*(uint*)((byte*)second + 8) = 0;
		efm(second, _Val2);
		return self;
	}

	/// <summary>
	/// Buynode builds the node, and InsertHint links it at _Where, passing the value part that starts 16 bytes
	/// into the node.
	/// </summary>
	internal static unsafe _Tree_iterator_uint_vector_Peak_Branch* EmplaceHint(_Tree_uint_vector_Peak_Branch* self, _Tree_iterator_uint_vector_Peak_Branch* dest, _Tree_const_iterator_uint_vector_Peak_Branch _Where, pair_uint_vector_Peak_Branch* _Val)
	{
		_Tree_node_uint_vector_Peak_Branch* node = Buynode((_Tree_buy_uint_vector_Peak_Branch*)self, _Val);
		InsertHint(self, dest, _Where, (pair_const_uint_vector_Peak_Branch*)((byte*)node + 16), node);
		// dest is filled by InsertHint and returned unchanged.
		return dest;
	}

	internal static unsafe uint* dzk(uint* _Arg)
	{
		return _Arg;
	}

	internal static unsafe pair_uint_vector_double* ConstructPair(pair_uint_vector_double* self, uint* _Val1, vector_double* _Val2, void** __unnamed002)
	{
		*(uint*)self = *_Val1;
		// Same layout as the Peak_Branch pair: uint at offset 0 and a vector at offset 4, zeroed
		// before eft fills it from _Val2.
		vector_double* second = (vector_double*)((byte*)self + 4);
		*(uint*)second = 0;
		*(uint*)((byte*)second + 4) = 0;
		*(uint*)((byte*)second + 8) = 0;
		eft(second, _Val2);
		return self;
	}
}
