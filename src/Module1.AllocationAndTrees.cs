/*
 * Provides low-level helpers for the program's containers, which are handled as raw 32-bit words.
 * A vector holds pointers at offsets 0, 4 and 8: start, end of the values, and end of the storage.
 * A tree's first field points to a head node, and each tree node has links at 0, 4 and 8, flag
 * bytes at 12 and 13, and its value from 16. Each Allocate turns an element count into one block
 * from @new, first checking the count against the largest count whose byte size fits a uint; it
 * calls XbadAlloc when that bound is passed or memory runs out, and the MaxSize methods report the
 * same bounds. Deallocate methods return blocks through delete, and the Erase walks free whole
 * trees, releasing vector values through Tidy first.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;

internal partial class Module1
{
	/// <summary>
	/// Same value as the 16-byte bound checked in Allocate.
	/// </summary>
	internal static unsafe uint MaxSize(std.px* self)
	{
		return unchecked(268435455);
	}

	internal static unsafe Library_Match_Item* Allocate(std.allocator_Library_Match_Item* self, uint _Count)
	{
		// result stays null on every path that does not reach a successful @new.
		void* result = null;
		// A zero count returns null without allocating and without calling XbadAlloc.
		if (_Count != 0)
		{
			// This is the largest count whose byte size still fits a 32-bit uint: 89478485 * 48 =
			// 4294967280. The multiplication below therefore cannot wrap into a short block.
			if (_Count > 89478485)
			{
				// This path never calls @new; if control comes back from XbadAlloc, null is
				// returned.
				XbadAlloc();
				result = null;
			}
			else
			{
				// The product is at most 4294967280 here; for example, 10 items request 480 bytes.
				result = @new(_Count * 48u);
				// A null from @new, which wraps malloc, is handled the same way as an oversized
				// count.
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Library_Match_Item*)result;
	}

	internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_Library_Match_Item* self)
	{
		// Reports the bound checked for 48-byte elements in Allocate, Allocate and Allocate.
		return unchecked(89478485);
	}

	internal static unsafe uint Capacity(std.vector_Spectrum_Scan* self)
	{
		// Count is the byte distance from the pointer at offset 0 to the pointer at offset 8,
		// divided by 48. For example, 480 bytes gives 10; any partial element is dropped by the
		// integer division.
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 48);
	}

	/// <summary>
	/// Returns _Al itself; nothing is copied out of either allocator.
	/// </summary>
	internal static unsafe std.allocator_Spectrum_Scan* SelectOnCopy(std.allocator_Spectrum_Scan* self, std.allocator_Spectrum_Scan* _Al)
	{
		return _Al;
	}

	/// <summary>
	/// _Right is never read, so constructing from another allocator gives back self unchanged.
	/// </summary>
	[SpecialName]
	internal static unsafe std.allocator_Spectrum_Scan* ConstructAllocator(std.allocator_Spectrum_Scan* self, std.allocator_Spectrum_Scan* _Right)
	{
		return self;
	}

	/// <summary>
	/// The count argument is ignored; the whole block goes back through delete.
	/// </summary>
	internal static unsafe void Deallocate(std.allocator_Spectrum_Scan* self, Spectrum_Scan* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe Spectrum_Scan* Allocate(std.allocator_Spectrum_Scan* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same 48-byte bound and failure handling as Allocate.
			if (_Count > 89478485)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 4 scans request 4 * 48 = 192 bytes.
				result = @new(_Count * 48u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Spectrum_Scan*)result;
	}

	internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_Spectrum_Scan* self)
	{
		// This is the bound that Allocate checks for Spectrum_Scan, so any count up to it passes
		// the size check there.
		return unchecked(89478485);
	}

	internal static unsafe std._List_node_Mass_Trace* Buyheadnode(std._List_alloc_Mass_Trace* self)
	{
		// Both arguments to Buynode are zero, and the node it builds is returned directly.
		return Buynode(self, 0, 0);
	}

	internal static unsafe std.ux* SelectOnCopy(std.ux* self, std.ux* _Al)
	{
		return _Al;
	}

	internal static unsafe std.ux* ConstructAllocator(std.ux* self)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.ux* ConstructAllocator(std.ux* self, std.ux* _Right)
	{
		return self;
	}

	internal static unsafe void Deallocate(std.ux* self, std._List_node_Mass_Trace* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Both fields are zeroed.
	/// </summary>
	internal static unsafe std.qo* ResetListValue(std.qo* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal static unsafe uint Capacity(std.vector_Chromatogram_Peak* self)
	{
		// Same measure with 80-byte elements; 800 bytes gives 10.
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 80);
	}

	internal static unsafe std.allocator_Chromatogram_Peak* SelectOnCopy(std.allocator_Chromatogram_Peak* self, std.allocator_Chromatogram_Peak* _Al)
	{
		// Returns _Al unchanged, so the copy uses the same allocator object.
		return _Al;
	}

	[SpecialName]
	internal static unsafe std.allocator_Chromatogram_Peak* ConstructAllocator(std.allocator_Chromatogram_Peak* self, std.allocator_Chromatogram_Peak* _Right)
	{
		return self;
	}

	internal static unsafe void Deallocate(std.allocator_Chromatogram_Peak* self, Chromatogram_Peak* _Ptr, uint __unnamed001)
	{
		// The count is not passed to delete; the block is freed by its address alone.
		delete(_Ptr);
	}

	internal static unsafe Chromatogram_Peak* Allocate(std.allocator_Chromatogram_Peak* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 53687091 * 80 = 4294967280, the largest multiple of 80 within the uint range.
			if (_Count > 53687091)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 3 peaks request 3 * 80 = 240 bytes.
				result = @new(_Count * 80u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Chromatogram_Peak*)result;
	}

	internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_Chromatogram_Peak* self)
	{
		// This is the bound that Allocate checks for 80-byte peaks.
		return unchecked(53687091);
	}

	internal static unsafe uint Capacity(std.vector_Chromatogram_Peak_Group* self)
	{
		// The same measure with 88-byte elements; 880 bytes gives 10.
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 88);
	}

	internal static unsafe std.allocator_Chromatogram_Peak_Group* SelectOnCopy(std.allocator_Chromatogram_Peak_Group* self, std.allocator_Chromatogram_Peak_Group* _Al)
	{
		return _Al;
	}

	[SpecialName]
	internal static unsafe std.allocator_Chromatogram_Peak_Group* ConstructAllocator(std.allocator_Chromatogram_Peak_Group* self, std.allocator_Chromatogram_Peak_Group* _Right)
	{
		return self;
	}

	internal static unsafe void Deallocate(std.allocator_Chromatogram_Peak_Group* self, Chromatogram_Peak_Group* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe Chromatogram_Peak_Group* Allocate(std.allocator_Chromatogram_Peak_Group* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 48806446 * 88 = 4294967248 still fits a uint; one more element would not.
			if (_Count > 48806446)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 2 groups request 2 * 88 = 176 bytes.
				result = @new(_Count * 88u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Chromatogram_Peak_Group*)result;
	}

	internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_Chromatogram_Peak_Group* self)
	{
		return unchecked(48806446);
	}

	internal static unsafe uint Capacity(std.vector_Chromatogram_Peak_Group_Identify_Align* self)
	{
		// The same measure with 168-byte elements; 1680 bytes gives 10.
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 168);
	}

	internal static unsafe std.allocator_Chromatogram_Peak_Group_Identify_Align* SelectOnCopy(std.allocator_Chromatogram_Peak_Group_Identify_Align* self, std.allocator_Chromatogram_Peak_Group_Identify_Align* _Al)
	{
		return _Al;
	}

	[SpecialName]
	internal static unsafe std.allocator_Chromatogram_Peak_Group_Identify_Align* ConstructAllocator(std.allocator_Chromatogram_Peak_Group_Identify_Align* self, std.allocator_Chromatogram_Peak_Group_Identify_Align* _Right)
	{
		return self;
	}

	internal static unsafe Chromatogram_Peak_Group_Identify_Align* Allocate(std.allocator_Chromatogram_Peak_Group_Identify_Align* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 25565281 * 168 = 4294967208 still fits a uint.
			if (_Count > 25565281)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 5 items request 5 * 168 = 840 bytes.
				result = @new(_Count * 168u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Chromatogram_Peak_Group_Identify_Align*)result;
	}

	internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify_Align* self)
	{
		return unchecked(25565281);
	}

	internal static unsafe uint Capacity(std.vector_adduct_configure_node* self)
	{
		// The same measure with 48-byte elements, the size that Allocate uses for
		// adduct_configure_node; 480 bytes gives 10.
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 48);
	}

	internal static unsafe void Deallocate(std.allocator_adduct_configure_node* self, adduct_configure_node* _Ptr, uint __unnamed001)
	{
		// The count is ignored, as in the other Deallocate methods.
		delete(_Ptr);
	}

	internal static unsafe adduct_configure_node* Allocate(std._Wrap_alloc_allocator_adduct_configure_node* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same 48-byte bound as Allocate.
			if (_Count > 89478485)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 6 nodes request 6 * 48 = 288 bytes.
				result = @new(_Count * 48u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (adduct_configure_node*)result;
	}

	internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_adduct_configure_node* self)
	{
		// Matches the 48-byte bound checked by both Allocate overloads for adduct_configure_node.
		return unchecked(89478485);
	}

	internal static unsafe std.allocator_double* SelectOnCopy(std.allocator_double* self, std.allocator_double* _Al)
	{
		return _Al;
	}

	[SpecialName]
	internal static unsafe std.allocator_double* ConstructAllocator(std.allocator_double* self, std.allocator_double* _Right)
	{
		return self;
	}

	internal static unsafe uint Capacity(std.vector_Detect_Compound_Identify_Item* self)
	{
		// The same measure with 28-byte elements; 280 bytes gives 10.
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 28);
	}

	internal static unsafe std.allocator_Detect_Compound_Identify_Item* SelectOnCopy(std.allocator_Detect_Compound_Identify_Item* self, std.allocator_Detect_Compound_Identify_Item* _Al)
	{
		return _Al;
	}

	[SpecialName]
	internal static unsafe std.allocator_Detect_Compound_Identify_Item* ConstructAllocator(std.allocator_Detect_Compound_Identify_Item* self, std.allocator_Detect_Compound_Identify_Item* _Right)
	{
		return self;
	}

	internal static unsafe void Deallocate(std.allocator_Detect_Compound_Identify_Item* self, Detect_Compound_Identify_Item* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe Detect_Compound_Identify_Item* Allocate(std.allocator_Detect_Compound_Identify_Item* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 153391689 * 28 = 4294967292 still fits a uint.
			if (_Count > 153391689)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 3 items request 3 * 28 = 84 bytes.
				result = @new(_Count * 28u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Detect_Compound_Identify_Item*)result;
	}

	internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_Detect_Compound_Identify_Item* self)
	{
		return unchecked(153391689);
	}

	internal static unsafe uint Capacity(std.vector_Compound_Lib_Entry_GC_MS* self)
	{
		// The same measure with 152-byte elements; 1520 bytes gives 10.
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 152);
	}

	internal static unsafe std.allocator_Compound_Lib_Entry_GC_MS* SelectOnCopy(std.allocator_Compound_Lib_Entry_GC_MS* self, std.allocator_Compound_Lib_Entry_GC_MS* _Al)
	{
		return _Al;
	}

	[SpecialName]
	internal static unsafe std.allocator_Compound_Lib_Entry_GC_MS* ConstructAllocator(std.allocator_Compound_Lib_Entry_GC_MS* self, std.allocator_Compound_Lib_Entry_GC_MS* _Right)
	{
		return self;
	}

	internal static unsafe void Deallocate(std.allocator_Compound_Lib_Entry_GC_MS* self, Compound_Lib_Entry_GC_MS* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe Compound_Lib_Entry_GC_MS* Allocate(std.allocator_Compound_Lib_Entry_GC_MS* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 28256363 * 152 = 4294967176 still fits a uint.
			if (_Count > 28256363)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 2 entries request 2 * 152 = 304 bytes.
				result = @new(_Count * 152u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Compound_Lib_Entry_GC_MS*)result;
	}

	internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_Compound_Lib_Entry_GC_MS* self)
	{
		return unchecked(28256363);
	}

	/// <summary>
	/// Moves the stored address by _Off whole 80-byte elements; a negative _Off moves it back.
	/// </summary>
	internal static unsafe std._Vector_iterator_Chromatogram_Peak* AddAssign(std._Vector_iterator_Chromatogram_Peak* self, int _Off)
	{
		*(int*)self += _Off * 80;
		// At this point the address has moved by _Off * 80 bytes: _Off 3 adds 240 and _Off -2
		// subtracts 160.
		return self;
	}

	internal static unsafe uint Capacity(std.vector_Chromatogram_Peak_Group_Compound* self)
	{
		// The same measure with 136-byte elements; 1360 bytes gives 10.
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 136);
	}

	internal static unsafe std.allocator_Chromatogram_Peak_Group_Compound* ConstructAllocator(std.allocator_Chromatogram_Peak_Group_Compound* self)
	{
		return self;
	}

	internal static unsafe void Deallocate(std.allocator_Chromatogram_Peak_Group_Compound* self, Chromatogram_Peak_Group_Compound* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe Chromatogram_Peak_Group_Compound* Allocate(std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Compound* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 31580641 * 136 = 4294967176 still fits a uint.
			if (_Count > 31580641)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 2 items request 2 * 136 = 272 bytes.
				result = @new(_Count * 136u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Chromatogram_Peak_Group_Compound*)result;
	}

	internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Compound* self)
	{
		return unchecked(31580641);
	}

	internal static unsafe uint Capacity(std.vector_Chromatogram_Peak_Group_Identify* self)
	{
		// Shifting by 7 divides by 128, the element size allocated in Allocate.
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) >> 7);
	}

	internal static unsafe std.allocator_Chromatogram_Peak_Group_Identify* SelectOnCopy(std.allocator_Chromatogram_Peak_Group_Identify* self, std.allocator_Chromatogram_Peak_Group_Identify* _Al)
	{
		return _Al;
	}

	[SpecialName]
	internal static unsafe std.allocator_Chromatogram_Peak_Group_Identify* ConstructAllocator(std.allocator_Chromatogram_Peak_Group_Identify* self, std.allocator_Chromatogram_Peak_Group_Identify* _Right)
	{
		return self;
	}

	internal static unsafe Chromatogram_Peak_Group_Identify* Allocate(std.allocator_Chromatogram_Peak_Group_Identify* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 33554431 * 128 = 4294967168 still fits a uint.
			if (_Count > 33554431)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 3 items request 3 * 128 = 384 bytes.
				result = @new(_Count * 128u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Chromatogram_Peak_Group_Identify*)result;
	}

	internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify* self)
	{
		return unchecked(33554431);
	}

	internal static unsafe std.ru* Buyheadnode(std.rv* self)
	{
		// Both arguments to Buynode0 are zero, and the node it builds is returned directly.
		return Buynode0(self, 0, 0);
	}

	internal static unsafe std.wi* ConstructAllocator(std.wi* self)
	{
		return self;
	}

	internal static unsafe void Deallocate(std.wi* self, std.ru* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe std.rx* ResetListValue(std.rx* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal static unsafe std.ry* SelectOnCopy(std.ry* self, std.ry* _Al)
	{
		return _Al;
	}

	[SpecialName]
	internal static unsafe std.ry* ConstructAllocator(std.ry* self, std.ry* _Right)
	{
		return self;
	}

	internal static unsafe uint* Allocate(std.ry* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 1073741823 * 4 = 4294967292 still fits a uint.
			if (_Count > 1073741823)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 5 values request 5 * 4 = 20 bytes.
				result = @new(_Count * 4u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (uint*)result;
	}

	internal static unsafe uint MaxSize(std.sa* self)
	{
		return unchecked(1073741823);
	}

	internal static unsafe std._Tree_node_uint_vector_Peak_Branch** Lmost(std._Tree_uint_vector_Peak_Branch* self)
	{
		// The first field points to the head node, and the head's link at offset 0 is returned.
		return (std._Tree_node_uint_vector_Peak_Branch**)(*(int*)self);
	}

	internal static unsafe std._Tree_node_uint_vector_Peak_Branch** Root(std._Tree_uint_vector_Peak_Branch* self)
	{
		// Returns the head node's link at offset 4.
		return (std._Tree_node_uint_vector_Peak_Branch**)(*(int*)self + 4);
	}

	/// <summary>
	/// Both fields start at zero, then the head node returned by Buyheadnode is stored at offset 0.
	/// </summary>
	internal static unsafe std._Tree_buy_uint_vector_Peak_Branch* ConstructTreeBuy(std._Tree_buy_uint_vector_Peak_Branch* self, std.allocator_pair_const_uint_vector_Peak_Branch* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)Buyheadnode((std._Tree_alloc_uint_vector_Peak_Branch*)self);
		// After the head node is stored in the first field, the second field is still the zero
		// written above.
		return self;
	}

	internal static unsafe std.wj* Getal(std._Tree_alloc_uint_vector_Peak_Branch* self, std.wj* dest)
	{
		// dest is returned unchanged and self is never read.
		return dest;
	}

	internal static unsafe void Deallocate(std.wj* self, std._Tree_node_uint_vector_Peak_Branch* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal unsafe static sbyte* Isnil(std._Tree_node_uint_vector_Peak_Branch* _Pnode)
	{
		// Byte 13 is the flag that the freeing walks test to stop.
		return (sbyte*)((byte*)_Pnode + 13);
	}

	internal unsafe static std._Tree_node_uint_vector_Peak_Branch** Left(std._Tree_node_uint_vector_Peak_Branch* _Pnode)
	{
		// This is the link at offset 0, which Erase follows in its loop.
		return (std._Tree_node_uint_vector_Peak_Branch**)_Pnode;
	}

	internal unsafe static std._Tree_node_uint_vector_Peak_Branch** Parent(std._Tree_node_uint_vector_Peak_Branch* _Pnode)
	{
		// The parent link sits between the two child links; Erase reads neither this link nor it.
		return (std._Tree_node_uint_vector_Peak_Branch**)((byte*)_Pnode + 4);
	}

	internal unsafe static std._Tree_node_uint_vector_Peak_Branch** Right(std._Tree_node_uint_vector_Peak_Branch* _Pnode)
	{
		// This is the link at offset 8, into which Erase descends by recursion.
		return (std._Tree_node_uint_vector_Peak_Branch**)((byte*)_Pnode + 8);
	}

	internal static unsafe std._Tree_node_uint_vector_double** Lmost(std._Tree_uint_vector_double* self)
	{
		// The head node's link at offset 0, laid out as for the Peak_Branch tree.
		return (std._Tree_node_uint_vector_double**)(*(int*)self);
	}

	internal static unsafe std._Tree_node_uint_vector_double** Root(std._Tree_uint_vector_double* self)
	{
		return (std._Tree_node_uint_vector_double**)(*(int*)self + 4);
	}

	internal static unsafe std._Tree_buy_uint_vector_double* ConstructTreeBuy(std._Tree_buy_uint_vector_double* self, std.allocator_pair_const_uint_vector_double* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)Buyheadnode((std._Tree_alloc_uint_vector_double*)self);
		return self;
	}

	internal static unsafe std.wk* Getal(std._Tree_alloc_uint_vector_double* self, std.wk* dest)
	{
		return dest;
	}

	internal static unsafe void Deallocate(std.wk* self, std._Tree_node_uint_vector_double* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal unsafe static sbyte* Isnil(std._Tree_node_uint_vector_double* _Pnode)
	{
		// This is the same stop flag at byte 13 that this tree's Erase tests before freeing a
		// node.
		return (sbyte*)((byte*)_Pnode + 13);
	}

	internal unsafe static std._Tree_node_uint_vector_double** Left(std._Tree_node_uint_vector_double* _Pnode)
	{
		return (std._Tree_node_uint_vector_double**)_Pnode;
	}

	internal unsafe static std._Tree_node_uint_vector_double** Parent(std._Tree_node_uint_vector_double* _Pnode)
	{
		return (std._Tree_node_uint_vector_double**)((byte*)_Pnode + 4);
	}

	internal unsafe static std._Tree_node_uint_vector_double** Right(std._Tree_node_uint_vector_double* _Pnode)
	{
		return (std._Tree_node_uint_vector_double**)((byte*)_Pnode + 8);
	}

	internal static unsafe std._Tree_node_uint_double** Root(std._Tree_uint_double* self)
	{
		// The head node's link at offset 4, as in the other trees.
		return (std._Tree_node_uint_double**)(*(int*)self + 4);
	}

	internal static unsafe std._Tree_buy_uint_double* ConstructTreeBuy(std._Tree_buy_uint_double* self, std.allocator_pair_const_uint_double* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)Buyheadnode((std._Tree_alloc_uint_double*)self);
		return self;
	}

	internal static unsafe std.wl* Getal(std._Tree_alloc_uint_double* self, std.wl* dest)
	{
		return dest;
	}

	internal static unsafe void Deallocate(std.wl* self, std._Tree_node_uint_double* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal unsafe static sbyte* Isnil(std._Tree_node_uint_double* _Pnode)
	{
		// This is the flag byte that Erase for this tree tests to stop.
		return (sbyte*)((byte*)_Pnode + 13);
	}

	internal unsafe static std._Tree_node_uint_double** Parent(std._Tree_node_uint_double* _Pnode)
	{
		return (std._Tree_node_uint_double**)((byte*)_Pnode + 4);
	}

	internal unsafe static std._Tree_node_uint_double** Right(std._Tree_node_uint_double* _Pnode)
	{
		// This is the offset-8 link along which Erase for this tree recurses.
		return (std._Tree_node_uint_double**)((byte*)_Pnode + 8);
	}

	/// <summary>
	/// Only the node address is stored at offset 0; _Plist is not kept, so the iterator is a single
	/// word.
	/// </summary>
	internal static unsafe std._Tree_unchecked_const_iterator_uint_double* ConstructIterator(std._Tree_unchecked_const_iterator_uint_double* self, std._Tree_node_uint_double* _Pnode, std._Tree_val_uint_double* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	/// <summary>
	/// _Plist is dropped here too; Dereference and NotEqual read only the node address written
	/// here.
	/// </summary>
	internal static unsafe std._Tree_const_iterator_uint_vector_Peak_Branch* ConstructIterator(std._Tree_const_iterator_uint_vector_Peak_Branch* self, std._Tree_node_uint_vector_Peak_Branch* _Pnode, std._Tree_val_uint_vector_Peak_Branch* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal static unsafe std.pair_const_uint_vector_Peak_Branch* Dereference(std._Tree_const_iterator_uint_vector_Peak_Branch* self)
	{
		// A node's value starts at offset 16, after the three links and the flag bytes.
		return (std.pair_const_uint_vector_Peak_Branch*)(*(int*)self + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std._Tree_const_iterator_uint_vector_Peak_Branch* self, std._Tree_const_iterator_uint_vector_Peak_Branch* _Right)
	{
		int differ;
		// Iterators compare by node address alone.
		if (*(int*)self != *(int*)_Right)
		{
			differ = 1;
		}
		else
		{
			differ = 0;
		}
		return differ != 0;
	}

	/// <summary>
	/// Moves the stored address by _Off whole 24-byte elements.
	/// </summary>
	internal static unsafe std._Vector_iterator_Peak_Branch* AddAssign(std._Vector_iterator_Peak_Branch* self, int _Off)
	{
		*(int*)self += _Off * 24;
		// At this point the address has moved by _Off * 24 bytes: _Off 2 adds 48.
		return self;
	}

	internal static unsafe uint Capacity(std.vector_Detect_Peak* self)
	{
		// The same measure with 40-byte elements; 400 bytes gives 10.
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 40);
	}

	internal static unsafe void Deallocate(std.allocator_Detect_Peak* self, Detect_Peak* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe Detect_Peak* Allocate(std._Wrap_alloc_allocator_Detect_Peak* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 107374182 * 40 = 4294967280 still fits a uint.
			if (_Count > 107374182)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 6 peaks request 6 * 40 = 240 bytes.
				result = @new(_Count * 40u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Detect_Peak*)result;
	}

	internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_Detect_Peak* self)
	{
		return unchecked(107374182);
	}

	/// <summary>
	/// The shift by 2 steps in 4-byte elements.
	/// </summary>
	internal static unsafe std.mz* AddAssign(std.mz* self, int _Off)
	{
		*(int*)self += (_Off << 2);
		// _Off 5 adds 20 bytes, and _Off -1 shifts to -4, which moves back one element.
		return self;
	}

	/// <summary>
	/// As in the other ConstructIterator methods, only the node address is kept.
	/// </summary>
	internal static unsafe std._Tree_const_iterator_uint_vector_double* ConstructIterator(std._Tree_const_iterator_uint_vector_double* self, std._Tree_node_uint_vector_double* _Pnode, std._Tree_val_uint_vector_double* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal static unsafe std.pair_const_uint_vector_double* Dereference(std._Tree_const_iterator_uint_vector_double* self)
	{
		// The pair begins at offset 16, as in the Peak_Branch tree.
		return (std.pair_const_uint_vector_double*)(*(int*)self + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std._Tree_const_iterator_uint_vector_double* self, std._Tree_const_iterator_uint_vector_double* _Right)
	{
		// The comparison uses the node address only, as in the Peak_Branch version.
		int differ;
		if (*(int*)self != *(int*)_Right)
		{
			differ = 1;
		}
		else
		{
			differ = 0;
		}
		return differ != 0;
	}

	internal static unsafe uint MaxSize(std.vector_bool* self)
	{
		// Returns 0xFFFFFFFF, the full uint range.
		return unchecked((uint)(-1));
	}

	/// <summary>
	/// The iterator is set to the pointer at offset 0, the first element.
	/// </summary>
	internal static unsafe std.ly* Begin(std.vx* self, std.ly* dest)
	{
		*(int*)dest = *(int*)self;
		return dest;
	}

	internal static unsafe std.mz* Begin(std.vx* self, std.mz* dest)
	{
		*(int*)dest = *(int*)self;
		// Gives the same first element as the other Begin overload, written into an iterator of a
		// different type.
		return dest;
	}

	/// <summary>
	/// The iterator is set to the pointer at offset 4, the same end that Size counts to.
	/// </summary>
	internal static unsafe std.ly* End(std.vx* self, std.ly* dest)
	{
		*(int*)dest = *(int*)((byte*)self + 4);
		return dest;
	}

	internal static unsafe std.mz* End(std.vx* self, std.mz* dest)
	{
		*(int*)dest = *(int*)((byte*)self + 4);
		// Gives the same end as the other End overload, read from offset 4.
		return dest;
	}

	internal static unsafe uint Size(std.vx* self)
	{
		// The end is read from offset 4 here, not offset 8, and the shift by 2 counts 4-byte
		// values. For example, 40 bytes gives 10.
		return (uint)((*(int*)((byte*)self + 4) - *(int*)self) >> 2);
	}

	internal unsafe static uint* Subscript(std.vx* self, uint _Pos)
	{
		// The address is the base plus _Pos * 4; _Pos 3 gives base + 12.
		return (uint*)((int)(_Pos * 4u) + *(int*)self);
	}

	internal unsafe static void Tidy(std.vx* self)
	{
		// A zero buffer pointer means nothing is held, so a repeated call does nothing.
		if (*(int*)self != 0)
		{
			// OrphanAll runs on the container before its buffer is deleted.
			OrphanAll((std._Container_base0*)self);
			// After the delete, all three pointers are zeroed, so later counts read 0 and a second
			// call skips the delete.
			delete((void*)(*(int*)self));
			*(int*)self = 0;
			*(int*)((byte*)self + 4) = 0;
			*(int*)((byte*)self + 8) = 0;
		}
	}

	/// <summary>
	/// All three pointers are zeroed, so every count over this object reads 0.
	/// </summary>
	internal static unsafe std.wm* ConstructVectorAlloc(std.wm* self, std.tc* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal static unsafe std.sa* Getal(std.wm* self, std.sa* dest)
	{
		// dest is returned unchanged and self is never read.
		return dest;
	}

	internal static unsafe int Difference(std._Vb_const_iterator* self, std._Vb_const_iterator* _Right)
	{
		// Bit distance is 32 per 4-byte word plus the difference in bit index. For example, self two
		// words ahead at bit 3 against _Right at bit 30 gives 2 * 32 - 30 + 3 = 37.
		int words = (*(int*)self - *(int*)_Right) >> 2;
		return words * 32 - *(int*)((byte*)_Right + 4) + *(int*)((byte*)self + 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreEqual(std._Vb_const_iterator* self, std._Vb_const_iterator* _Right)
	{
		int equal;
		// Positions are equal only when both the word address and the bit index match.
		if (*(int*)self == *(int*)_Right && *(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4))
		{
			equal = 1;
		}
		else
		{
			equal = 0;
		}
		return equal != 0;
	}

	internal static unsafe void Inc(std._Vb_const_iterator* self)
	{
		uint bit = (uint)(*(int*)((byte*)self + 4));
		// The bit index runs from 0 to 31. Stepping past 31 resets it to 0 and moves the word
		// pointer on by 4 bytes.
		if (bit < 31)
		{
			*(int*)((byte*)self + 4) = (int)bit + 1;
		}
		else
		{
			*(int*)((byte*)self + 4) = 0;
			*(int*)self = *(int*)self + 4;
		}
	}

	internal static unsafe uint Capacity(std.vector_cluster_node* self)
	{
		// Shifting by 4 divides by 16, the element size allocated in Allocate.
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) >> 4);
	}

	internal static unsafe std.allocator_cluster_node* SelectOnCopy(std.allocator_cluster_node* self, std.allocator_cluster_node* _Al)
	{
		return _Al;
	}

	[SpecialName]
	internal static unsafe std.allocator_cluster_node* ConstructAllocator(std.allocator_cluster_node* self, std.allocator_cluster_node* _Right)
	{
		return self;
	}

	internal static unsafe void Deallocate(std.allocator_cluster_node* self, cluster_node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe cluster_node* Allocate(std.allocator_cluster_node* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 268435455 * 16 = 4294967280 still fits a uint.
			if (_Count > 268435455)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 7 nodes request 7 * 16 = 112 bytes.
				result = @new(_Count * 16u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (cluster_node*)result;
	}

	internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_cluster_node* self)
	{
		return unchecked(268435455);
	}

	internal static unsafe std._Vector_iterator_int* AddAssign(std._Vector_iterator_int* self, int _Off)
	{
		*(int*)self += (_Off << 2);
		// At this point the address has moved by _Off * 4 bytes: _Off 3 adds 12.
		return self;
	}

	internal static unsafe uint Capacity(std.vector_Sample_Group_Component* self)
	{
		// The same measure with 20-byte elements; 200 bytes gives 10.
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 20);
	}

	internal static unsafe void Deallocate(std.allocator_Sample_Group_Component* self, Sample_Group_Component* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe Sample_Group_Component* Allocate(std._Wrap_alloc_allocator_Sample_Group_Component* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 214748364 * 20 = 4294967280 still fits a uint.
			if (_Count > 214748364)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 4 components request 4 * 20 = 80 bytes.
				result = @new(_Count * 20u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Sample_Group_Component*)result;
	}

	internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_Sample_Group_Component* self)
	{
		return unchecked(214748364);
	}

	internal static unsafe std._Tree_node_uint_uint** Lmost(std._Tree_uint_uint* self)
	{
		// The head node's link at offset 0, in the same layout as the other trees.
		return (std._Tree_node_uint_uint**)(*(int*)self);
	}

	internal static unsafe std._Tree_node_uint_uint** Root(std._Tree_uint_uint* self)
	{
		// The head node's link at offset 4.
		return (std._Tree_node_uint_uint**)(*(int*)self + 4);
	}

	internal static unsafe std._Tree_buy_uint_uint* ConstructTreeBuy(std._Tree_buy_uint_uint* self, std.allocator_pair_const_uint_uint* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)Buyheadnode((std._Tree_alloc_uint_uint*)self);
		// Built the same way as the other trees: the head node goes in the first field and the
		// second field stays zero.
		return self;
	}

	internal static unsafe std.wn* Getal(std._Tree_alloc_uint_uint* self, std.wn* dest)
	{
		return dest;
	}

	internal static unsafe void Deallocate(std.wn* self, std._Tree_node_uint_uint* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal unsafe static sbyte* Isnil(std._Tree_node_uint_uint* _Pnode)
	{
		// The same byte-13 flag that the walks in the other trees test.
		return (sbyte*)((byte*)_Pnode + 13);
	}

	internal unsafe static std._Tree_node_uint_uint** Left(std._Tree_node_uint_uint* _Pnode)
	{
		// Left, parent and right links sit at offsets 0, 4 and 8, as in the other node types.
		return (std._Tree_node_uint_uint**)_Pnode;
	}

	internal unsafe static std._Tree_node_uint_uint** Parent(std._Tree_node_uint_uint* _Pnode)
	{
		return (std._Tree_node_uint_uint**)((byte*)_Pnode + 4);
	}

	internal unsafe static std._Tree_node_uint_uint** Right(std._Tree_node_uint_uint* _Pnode)
	{
		return (std._Tree_node_uint_uint**)((byte*)_Pnode + 8);
	}

	internal static unsafe std._Tree_const_iterator_uint_uint* ConstructIterator(std._Tree_const_iterator_uint_uint* self, std._Tree_node_uint_uint* _Pnode, std._Tree_val_uint_uint* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal static unsafe std.pair_const_uint_uint* Dereference(std._Tree_const_iterator_uint_uint* self)
	{
		// The pair begins at offset 16, after the links and flag bytes, as in the other trees.
		return (std.pair_const_uint_uint*)(*(int*)self + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std._Tree_const_iterator_uint_uint* self, std._Tree_const_iterator_uint_uint* _Right)
	{
		int differ;
		if (*(int*)self != *(int*)_Right)
		{
			differ = 1;
		}
		else
		{
			differ = 0;
		}
		// Iterators are equal when their node addresses are equal.
		return differ != 0;
	}

	internal static unsafe uint MaxSize(std.allocator_float* _Al)
	{
		// 1073741823 * 4 = 4294967292, the count bound for 4-byte floats.
		return unchecked(1073741823);
	}

	internal static unsafe uint MaxSize(std.allocator_Data_Point* _Al)
	{
		// 134217727 * 32 = 4294967264, the count bound for 32-byte elements.
		return unchecked(134217727);
	}

	internal static unsafe uint MaxSize(std.allocator_CWT_Data_Point* _Al)
	{
		// 178956970 * 24 = 4294967280, the count bound for 24-byte elements.
		return unchecked(178956970);
	}

	internal static unsafe uint MaxSize(std.allocator_Spectrum_Data_Point* _Al)
	{
		// This equals the 16-byte bound that Allocate checks for cluster_node.
		return unchecked(268435455);
	}

	internal static unsafe uint MaxSize(std.allocator_Library_Match_Item* _Al)
	{
		// This equals the 48-byte bound that Allocate checks for Library_Match_Item.
		return unchecked(89478485);
	}

	internal static unsafe uint MaxSize(std.allocator_Spectrum_Scan* _Al)
	{
		// This equals the bound that Allocate checks for Spectrum_Scan.
		return unchecked(89478485);
	}

	internal static unsafe uint MaxSize(std.allocator_Chromatogram_Peak* _Al)
	{
		// This equals the 80-byte bound that Allocate checks for Chromatogram_Peak.
		return unchecked(53687091);
	}

	internal static unsafe uint MaxSize(std.allocator_Chromatogram_Peak_Group* _Al)
	{
		// This equals the 88-byte bound that Allocate checks for Chromatogram_Peak_Group.
		return unchecked(48806446);
	}

	internal static unsafe uint MaxSize(std.allocator_Chromatogram_Peak_Group_Identify_Align* _Al)
	{
		// This equals the 168-byte bound that Allocate checks for
		// Chromatogram_Peak_Group_Identify_Align.
		return unchecked(25565281);
	}

	internal static unsafe adduct_configure_node* Allocate(std.allocator_adduct_configure_node* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same 48-byte bound as Allocate, reached through a different owner type.
			if (_Count > 89478485)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 2 nodes request 2 * 48 = 96 bytes.
				result = @new(_Count * 48u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (adduct_configure_node*)result;
	}

	internal static unsafe uint MaxSize(std.allocator_adduct_configure_node* _Al)
	{
		return unchecked(89478485);
	}

	internal static unsafe uint MaxSize(std.allocator_Detect_Compound_Identify_Item* _Al)
	{
		return unchecked(153391689);
	}

	internal static unsafe uint MaxSize(std.allocator_Compound_Lib_Entry_GC_MS* _Al)
	{
		return unchecked(28256363);
	}

	internal static unsafe std._Vector_const_iterator_Chromatogram_Peak* AddAssign(std._Vector_const_iterator_Chromatogram_Peak* self, int _Off)
	{
		*(int*)self += _Off * 80;
		// The step is the same 80 bytes as for the non-const iterator.
		return self;
	}

	internal static unsafe Chromatogram_Peak_Group_Compound* Allocate(std.allocator_Chromatogram_Peak_Group_Compound* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same 136-byte bound as Allocate.
			if (_Count > 31580641)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 3 items request 3 * 136 = 408 bytes.
				result = @new(_Count * 136u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Chromatogram_Peak_Group_Compound*)result;
	}

	internal static unsafe uint MaxSize(std.allocator_Chromatogram_Peak_Group_Compound* _Al)
	{
		// This equals the 136-byte bound checked by both Allocate overloads for
		// Chromatogram_Peak_Group_Compound.
		return unchecked(31580641);
	}

	internal static unsafe uint MaxSize(std.allocator_Chromatogram_Peak_Group_Identify* _Al)
	{
		// This equals the 128-byte bound that Allocate checks for
		// Chromatogram_Peak_Group_Identify.
		return unchecked(33554431);
	}

	internal static unsafe uint MaxSize(std.ry* _Al)
	{
		// This equals the 4-byte bound that Allocate checks for uint values.
		return unchecked(1073741823);
	}

	internal unsafe static void Erase(std._Tree_uint_vector_Peak_Branch* self, std._Tree_node_uint_vector_Peak_Branch* _Rootnode)
	{
		// next begins at the root. After each pass it holds the offset-0 link, and that node's
		// byte 13 decides whether the loop continues.
		std._Tree_node_uint_vector_Peak_Branch* next = _Rootnode;
		// A nonzero byte at offset 13 marks a node this walk never frees. Passing such a node as
		// the root frees nothing, and reaching one ends the loop.
		if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
		{
			do
			{
				// The subtree under the link at offset 8 is freed by recursion, while the link at
				// offset 0 is followed by this loop. Recursion depth therefore grows only along
				// offset-8 links.
				Erase(self, (std._Tree_node_uint_vector_Peak_Branch*)(*(int*)((byte*)next + 8)));
				// The next node is read before the delete below, because the current node cannot
				// be touched once freed.
				next = (std._Tree_node_uint_vector_Peak_Branch*)(*(int*)next);
				std._Tree_node_uint_vector_Peak_Branch* value = (std._Tree_node_uint_vector_Peak_Branch*)((byte*)_Rootnode + 16);
				// The stored value starts at offset 16. The part at offset 20 is released through
				// Tidy before the node memory is deleted.
				Tidy((std.vector_Peak_Branch*)((byte*)value + 4));
				delete(_Rootnode);
				// Take a root R with offset-0 child A and offset-8 child B. B's subtree is freed
				// by recursion, then R is freed, then A's offset-8 subtree, then A. The walk stops
				// at the first offset-0 link whose byte 13 is nonzero.
				_Rootnode = next;
			}
			while (*(sbyte*)((byte*)next + 13) == 0);
		}
	}

	internal static unsafe std._Tree_node_uint_vector_Peak_Branch** Rmost(std._Tree_uint_vector_Peak_Branch* self)
	{
		// Returns the head node's link at offset 8.
		return (std._Tree_node_uint_vector_Peak_Branch**)(*(int*)self + 8);
	}

	/// <summary>
	/// Built like ConstructTreeBuy, except that Buyheadnode is called on self directly without a
	/// cast.
	/// </summary>
	internal static unsafe std._Tree_alloc_uint_vector_Peak_Branch* ConstructTreeAlloc(std._Tree_alloc_uint_vector_Peak_Branch* self, std.allocator_pair_const_uint_vector_Peak_Branch* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)Buyheadnode(self);
		return self;
	}

	internal static unsafe std.wj* ConstructAllocator(std.wj* self)
	{
		return self;
	}

	internal static unsafe void Deallocate(std.wx* self, std._Tree_node_uint_vector_Peak_Branch* _Ptr, uint __unnamed001)
	{
		// The count is not used; delete frees the node by its address.
		delete(_Ptr);
	}

	internal unsafe static sbyte* Color(std._Tree_node_uint_vector_Peak_Branch* _Pnode)
	{
		// Byte 12 is a separate flag from the one at byte 13 that stops the walks.
		return (sbyte*)((byte*)_Pnode + 12);
	}

	internal static unsafe void Erase(std._Tree_uint_vector_double* self, std._Tree_node_uint_vector_double* _Rootnode)
	{
		std._Tree_node_uint_vector_double* next = _Rootnode;
		if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
		{
			do
			{
				// Same walk as Erase, but the value part at offset 20 is released through Tidy.
				Erase(self, (std._Tree_node_uint_vector_double*)(*(int*)((byte*)next + 8)));
				next = (std._Tree_node_uint_vector_double*)(*(int*)next);
				std._Tree_node_uint_vector_double* value = (std._Tree_node_uint_vector_double*)((byte*)_Rootnode + 16);
				Tidy((std.vector_double*)((byte*)value + 4));
				delete(_Rootnode);
				_Rootnode = next;
			}
			while (*(sbyte*)((byte*)next + 13) == 0);
		}
	}

	internal static unsafe std._Tree_node_uint_vector_double** Rmost(std._Tree_uint_vector_double* self)
	{
		return (std._Tree_node_uint_vector_double**)(*(int*)self + 8);
	}

	internal static unsafe std._Tree_alloc_uint_vector_double* ConstructTreeAlloc(std._Tree_alloc_uint_vector_double* self, std.allocator_pair_const_uint_vector_double* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)Buyheadnode(self);
		return self;
	}

	internal static unsafe std.wk* ConstructAllocator(std.wk* self)
	{
		return self;
	}

	internal static unsafe void Deallocate(std.wy* self, std._Tree_node_uint_vector_double* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static sbyte* Color(std._Tree_node_uint_vector_double* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 12);
	}

	internal static unsafe void Erase(std._Tree_uint_double* self, std._Tree_node_uint_double* _Rootnode)
	{
		std._Tree_node_uint_double* next = _Rootnode;
		if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
		{
			do
			{
				// Same walk as Erase, but each node is deleted without releasing any stored value
				// first.
				Erase(self, (std._Tree_node_uint_double*)(*(int*)((byte*)next + 8)));
				next = (std._Tree_node_uint_double*)(*(int*)next);
				delete(_Rootnode);
				_Rootnode = next;
			}
			while (*(sbyte*)((byte*)next + 13) == 0);
		}
	}

	internal static unsafe std._Tree_node_uint_double** Rmost(std._Tree_uint_double* self)
	{
		return (std._Tree_node_uint_double**)(*(int*)self + 8);
	}

	internal static unsafe std._Tree_alloc_uint_double* ConstructTreeAlloc(std._Tree_alloc_uint_double* self, std.allocator_pair_const_uint_double* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)Buyheadnode(self);
		return self;
	}

	internal static unsafe std.wl* ConstructAllocator(std.wl* self)
	{
		return self;
	}

	internal static unsafe void Deallocate(std.wz* self, std._Tree_node_uint_double* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static sbyte* Color(std._Tree_node_uint_double* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 12);
	}

	/// <summary>
	/// Both iterator types keep only the node address at offset 0, as their ConstructIterator
	/// methods show, so the cast lets the unchecked Increment move this iterator in place.
	/// </summary>
	internal static unsafe std._Tree_const_iterator_uint_vector_Peak_Branch* Increment(std._Tree_const_iterator_uint_vector_Peak_Branch* self)
	{
		Increment((std._Tree_unchecked_const_iterator_uint_vector_Peak_Branch*)self);
		return self;
	}

	internal static unsafe std._Tree_unchecked_const_iterator_uint_vector_Peak_Branch* ConstructIterator(std._Tree_unchecked_const_iterator_uint_vector_Peak_Branch* self, std._Tree_node_uint_vector_Peak_Branch* _Pnode, std._Tree_val_uint_vector_Peak_Branch* _Plist)
	{
		*(int*)self = (int)_Pnode;
		// Only the node address is stored; _Plist is not kept.
		return self;
	}

	internal static unsafe std.mr* AddAssign(std.mr* self, int _Off)
	{
		*(int*)self += _Off * 24;
		// At this point the address has moved by _Off * 24 bytes: _Off 2 adds 48.
		return self;
	}

	internal static unsafe Detect_Peak* Allocate(std.allocator_Detect_Peak* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same 40-byte bound as Allocate.
			if (_Count > 107374182)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 5 peaks request 5 * 40 = 200 bytes.
				result = @new(_Count * 40u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Detect_Peak*)result;
	}

	internal static unsafe uint MaxSize(std.allocator_Detect_Peak* _Al)
	{
		return unchecked(107374182);
	}

	internal static unsafe std._Tree_const_iterator_uint_vector_double* Increment(std._Tree_const_iterator_uint_vector_double* self)
	{
		// Delegates through the same one-word layout as the Peak_Branch Increment.
		Increment((std._Tree_unchecked_const_iterator_uint_vector_double*)self);
		return self;
	}

	internal static unsafe std._Tree_unchecked_const_iterator_uint_vector_double* ConstructIterator(std._Tree_unchecked_const_iterator_uint_vector_double* self, std._Tree_node_uint_vector_double* _Pnode, std._Tree_val_uint_vector_double* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Empty(std.vector_bool* self)
	{
		// True only when the 32-bit field at offset 12 is zero.
		return *(int*)((byte*)self + 12) == 0;
	}

	internal static unsafe uint MaxSize(std.vx* self)
	{
		// This is the 4-byte bound whose byte size still fits a uint, matching the 4-byte step
		// that Size counts in.
		return unchecked(1073741823);
	}

	internal static unsafe void Clear(std.vx* self)
	{
		// Only the pointer at offset 4 is reset to the start. The buffer at offset 0 and the
		// pointer at offset 8 are left unchanged, so the memory stays allocated.
		OrphanAll((std._Container_base0*)self);
		*(int*)((byte*)self + 4) = *(int*)self;
	}

	/// <summary>
	/// The body is empty because plain uint values need no per-element teardown; Tidy's delete
	/// frees the memory.
	/// </summary>
	internal static unsafe void DestroyRange(std.vx* self, uint* _First, uint* _Last)
	{
	}

	internal static unsafe uint* Ufill(std.vx* self, uint* _Ptr, uint _Count, uint* _Pval)
	{
		// Each value is copied as a 32-bit int, which keeps the uint bits as they are; with _Count
		// 3, three copies are written and _Ptr + 12 is returned.
		uint remaining = _Count;
		uint* slot = _Ptr;
		// A zero count writes nothing and returns _Ptr unchanged.
		if (_Count > 0)
		{
			do
			{
				*(int*)slot = *(int*)_Pval;
				remaining--;
				slot = (uint*)((byte*)slot + 4);
			}
			while (remaining > 0);
		}
		// Returns the address just past the last value written, _Ptr plus _Count * 4 bytes.
		return (uint*)((byte*)_Ptr + (int)(_Count * 4u));
	}

	internal static unsafe uint MaxSize(std.allocator_cluster_node* _Al)
	{
		// This equals the 16-byte bound that Allocate checks for cluster_node.
		return unchecked(268435455);
	}

	internal static unsafe std._Vector_const_iterator_int* AddAssign(std._Vector_const_iterator_int* self, int _Off)
	{
		*(int*)self += (_Off << 2);
		// At this point the address has moved by _Off * 4 bytes: _Off -2 moves back 8.
		return self;
	}

	internal static unsafe Sample_Group_Component* Allocate(std.allocator_Sample_Group_Component* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same 20-byte bound as Allocate.
			if (_Count > 214748364)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				// For example, 4 components request 4 * 20 = 80 bytes.
				result = @new(_Count * 20u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Sample_Group_Component*)result;
	}
}
