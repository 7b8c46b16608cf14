/*
 * Implements allocator, iterator and container helpers over fixed 32-bit memory layouts. Element
 * buffers come from @new after a zero-count shortcut and a per-size count limit (1, 4, 8 or 24
 * bytes), and go back through delete; the MaxSize and MaxCount methods return those same limits.
 * Vectors are read as three pointer words at offsets 0, 4 and 8, which Size, UnusedCapacity and
 * GrowTo turn into element counts. Iterators keep one raw address in their first 4 bytes and step
 * by fixed strides. Construction copies a value into a slot, and range helpers choose memmove or
 * per-element loops by tag type.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// This zeroes the three pointer words at offsets 0, 4 and 8 without releasing anything. Call
    /// it only on an object that owns no buffer, or that buffer's address is lost.
    /// </summary>
    internal static unsafe std.gb* ResetVectorValue(std.gb* _this)
    {
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
        // The same address comes back, so the caller keeps working with the object that now reads
        // as empty: all three words zero, so begin equals end and capacity is zero.
        return _this;
    }

    /// <summary>
    /// The difference is in bytes and then becomes whole ints. For example, end of used at 4112 and
    /// end of storage at 4136 give 24 bytes, and shifting right by 2 gives 6 free slots. A full
    /// vector returns 0.
    /// </summary>
    internal static unsafe uint UnusedCapacity(std.vector_int* _this)
    {
        // Free slots are the 4-byte elements between offset 4, the end of the used part, and
        // offset 8, the end of storage. The shift assumes 4-byte elements.
        return (uint)((*(int*)((byte*)_this + 8) - *(int*)((byte*)_this + 4)) >> 2);
    }

    /// <summary>
    /// The instance is not read, so every std.vector_int reports the same limit whatever it holds.
    /// </summary>
    internal static unsafe uint MaxSize(std.vector_int* _this)
    {
        // The per-element limit for 4-byte elements, matching the check in Allocate.
        return 1073741823u;
    }

    /// <summary>
    /// The body is empty because int elements have nothing to release. The range is left as it is,
    /// and the pointers are not compared or read.
    /// </summary>
    internal static unsafe void DestroyRange(std.vector_int* _this, int* _First, int* _Last)
    {
    }

    /// <summary>
    /// Computes a new capacity for a request of _Count elements. The computed growth never passes
    /// 1073741823, so the result goes above that limit only when _Count itself does.
    /// </summary>
    internal static unsafe uint GrowTo(std.vector_int* _this, uint _Count)
    {
        // Capacity is the 4-byte element count between offset 0 and offset 8, the end of storage.
        uint capacity = (uint)((*(int*)((byte*)_this + 8) - *(int*)_this) >> 2);
        // Halving by shift rounds down, so capacity 1 gives half 0 and grown stays 1. For an empty
        // vector (capacity 0) grown is 0, and the result is simply _Count.
        uint half = capacity >> 1;
        // The new capacity is the current one plus half of it, e.g. 10 becomes 15. If adding the
        // half would go past 1073741823, grown becomes 0, so the requested count is used as it
        // stands. For example, with capacity 1000000000 the half is 500000000; 1073741823 -
        // 500000000 = 573741823 is below the capacity, so grown is 0.
        uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
        // The result is never below _Count. With capacity 10 and _Count 20 it returns 20, not 15.
        return grown >= _Count ? grown : _Count;
    }

    /// <summary>
    /// Nothing is initialised here; the allocator object is used as it is, and its own address is
    /// returned.
    /// </summary>
    internal static unsafe std._Wrap_alloc_allocator_int* ConstructAllocator(std._Wrap_alloc_allocator_int* _this)
    {
        return _this;
    }

    /// <summary>
    /// Construction from a std.allocator_int reads nothing from _Right and writes nothing to _this.
    /// </summary>
    internal static unsafe std._Wrap_alloc_allocator_int* ConstructAllocator(std._Wrap_alloc_allocator_int* _this, std.allocator_int* _Right)
    {
        return _this;
    }

    internal static unsafe int* Allocate(std._Wrap_alloc_allocator_int* _this, uint _Count)
    {
        // A zero count returns null without calling @new. Callers must treat a null buffer as
        // empty, not as a failure.
        if (_Count == 0u)
        {
            return null;
        }
        // 1073741823 is 4294967295 / 4 rounded down. A count of 1073741824 shifted left by 2 would
        // wrap to 0 bytes.
        if (_Count > 1073741823u)
        {
            // A count above the limit takes this failure path. The null return that follows is
            // reached only if XbadAlloc() returns.
            XbadAlloc();
            return null;
        }
        void* memory = @new(_Count << 2);
        // If @new yields null, XbadAlloc() is called. Execution only continues past it with a null
        // result if XbadAlloc() returns.
        if (memory == null)
        {
            XbadAlloc();
        }
        return (int*)memory;
    }

    /// <summary>
    /// Neither _this nor _Count is read, so any instance of this allocator can release a block that
    /// another instance allocated.
    /// </summary>
    internal static unsafe void Deallocate(std._Wrap_alloc_allocator_int* _this, int* _Ptr, uint _Count)
    {
        // The count is ignored; delete releases the whole block. Pass only pointers obtained from
        // the matching Allocate.
        delete(_Ptr);
    }

    internal static unsafe std.allocator_int* ConstructAllocator(std.allocator_int* _this, std.allocator_int* _Al)
    {
        return _this;
    }

    internal static unsafe std.gf* ResetVectorValue(std.gf* _this)
    {
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
        // This is the same three-word reset as ResetVectorValue(std.gb*), and it carries the same
        // caution about a buffer the object still owns.
        return _this;
    }

    /// <summary>
    /// Returns the source allocator pointer as it is. The vector argument is not read.
    /// </summary>
    internal static unsafe std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify* SelectOnCopy(std._Vector_alloc_Chromatogram_Peak_Group_Identify* _this, std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify* _Al)
    {
        return _Al;
    }

    /// <summary>
    /// Only the block is released. No per-element code runs, and _this and _Count are not read.
    /// </summary>
    internal static unsafe void Deallocate(std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify* _this, Chromatogram_Peak_Group_Identify* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal static unsafe std.gj* ResetVectorValue(std.gj* _this)
    {
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
        // This is the same three-word reset as the other ResetVectorValue overloads. Any buffer
        // the object points to is not released here.
        return _this;
    }

    /// <summary>
    /// Only the raw element pointer is stored, in the first 4 bytes; the container argument is
    /// dropped. Holding pointers in int slots ties this layout to a 32-bit process.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_Detect_Compound_Identify_Item* ConstructIterator(std._Vector_const_iterator_Detect_Compound_Identify_Item* _this, Detect_Compound_Identify_Item* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    /// <summary>
    /// Reads back the raw address that ConstructIterator stored. No bounds check or container check
    /// is made.
    /// </summary>
    internal static unsafe Detect_Compound_Identify_Item* Dereference(std._Vector_const_iterator_Detect_Compound_Identify_Item* _this)
    {
        return (Detect_Compound_Identify_Item*)*(int*)_this;
    }

    /// <summary>
    /// Moves ahead one element. 28 is the byte stride used for Detect_Compound_Identify_Item here.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_Detect_Compound_Identify_Item* Increment(std._Vector_const_iterator_Detect_Compound_Identify_Item* _this)
    {
        *(int*)_this = *(int*)_this + 28;
        return _this;
    }

    /// <summary>
    /// The body is empty, so any two iterators are accepted and nothing is compared.
    /// </summary>
    internal static unsafe void CheckCompatible(std._Vector_const_iterator_Detect_Compound_Identify_Item* _this, std._Vector_const_iterator_Detect_Compound_Identify_Item* _Right)
    {
    }

    /// <summary>
    /// Uses the same layout as the Detect_Compound_Identify_Item iterator: the element address goes
    /// in the first 4 bytes, and the container argument is not used.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_Library_Match_Item* ConstructIterator(std._Vector_const_iterator_Library_Match_Item* _this, Library_Match_Item* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    /// <summary>
    /// Returns the stored address as is, as the other Dereference overloads in this file do.
    /// </summary>
    internal static unsafe Library_Match_Item* Dereference(std._Vector_const_iterator_Library_Match_Item* _this)
    {
        return (Library_Match_Item*)*(int*)_this;
    }

    /// <summary>
    /// A string iterator is only the character address. When it points into inline characters, that
    /// address lies inside the string object itself, so it stays valid only while that object stays
    /// at the same address.
    /// </summary>
    internal static unsafe std._String_iterator* ConstructIterator(std._String_iterator* _this, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    /// <summary>
    /// Stores the element address. AddAssign and SubtractAssign then move that address in 168-byte
    /// elements.
    /// </summary>
    internal static unsafe std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* ConstructIterator(std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* _this, Chromatogram_Peak_Group_Identify_Align* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    /// <summary>
    /// _Off counts elements of 168 bytes, not bytes. A negative _Off moves forward, e.g. -2 adds
    /// 336 bytes.
    /// </summary>
    internal static unsafe std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* SubtractAssign(std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* _this, int _Off)
    {
        *(int*)_this = *(int*)_this + _Off * -168;
        return _this;
    }

    /// <summary>
    /// The const iterator has the same one-word layout as the mutable one, so the address is read
    /// back directly.
    /// </summary>
    internal static unsafe Chromatogram_Peak_Group_Identify_Align* Dereference(std._Vector_const_iterator_Chromatogram_Peak_Group_Identify_Align* _this)
    {
        return (Chromatogram_Peak_Group_Identify_Align*)*(int*)_this;
    }

    /// <summary>
    /// An iterator over 24-byte string objects. Increment(std._Vector_const_iterator_string*)
    /// advances it by that size.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_string* ConstructIterator(std._Vector_const_iterator_string* _this, std.basic_string* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    /// <summary>
    /// An iterator over ints. The stored word is the int's address, and
    /// Increment(std._Vector_const_iterator_int*) adds 4 to it.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_int* ConstructIterator(std._Vector_const_iterator_int* _this, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    /// <summary>
    /// The object is not read, so every std.basic_string reports the same limit.
    /// </summary>
    internal static unsafe uint MaxSize(std.basic_string* _this)
    {
        // 4294967294 is uint.MaxValue minus 1.
        return 4294967294u;
    }

    //true when _Ptr points into the string's current characters
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsInside(std.basic_string* _this, sbyte* _Ptr)
    {
        // A null pointer skips the range test and goes straight to the false return, so no field
        // of the string is read in that case.
        if (_Ptr != null)
        {
            // This capacity word decides where the characters start. For example, capacity 15
            // means the characters begin at the object's own address. Capacity 31 means they begin
            // at the address held in the first word.
            uint capacity = (uint)*(int*)((byte*)_this + 20);
            // Capacities of 16 or more mean the characters live in a separate buffer whose address
            // is at offset 0. Below 16 they sit inline, starting at the object itself. Reading the
            // wrong one gives a range that never matches.
            sbyte* first = capacity >= 16u ? (sbyte*)*(int*)_this : (sbyte*)_this;
            // The range is half-open: first up to first + size (offset 16). A pointer to the
            // terminator slot or to unused capacity past the size counts as outside, and a null
            // pointer is never inside.
            if (_Ptr >= first && first + *(int*)((byte*)_this + 16) > _Ptr)
            {
                // Example: an inline string of size 5 at address A accepts A through A+4. A+5, the
                // terminator slot, falls through to the false return.
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Hands back the source allocator. _this is not read.
    /// </summary>
    internal static unsafe std.allocator_char* SelectOnCopy(std.allocator_char* _this, std.allocator_char* _Al)
    {
        return _Al;
    }

    /// <summary>
    /// Nothing is copied between the char allocators; both sides are left unchanged, and _this is
    /// returned.
    /// </summary>
    internal static unsafe std.allocator_char* Assign(std.allocator_char* _this, std.allocator_char* _Right)
    {
        return _this;
    }

    /// <summary>
    /// The character block goes straight to delete. The count is not used, so the caller must pass
    /// the start of the block exactly as Allocate returned it.
    /// </summary>
    internal static unsafe void Deallocate(std.allocator_char* _this, sbyte* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Nothing is taken from _Right, and the object at _this is returned unchanged.
    /// </summary>
    internal static unsafe std.ei* Assign(std.ei* _this, std.ei* _Right)
    {
        return _this;
    }

    /// <summary>
    /// Releases a Data_Point block with delete and runs nothing per element. _Count is unused.
    /// </summary>
    internal static unsafe void Deallocate(std.allocator_Data_Point* _this, Data_Point* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// No state is set up; the same address is returned.
    /// </summary>
    internal static unsafe std._Wrap_alloc_allocator_Data_Point* ConstructAllocator(std._Wrap_alloc_allocator_Data_Point* _this)
    {
        return _this;
    }

    /// <summary>
    /// This releases the block only. The per-element DestructChromatogramPeakGroupIdentifyAlign
    /// calls happen in DestroyRange and Destroy, not here.
    /// </summary>
    internal static unsafe void Deallocate(std.allocator_Chromatogram_Peak_Group_Identify_Align* _this, Chromatogram_Peak_Group_Identify_Align* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// No state is set up; the same address is returned.
    /// </summary>
    internal static unsafe std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify_Align* ConstructAllocator(std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify_Align* _this)
    {
        return _this;
    }

    /// <summary>
    /// Counts 8-byte doubles between begin (offset 0) and the end of the used part (offset 4). For
    /// example, 40 bytes give 5 doubles.
    /// </summary>
    internal static unsafe uint Size(std.vector_double* _this)
    {
        return (uint)((*(int*)((byte*)_this + 4) - *(int*)_this) >> 3);
    }

    /// <summary>
    /// Releases the double block with delete. The count and the allocator are not read.
    /// </summary>
    internal static unsafe void Deallocate(std.allocator_double* _this, double* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns uninitialised storage for _Count doubles. For example, 4 doubles request 32 bytes.
    /// </summary>
    internal static unsafe double* Allocate(std._Wrap_alloc_allocator_double* _this, uint _Count)
    {
        if (_Count == 0u)
        {
            return null;
        }
        // 536870911 is 4294967295 / 8 rounded down. A count of 536870912 shifted left by 3 would
        // wrap to 0 bytes.
        if (_Count > 536870911u)
        {
            // A count over the limit calls XbadAlloc(). The null return below is reached only if
            // that call returns.
            XbadAlloc();
            return null;
        }
        void* memory = @new(_Count << 3);
        if (memory == null)
        {
            XbadAlloc();
        }
        return (double*)memory;
    }

    /// <summary>
    /// Gives the same limit that Allocate(std._Wrap_alloc_allocator_double*) checks before it
    /// shifts the count.
    /// </summary>
    internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_double* _this)
    {
        return 536870911u;
    }

    /// <summary>
    /// Divides by 24, the string object size that the string iterators and DestroyRange also step
    /// by. For example, 72 bytes give 3 strings. Because 24 is not a power of two, this uses a
    /// division rather than a shift.
    /// </summary>
    internal static unsafe uint Size(std.vector_string* _this)
    {
        return (uint)((*(int*)((byte*)_this + 4) - *(int*)_this) / 24);
    }

    /// <summary>
    /// Returns the source allocator unchanged. _this is not read.
    /// </summary>
    internal static unsafe std.allocator_string* SelectOnCopy(std.allocator_string* _this, std.allocator_string* _Al)
    {
        return _Al;
    }

    /// <summary>
    /// Nothing is assigned; both allocators stay as they were.
    /// </summary>
    internal static unsafe std.allocator_string* Assign(std.allocator_string* _this, std.allocator_string* _Right)
    {
        return _this;
    }

    /// <summary>
    /// Frees the raw storage only. Each string in it must already be torn down with Tidy, for
    /// example through DestroyRange, or the buffers those strings own are not released here.
    /// </summary>
    internal static unsafe void Deallocate(std.allocator_string* _this, std.basic_string* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns raw storage for _Count 24-byte string objects. Each one must be built, for example
    /// with ConstructGuarded, before it is used as a string.
    /// </summary>
    internal static unsafe std.basic_string* Allocate(std.allocator_string* _this, uint _Count)
    {
        if (_Count == 0u)
        {
            return null;
        }
        // 178956970 is 4294967295 / 24 rounded down, the largest count whose byte size fits in 32
        // bits. One more, 178956971 * 24, would wrap to 8 bytes and hand back a buffer far too
        // small.
        if (_Count > 178956970u)
        {
            XbadAlloc();
            return null;
        }
        // The limit check above keeps this multiplication exact. For example, 3 strings request 72
        // bytes.
        void* memory = @new(_Count * 24u);
        if (memory == null)
        {
            XbadAlloc();
        }
        return (std.basic_string*)memory;
    }

    /// <summary>
    /// Matches the 24-byte limit checked in Allocate(std.allocator_string*).
    /// </summary>
    internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_string* _this)
    {
        return 178956970u;
    }

    /// <summary>
    /// Takes the same begin and end difference as Size(std.vector_double*), but shifts by 2 for
    /// 4-byte ints. For example, 12 bytes give 3.
    /// </summary>
    internal static unsafe uint Size(std.vector_int* _this)
    {
        return (uint)((*(int*)((byte*)_this + 4) - *(int*)_this) >> 2);
    }

    /// <summary>
    /// Returns the source allocator unchanged.
    /// </summary>
    internal static unsafe std.allocator_int* SelectOnCopy(std.allocator_int* _this, std.allocator_int* _Al)
    {
        return _Al;
    }

    internal static unsafe std.allocator_int* Assign(std.allocator_int* _this, std.allocator_int* _Right)
    {
        return _this;
    }

    /// <summary>
    /// The block is released without reading _Count or _this.
    /// </summary>
    internal static unsafe void Deallocate(std.allocator_int* _this, int* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Uses the same zero shortcut, limit and byte size as
    /// Allocate(std._Wrap_alloc_allocator_int*), here on the unwrapped allocator type.
    /// </summary>
    internal static unsafe int* Allocate(std.allocator_int* _this, uint _Count)
    {
        if (_Count == 0u)
        {
            return null;
        }
        if (_Count > 1073741823u)
        {
            XbadAlloc();
            return null;
        }
        void* memory = @new(_Count << 2);
        if (memory == null)
        {
            XbadAlloc();
        }
        return (int*)memory;
    }

    /// <summary>
    /// Matches the limit that both int Allocate overloads check.
    /// </summary>
    internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_int* _this)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Releases the block without running any per-element code.
    /// </summary>
    internal static unsafe void Deallocate(std.allocator_Chromatogram_Peak_Group_Identify* _this, Chromatogram_Peak_Group_Identify* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal static unsafe std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify* ConstructAllocator(std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify* _this)
    {
        return _this;
    }

    /// <summary>
    /// A const string iterator that holds the character address. Difference, AreEqual and
    /// Dereference each read this one word.
    /// </summary>
    internal static unsafe std._String_const_iterator* ConstructIterator(std._String_const_iterator* _this, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    /// <summary>
    /// _Off counts 168-byte elements, so 3 advances 504 bytes.
    /// </summary>
    internal static unsafe std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* AddAssign(std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* _this, int _Off)
    {
        *(int*)_this = *(int*)_this + _Off * 168;
        return _this;
    }

    /// <summary>
    /// The const counterpart of the mutable iterator. AddAssign on it also steps by 168 bytes per
    /// element.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_Chromatogram_Peak_Group_Identify_Align* ConstructIterator(std._Vector_const_iterator_Chromatogram_Peak_Group_Identify_Align* _this, Chromatogram_Peak_Group_Identify_Align* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    internal static unsafe sbyte* Allocate(std._Wrap_alloc_allocator_char* _this, uint _Count)
    {
        if (_Count == 0u)
        {
            return null;
        }
        // There is no upper bound check here because the count is already the byte size, so it
        // cannot overflow.
        void* memory = @new(_Count);
        if (memory == null)
        {
            XbadAlloc();
        }
        return (sbyte*)memory;
    }

    /// <summary>
    /// Any uint count is accepted because each char is 1 byte, which matches Allocate checking no
    /// upper bound.
    /// </summary>
    internal static unsafe uint MaxSize(std._Wrap_alloc_allocator_char* _this)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// The unwrapped-allocator twin of Allocate(std._Wrap_alloc_allocator_double*), with the same
    /// 536870911 limit and 8-byte elements.
    /// </summary>
    internal static unsafe double* Allocate(std.allocator_double* _this, uint _Count)
    {
        if (_Count == 0u)
        {
            return null;
        }
        if (_Count > 536870911u)
        {
            XbadAlloc();
            return null;
        }
        void* memory = @new(_Count << 3);
        if (memory == null)
        {
            XbadAlloc();
        }
        return (double*)memory;
    }

    /// <summary>
    /// The allocator is passed as _Al but not read, so the value is fixed by the element type
    /// alone.
    /// </summary>
    internal static unsafe uint MaxSize(std.allocator_double* _Al)
    {
        return 536870911u;
    }

    internal static unsafe uint MaxSize(std.allocator_string* _Al)
    {
        return 178956970u;
    }

    internal static unsafe uint MaxSize(std.allocator_int* _Al)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Adds _Off × 168 bytes to the stored address. A negative _Off moves backwards, so -1
    /// subtracts 168.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_Chromatogram_Peak_Group_Identify_Align* AddAssign(std._Vector_const_iterator_Chromatogram_Peak_Group_Identify_Align* _this, int _Off)
    {
        *(int*)_this = *(int*)_this + _Off * 168;
        return _this;
    }

    /// <summary>
    /// Same as the wrapped char Allocate: 1-byte elements and no upper bound, and a count of 0
    /// returns null.
    /// </summary>
    internal static unsafe sbyte* Allocate(std.allocator_char* _this, uint _Count)
    {
        if (_Count == 0u)
        {
            return null;
        }
        void* memory = @new(_Count);
        if (memory == null)
        {
            XbadAlloc();
        }
        return (sbyte*)memory;
    }

    internal static unsafe uint MaxSize(std.allocator_char* _Al)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// The MaxCount overloads return the same per-type limits as MaxSize: 536870911 for doubles,
    /// 178956970 for strings, 1073741823 for ints and uint.MaxValue for chars.
    /// </summary>
    internal static unsafe uint MaxCount(std.allocator_double* _this)
    {
        return 536870911u;
    }

    internal static unsafe uint MaxCount(std.allocator_string* _this)
    {
        return 178956970u;
    }

    internal static unsafe uint MaxCount(std.allocator_int* _this)
    {
        return 1073741823u;
    }

    internal static unsafe uint MaxCount(std.allocator_char* _this)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// This is a byte difference between the stored pointers. For sbyte elements it equals the
    /// element count.
    /// </summary>
    internal static unsafe int Difference(std._String_const_iterator* _this, std._String_const_iterator* _Right)
    {
        // Example: iterators at addresses 1000 and 993 give 7, the number of characters from
        // _Right up to _this. If the pair is swapped the result is -7.
        return *(int*)_this - *(int*)_Right;
    }

    /// <summary>
    /// The body is empty, so iterators over different strings are accepted without a check.
    /// </summary>
    internal static unsafe void CheckCompatible(std._String_const_iterator* _this, std._String_const_iterator* _Right)
    {
    }

    /// <summary>
    /// Returns the argument unchanged, with no arithmetic and no null check.
    /// </summary>
    internal static unsafe std.basic_string* AddressOf(std.basic_string* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Always false, the counterpart of AreEqual for this allocator type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._Wrap_alloc_allocator_char* _Left, std._Wrap_alloc_allocator_char* _Right)
    {
        return false;
    }

    internal static unsafe double* AddressOf(double* _Val)
    {
        return _Val;
    }

    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_double* _this, double* _Ptr, double* _V0)
    {
        // A null slot means nothing is built and no cleanup runs.
        if (_Ptr == null)
        {
            return;
        }
        // slot keeps the original address for the cleanup call. _Ptr is not reassigned, so both
        // arguments to delete are equal.
        double* slot = _Ptr;
        // Stays false until the store completes, so cleanup in finally runs only when the store
        // throws.
        bool constructed = false;
        try
        {
            *_Ptr = *_V0;
            constructed = true;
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
    /// The unguarded form: the value is copied only when _Ptr is non-null, and there is no cleanup
    /// path.
    /// </summary>
    internal static unsafe void Construct(std._Wrap_alloc_allocator_double* _this, double* _Ptr, double* _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    internal static unsafe std.basic_string* Unfancy(std.basic_string* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Builds a string in raw storage at _Ptr from _V0 through AssignRv. First the slot is made
    /// into a valid empty string, so AssignRv never works on uninitialised fields.
    /// </summary>
    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_string* _this, std.basic_string* _Ptr, std.basic_string* _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        std.basic_string* slot = _Ptr;
        bool constructed = false;
        // Size (offset 16) and capacity (offset 20) are zeroed before Tidy runs, so the slot reads
        // as an empty string with inline storage (capacity below 16, as IsInside tests) rather
        // than leftover memory.
        try
        {
            *(int*)((byte*)_Ptr + 16) = 0;
            *(int*)((byte*)_Ptr + 20) = 0;
            // Tidy is called with false and 0 on the zeroed slot. Because the two stores above
            // come first, Tidy sees defined size and capacity values instead of whatever the raw
            // buffer held.
            Tidy(_Ptr, false, 0u);
            // AssignRv fills the slot from _V0 only after Tidy has prepared it, so the order of
            // these two calls must not change.
            AssignRv(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            // Reached with constructed still false only when Tidy or AssignRv throws. The slot is then
            // handed to delete with the same pointer in both arguments.
            if (!constructed)
            {
                delete(slot, _Ptr);
            }
        }
    }

    internal static unsafe int* AddressOf(int* _Val)
    {
        return _Val;
    }

    internal static unsafe int* Forward(int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The int form of the guarded copy. A null _Ptr builds nothing, and the cleanup runs only if
    /// the 4-byte store does not complete.
    /// </summary>
    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_int* _this, int* _Ptr, int* _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        int* slot = _Ptr;
        bool constructed = false;
        try
        {
            *_Ptr = *_V0;
            constructed = true;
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
    /// Copies one char pointer: the 4-byte address at _V0 is written to _Ptr, and afterwards both
    /// slots point to the same characters.
    /// </summary>
    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_char* _this, sbyte** _Ptr, sbyte** _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        sbyte** slot = _Ptr;
        bool constructed = false;
        try
        {
            *(int*)_Ptr = *(int*)_V0;
            constructed = true;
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
    /// The body is empty, so the characters the slot points to are not released.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_allocator_char* _this, sbyte** _Ptr)
    {
    }

    internal static unsafe sbyte* AddressOf(sbyte* _Val)
    {
        return _Val;
    }

    internal static unsafe Detect_Compound_Identify_Item* AddressOf(Detect_Compound_Identify_Item* _Val)
    {
        return _Val;
    }

    internal static unsafe Library_Match_Item* AddressOf(Library_Match_Item* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Data_Point elements need no per-element release, so this does nothing.
    /// </summary>
    internal static unsafe void DestroyRange(Data_Point* _First, Data_Point* _Last, std._Wrap_alloc_allocator_Data_Point* _Al)
    {
    }

    internal static unsafe void DestroyRange(Chromatogram_Peak_Group_Identify_Align* _First, Chromatogram_Peak_Group_Identify_Align* _Last, std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify_Align* _Al)
    {
        // _Last must lie a whole number of 168-byte steps past _First, or the loop never meets it.
        // An empty range calls DestructChromatogramPeakGroupIdentifyAlign zero times.
        for (Chromatogram_Peak_Group_Identify_Align* item = _First; item != _Last; item = (Chromatogram_Peak_Group_Identify_Align*)((byte*)item + 168))
        {
            // Each element in turn gets DestructChromatogramPeakGroupIdentifyAlign. The memory
            // itself stays allocated until it is passed to Deallocate.
            DestructChromatogramPeakGroupIdentifyAlign(item);
        }
    }

    /// <summary>
    /// Doubles need no release, so the range is left as is.
    /// </summary>
    internal static unsafe void DestroyRange(double* _First, double* _Last, std._Wrap_alloc_allocator_double* _Al)
    {
    }

    internal static unsafe double* UninitializedMove(std.vector_double* _this, double* _First, double* _Last, double* _Ptr)
    {
        // The byte count is rounded down to whole 8-byte elements. memmove tolerates overlapping
        // ranges. The result points just past the last copied element, e.g. 3 doubles copy 24
        // bytes and return _Dest + 3. An empty range returns _Ptr unchanged.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 3) * 8);
        return (double*)((byte*)memmove(_Ptr, _First, byteCount) + (int)byteCount);
    }

    internal static unsafe void DestroyRange(std.basic_string* _First, std.basic_string* _Last, std._Wrap_alloc_allocator_string* _Al)
    {
        // Steps 24 bytes per string. _Last must be reachable by whole steps; an equal pair does
        // nothing.
        for (std.basic_string* item = _First; item != _Last; item = (std.basic_string*)((byte*)item + 24))
        {
            // Tidy with true and 0 is the same per-string teardown that Destroy uses. It runs in
            // address order from _First.
            Tidy(item, true, 0u);
        }
    }

    /// <summary>
    /// The body is empty: int elements need no teardown, and the pointers are not read.
    /// </summary>
    internal static unsafe void DestroyRange(int* _First, int* _Last, std._Wrap_alloc_allocator_int* _Al)
    {
    }

    internal static unsafe int* UninitializedMove(std.vector_int* _this, int* _First, int* _Last, int* _Ptr)
    {
        // Same as the double version with 4-byte elements: 5 ints copy 20 bytes and return _Ptr +
        // 5.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return (int*)((byte*)memmove(_Ptr, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// _Kind only chooses this overload by type; its value is never read. The zero and limit
    /// handling matches Allocate(std.allocator_string*).
    /// </summary>
    internal static unsafe std.basic_string* AllocateBuffer(uint _Count, std.basic_string* _Kind)
    {
        if (_Count == 0u)
        {
            return null;
        }
        // Same 24-byte limit as Allocate(std.allocator_string*), so the multiplication below cannot wrap.
        if (_Count > 178956970u)
        {
            XbadAlloc();
            return null;
        }
        void* memory = @new(_Count * 24u);
        if (memory == null)
        {
            XbadAlloc();
        }
        return (std.basic_string*)memory;
    }

    /// <summary>
    /// Uses the same checks as Allocate(std.allocator_int*). _Kind is not read.
    /// </summary>
    internal static unsafe int* AllocateBuffer(uint _Count, int* _Kind)
    {
        if (_Count == 0u)
        {
            return null;
        }
        if (_Count > 1073741823u)
        {
            XbadAlloc();
            return null;
        }
        void* memory = @new(_Count << 2);
        if (memory == null)
        {
            XbadAlloc();
        }
        return (int*)memory;
    }

    /// <summary>
    /// Uses the same checks as Allocate(std.allocator_double*). _Kind is not read.
    /// </summary>
    internal static unsafe double* AllocateBuffer(uint _Count, double* _Kind)
    {
        if (_Count == 0u)
        {
            return null;
        }
        if (_Count > 536870911u)
        {
            XbadAlloc();
            return null;
        }
        void* memory = @new(_Count << 3);
        if (memory == null)
        {
            XbadAlloc();
        }
        return (double*)memory;
    }

    /// <summary>
    /// Uses the same handling as the char Allocate overloads: a null return for 0 and no upper
    /// bound. _Kind is not read.
    /// </summary>
    internal static unsafe sbyte* AllocateBuffer(uint _Count, sbyte* _Kind)
    {
        if (_Count == 0u)
        {
            return null;
        }
        void* memory = @new(_Count);
        if (memory == null)
        {
            XbadAlloc();
        }
        return (sbyte*)memory;
    }

    /// <summary>
    /// Returns the stored character address without checking it against the string's size.
    /// </summary>
    internal static unsafe sbyte* Dereference(std._String_iterator* _this)
    {
        return (sbyte*)*(int*)_this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std._String_const_iterator* _this, std._String_const_iterator* _Right)
    {
        // Two iterators are equal only when they store the same address. Iterators into different
        // strings are compared by address alone.
        return *(int*)_this == *(int*)_Right;
    }

    internal static unsafe sbyte* Dereference(std._String_const_iterator* _this)
    {
        return (sbyte*)*(int*)_this;
    }

    /// <summary>
    /// Any two instances compare equal and no field is read. Memory from one may therefore be
    /// released through another.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std._Wrap_alloc_allocator_char* _Left, std._Wrap_alloc_allocator_char* _Right)
    {
        return true;
    }

    internal static unsafe double* Forward(double* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The unwrapped-allocator form of the guarded double copy. A null _Ptr returns before _V0 is
    /// read.
    /// </summary>
    internal static unsafe void ConstructGuarded(std.allocator_double* _Al, double* _Ptr, double* _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        double* slot = _Ptr;
        bool constructed = false;
        try
        {
            *_Ptr = *_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(slot, _Ptr);
            }
        }
    }

    internal static unsafe double* Unfancy(double* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The unguarded double copy. A null _Ptr does nothing.
    /// </summary>
    internal static unsafe void Construct(std.allocator_double* _Al, double* _Ptr, double* _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    /// <summary>
    /// Passes the nonscalar tag so that the five-argument overload copies the strings one at a time
    /// rather than with memmove.
    /// </summary>
    internal static unsafe std.basic_string* UninitializedCopy(std._Vector_const_iterator_string _First, std._Vector_const_iterator_string _Last, std.basic_string* _Dest, std._Wrap_alloc_allocator_string* _Al)
    {
        return UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Runs the same guarded string build as ConstructGuarded(std._Wrap_alloc_allocator_string*,
    /// ...), on the unwrapped allocator type.
    /// </summary>
    internal static unsafe void ConstructGuarded(std.allocator_string* _Al, std.basic_string* _Ptr, std.basic_string* _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        std.basic_string* slot = _Ptr;
        bool constructed = false;
        // Same order as ConstructGuarded(std._Wrap_alloc_allocator_string*, ...): zero the size and capacity first, then
        // Tidy, then AssignRv.
        try
        {
            *(int*)((byte*)_Ptr + 16) = 0;
            *(int*)((byte*)_Ptr + 20) = 0;
            Tidy(_Ptr, false, 0u);
            AssignRv(_Ptr, _V0);
            constructed = true;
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
    /// Ints copied from a vector iterator also get the nonscalar tag. Only the raw-pointer overload
    /// with the scalar tag uses memmove.
    /// </summary>
    internal static unsafe int* UninitializedCopy(std._Vector_const_iterator_int _First, std._Vector_const_iterator_int _Last, int* _Dest, std._Wrap_alloc_allocator_int* _Al)
    {
        return UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// The unwrapped form of the guarded int copy, with the same null shortcut and cleanup
    /// condition.
    /// </summary>
    internal static unsafe void ConstructGuarded(std.allocator_int* _Al, int* _Ptr, int* _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        int* slot = _Ptr;
        bool constructed = false;
        try
        {
            *_Ptr = *_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(slot, _Ptr);
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std.allocator_char* _Left, std.allocator_char* _Right)
    {
        // Always true; neither allocator is read, so a block from either one may be released
        // through the other.
        return true;
    }

    internal static unsafe sbyte** Forward(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The unwrapped form of the char-pointer copy. It writes one 4-byte address and leaves the
    /// characters themselves untouched.
    /// </summary>
    internal static unsafe void ConstructGuarded(std.allocator_char* _Al, sbyte** _Ptr, sbyte** _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        sbyte** slot = _Ptr;
        bool constructed = false;
        try
        {
            *(int*)_Ptr = *(int*)_V0;
            constructed = true;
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
    /// The body is empty; neither the slot nor the characters it points to are released.
    /// </summary>
    internal static unsafe void Destroy(std.allocator_char* _Al, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// The nonscalar tag selects the per-element overloads, not the memmove paths.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(Data_Point* _First, Data_Point* _Last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// The tagged form of DestroyRange for Data_Point. Nothing runs for any element.
    /// </summary>
    internal static unsafe void DestroyRange(Data_Point* _First, Data_Point* _Last, std._Wrap_alloc_allocator_Data_Point* _Al, std._Nonscalar_ptr_iterator_tag _Category)
    {
    }

    /// <summary>
    /// This tag is nonscalar because each element needs DestructChromatogramPeakGroupIdentifyAlign,
    /// as the next overload shows.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(Chromatogram_Peak_Group_Identify_Align* _First, Chromatogram_Peak_Group_Identify_Align* _Last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyRange(Chromatogram_Peak_Group_Identify_Align* _First, Chromatogram_Peak_Group_Identify_Align* _Last, std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify_Align* _Al, std._Nonscalar_ptr_iterator_tag _Category)
    {
        // Uses the same 168-byte stride as the untagged overload, so _Last must likewise be
        // reachable in whole steps, and an equal pair does nothing.
        while (_First != _Last)
        {
            DestructChromatogramPeakGroupIdentifyAlign(_First);
            _First = (Chromatogram_Peak_Group_Identify_Align*)((byte*)_First + 168);
        }
    }

    /// <summary>
    /// The scalar tag marks doubles as plain bytes that may be copied with memmove and need no
    /// destruction.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag PointerCategory(double* _First, double* _Last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// The scalar tag lands here: the doubles are left as they are.
    /// </summary>
    internal static unsafe void DestroyRange(double* _First, double* _Last, std._Wrap_alloc_allocator_double* _Al, std._Scalar_ptr_iterator_tag _Category)
    {
    }

    /// <summary>
    /// Uses the same rounding and memmove as UninitializedMove(std.vector_double*, ...), with the
    /// allocator as the last parameter. The allocator is not read.
    /// </summary>
    internal static unsafe double* UninitializedMove(double* _First, double* _Last, double* _Dest, std._Wrap_alloc_allocator_double* _Al)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 3) * 8);
        return (double*)((byte*)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.basic_string* _First, std.basic_string* _Last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyRange(std.basic_string* _First, std.basic_string* _Last, std._Wrap_alloc_allocator_string* _Al, std._Nonscalar_ptr_iterator_tag _Category)
    {
        // Tears down each 24-byte string with Tidy(…, true, 0), from _First up to but not
        // including _Last.
        while (_First != _Last)
        {
            Tidy(_First, true, 0u);
            _First = (std.basic_string*)((byte*)_First + 24);
        }
    }

    /// <summary>
    /// Strings are moved through the six-argument overload with a null kind and the nonscalar tag,
    /// not with memmove.
    /// </summary>
    internal static unsafe std.basic_string* UninitializedMove(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std._Wrap_alloc_allocator_string* _Al)
    {
        return UninitializedMove(_First, _Last, _Dest, _Al, null, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Scalar: ints are copied with memmove and are not torn down.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag PointerCategory(int* _First, int* _Last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyRange(int* _First, int* _Last, std._Wrap_alloc_allocator_int* _Al, std._Scalar_ptr_iterator_tag _Category)
    {
    }

    /// <summary>
    /// Rounds to whole 4-byte ints, calls memmove and returns the end of the written range. For
    /// example, 5 ints return _Dest + 5.
    /// </summary>
    internal static unsafe int* UninitializedMove(int* _First, int* _Last, int* _Dest, std._Wrap_alloc_allocator_int* _Al)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return (int*)((byte*)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(Chromatogram_Peak_Group_Identify* _First, Chromatogram_Peak_Group_Identify* _Last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// When _Ptr is null nothing is written and _Val is not read.
    /// </summary>
    internal static unsafe void ConstructValue(std.allocator_double* _this, double* _Ptr, double* _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    /// <summary>
    /// Runs the same steps as ConstructGuarded(std.allocator_double*, ...): a null shortcut, a
    /// one-store copy, and cleanup only if that store does not complete.
    /// </summary>
    internal static unsafe void ConstructWithCleanup(std.allocator_double* _this, double* _Ptr, double* _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        double* slot = _Ptr;
        bool constructed = false;
        try
        {
            *_Ptr = *_V0;
            constructed = true;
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
    /// The source is a vector iterator, so the nonscalar tag is returned whatever the element type.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_const_iterator_string* _First, std.basic_string** _Dest)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Same order as the other guarded string builds: zero the size and capacity, then Tidy, then
    /// AssignRv. If one of them throws, the slot goes to delete.
    /// </summary>
    internal static unsafe void ConstructWithCleanup(std.allocator_string* _this, std.basic_string* _Ptr, std.basic_string* _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        std.basic_string* slot = _Ptr;
        bool constructed = false;
        // Same order as ConstructGuarded(std._Wrap_alloc_allocator_string*, ...): zero the size and capacity first, then
        // Tidy, then AssignRv.
        try
        {
            *(int*)((byte*)_Ptr + 16) = 0;
            *(int*)((byte*)_Ptr + 20) = 0;
            Tidy(_Ptr, false, 0u);
            AssignRv(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(slot, _Ptr);
            }
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_const_iterator_int* _First, int** _Dest)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// The int copy with cleanup; it matches ConstructGuarded(std.allocator_int*, ...) step for
    /// step.
    /// </summary>
    internal static unsafe void ConstructWithCleanup(std.allocator_int* _this, int* _Ptr, int* _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        int* slot = _Ptr;
        bool constructed = false;
        try
        {
            *_Ptr = *_V0;
            constructed = true;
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
    /// Copies one 4-byte character address. If the store does not complete, the slot is handed to
    /// delete.
    /// </summary>
    internal static unsafe void ConstructWithCleanup(std.allocator_char* _this, sbyte** _Ptr, sbyte** _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        sbyte** slot = _Ptr;
        bool constructed = false;
        try
        {
            *(int*)_Ptr = *(int*)_V0;
            constructed = true;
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
    /// The body is empty; the slot is left as it is.
    /// </summary>
    internal static unsafe void DestroyElement(std.allocator_char* _this, sbyte** _Ptr)
    {
    }

    internal static unsafe void Destroy(std._Wrap_alloc_allocator_Data_Point* _this, Data_Point* _Ptr)
    {
    }

    /// <summary>
    /// Runs only the element teardown. The memory stays allocated for Deallocate.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify_Align* _this, Chromatogram_Peak_Group_Identify_Align* _Ptr)
    {
        DestructChromatogramPeakGroupIdentifyAlign(_Ptr);
    }

    /// <summary>
    /// _Arg is ignored and null is always returned; the parameter only chooses the pointer type.
    /// </summary>
    internal static unsafe double* NullPointer(double* _Arg)
    {
        return null;
    }

    /// <summary>
    /// The scalar copy: the byte count is rounded to whole doubles, copied with memmove, and the
    /// end of the written range is returned. _Al and _Kind are not read.
    /// </summary>
    internal static unsafe double* UninitializedCopy(double* _First, double* _Last, double* _Dest, std._Wrap_alloc_allocator_double* _Al, double* _Kind, std._Scalar_ptr_iterator_tag _Category)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 3) * 8);
        return (double*)((byte*)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Tears down one string the same way DestroyRange does, with Tidy(…, true, 0). The storage
    /// itself stays allocated.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_allocator_string* _this, std.basic_string* _Ptr)
    {
        Tidy(_Ptr, true, 0u);
    }

    internal static unsafe std.basic_string* NullPointer(std.basic_string* _Arg)
    {
        return null;
    }

    internal static unsafe int* NullPointer(int* _Arg)
    {
        return null;
    }

    /// <summary>
    /// The scalar int copy. For example, 5 ints move 20 bytes, and _Dest + 5 is returned.
    /// </summary>
    internal static unsafe int* UninitializedCopy(int* _First, int* _Last, int* _Dest, std._Wrap_alloc_allocator_int* _Al, int* _Kind, std._Scalar_ptr_iterator_tag _Category)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return (int*)((byte*)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Returns the stored address of the current string object.
    /// </summary>
    internal static unsafe std.basic_string* Dereference(std._Vector_const_iterator_string* _this)
    {
        return (std.basic_string*)*(int*)_this;
    }

    /// <summary>
    /// Advances one 24-byte string object.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_string* Increment(std._Vector_const_iterator_string* _this)
    {
        *(int*)_this = *(int*)_this + 24;
        return _this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._Vector_const_iterator_string* _this, std._Vector_const_iterator_string* _Right)
    {
        // Compares the stored addresses. A loop from begin to end stops only when Increment lands
        // exactly on the end address.
        return *(int*)_this != *(int*)_Right;
    }

    internal static unsafe int* Dereference(std._Vector_const_iterator_int* _this)
    {
        // Returns the stored address of the current int.
        return (int*)*(int*)_this;
    }

    /// <summary>
    /// Advances one 4-byte int.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_int* Increment(std._Vector_const_iterator_int* _this)
    {
        *(int*)_this = *(int*)_this + 4;
        return _this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._Vector_const_iterator_int* _this, std._Vector_const_iterator_int* _Right)
    {
        // Compares by address, so it stops a 4-byte stepping loop only on an exact match with the
        // end.
        return *(int*)_this != *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std._Vector_const_iterator_string* _this, std._Vector_const_iterator_string* _Right)
    {
        // Equal when both iterators store the same string-object address.
        return *(int*)_this == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std._Vector_const_iterator_int* _this, std._Vector_const_iterator_int* _Right)
    {
        // Equal when both iterators store the same int address.
        return *(int*)_this == *(int*)_Right;
    }

    /// <summary>
    /// The body is empty, so iterators over different vectors are accepted.
    /// </summary>
    internal static unsafe void CheckCompatible(std._Vector_const_iterator_string* _this, std._Vector_const_iterator_string* _Right)
    {
    }

    internal static unsafe void CheckCompatible(std._Vector_const_iterator_int* _this, std._Vector_const_iterator_int* _Right)
    {
    }

    internal static unsafe void Construct(std._Wrap_alloc_allocator_string* _this, std.basic_string* _Ptr, std.basic_string* _V0)
    {
        // The std._Wrap_alloc_allocator_string pointer is reinterpreted as std.allocator_string for ConstructValue. Keep the two layouts
        // interchangeable.
        ConstructValue((std.allocator_string*)_this, _Ptr, _V0);
    }

    /// <summary>
    /// The unguarded int copy; a null _Ptr does nothing.
    /// </summary>
    internal static unsafe void Construct(std._Wrap_alloc_allocator_int* _this, int* _Ptr, int* _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    /// <summary>
    /// The body is empty; the int is left as it is.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_allocator_int* _this, int* _Ptr)
    {
    }

    internal static unsafe void Destroy(std.allocator_Data_Point* _Al, Data_Point* _Ptr)
    {
    }

    /// <summary>
    /// Runs DestructChromatogramPeakGroupIdentifyAlign on one element. The memory is not released.
    /// </summary>
    internal static unsafe void Destroy(std.allocator_Chromatogram_Peak_Group_Identify_Align* _Al, Chromatogram_Peak_Group_Identify_Align* _Ptr)
    {
        DestructChromatogramPeakGroupIdentifyAlign(_Ptr);
    }

    /// <summary>
    /// Tears down one string with Tidy(…, true, 0), the same call that DestroyRange makes per
    /// element.
    /// </summary>
    internal static unsafe void Destroy(std.allocator_string* _Al, std.basic_string* _Ptr)
    {
        Tidy(_Ptr, true, 0u);
    }

    internal static unsafe std.basic_string* Forward(std.basic_string* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Delegates to the string ConstructValue overload. No try/finally cleanup is set up here.
    /// </summary>
    internal static unsafe void Construct(std.allocator_string* _Al, std.basic_string* _Ptr, std.basic_string* _V0)
    {
        ConstructValue(_Al, _Ptr, _V0);
    }

    internal static unsafe int* Unfancy(int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the int only when _Ptr is non-null, and has no cleanup path.
    /// </summary>
    internal static unsafe void Construct(std.allocator_int* _Al, int* _Ptr, int* _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    /// <summary>
    /// The body is empty: destroying one int has no effect.
    /// </summary>
    internal static unsafe void Destroy(std.allocator_int* _Al, int* _Ptr)
    {
    }
}
