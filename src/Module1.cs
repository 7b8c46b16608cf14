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
        return _this;
    }

    internal static unsafe uint UnusedCapacity(std.cj* _this)
    {
        // Free slots are the 4-byte elements between offset 4, the end of the used part, and
        // offset 8, the end of storage. The shift assumes 4-byte elements.
        return (uint)((*(int*)((byte*)_this + 8) - *(int*)((byte*)_this + 4)) >> 2);
    }

    internal static unsafe uint MaxSize(std.cj* _this)
    {
        // The per-element limit for 4-byte elements, matching the check in Allocate.
        return 1073741823u;
    }

    internal static unsafe void DestroyRange(std.cj* _this, int* _First, int* _Last)
    {
    }

    internal static unsafe uint GrowTo(std.cj* _this, uint _Count)
    {
        // Capacity is the 4-byte element count between offset 0 and offset 8, the end of storage.
        uint capacity = (uint)((*(int*)((byte*)_this + 8) - *(int*)_this) >> 2);
        uint half = capacity >> 1;
        // The new capacity is the current one plus half of it, e.g. 10 becomes 15. If adding the
        // half would go past 1073741823, grown becomes 0, so the requested count is used as it
        // stands. For example, with capacity 1000000000 the half is 500000000; 1073741823 -
        // 500000000 = 573741823 is below the capacity, so grown is 0.
        uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
        // The result is never below _Count. With capacity 10 and _Count 20 it returns 20, not 15.
        return grown >= _Count ? grown : _Count;
    }

    internal static unsafe std.ff* ConstructAllocator(std.ff* _this)
    {
        return _this;
    }

    internal static unsafe std.ff* ConstructAllocator(std.ff* _this, std.fd* _Right)
    {
        return _this;
    }

    internal static unsafe int* Allocate(std.ff* _this, uint _Count)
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

    internal static unsafe void Deallocate(std.ff* _this, int* _Ptr, uint _Count)
    {
        // The count is ignored; delete releases the whole block. Pass only pointers obtained from
        // the matching Allocate.
        delete((void*)_Ptr);
    }

    internal static unsafe std.fd* ConstructAllocator(std.fd* _this, std.fd* _Al)
    {
        return _this;
    }

    internal static unsafe std.gf* ResetVectorValue(std.gf* _this)
    {
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
        return _this;
    }

    internal static unsafe std.gg* SelectOnCopy(std.fj* _this, std.gg* _Al)
    {
        return _Al;
    }

    internal static unsafe void Deallocate(std.gg* _this, Chromatogram_Peak_Group_Identify* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.gj* ResetVectorValue(std.gj* _this)
    {
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
        return _this;
    }

    /// <summary>
    /// Only the raw element pointer is stored, in the first 4 bytes; the container argument is
    /// dropped. Holding pointers in int slots ties this layout to a 32-bit process.
    /// </summary>
    internal static unsafe std.dy* ConstructIterator(std.dy* _this, Detect_Compound_Identify_Item* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    internal static unsafe Detect_Compound_Identify_Item* Dereference(std.dy* _this)
    {
        return (Detect_Compound_Identify_Item*)*(int*)_this;
    }

    /// <summary>
    /// Moves ahead one element. 28 is the byte stride used for Detect_Compound_Identify_Item here.
    /// </summary>
    internal static unsafe std.dy* Increment(std.dy* _this)
    {
        *(int*)_this = *(int*)_this + 28;
        return _this;
    }

    internal static unsafe void CheckCompatible(std.dy* _this, std.dy* _Right)
    {
    }

    internal static unsafe std.gk* ConstructIterator(std.gk* _this, Library_Match_Item* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    internal static unsafe Library_Match_Item* Dereference(std.gk* _this)
    {
        return (Library_Match_Item*)*(int*)_this;
    }

    internal static unsafe std.ar* ConstructIterator(std.ar* _this, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    internal static unsafe std.eq* ConstructIterator(std.eq* _this, Chromatogram_Peak_Group_Identify_Align* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    /// <summary>
    /// _Off counts elements of 168 bytes, not bytes. A negative _Off moves forward, e.g. -2 adds
    /// 336 bytes.
    /// </summary>
    internal static unsafe std.eq* SubtractAssign(std.eq* _this, int _Off)
    {
        *(int*)_this = *(int*)_this + _Off * -168;
        return _this;
    }

    internal static unsafe Chromatogram_Peak_Group_Identify_Align* Dereference(std.gl* _this)
    {
        return (Chromatogram_Peak_Group_Identify_Align*)*(int*)_this;
    }

    internal static unsafe std.av* ConstructIterator(std.av* _this, std.bu* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    internal static unsafe std.aw* ConstructIterator(std.aw* _this, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    internal static unsafe uint MaxSize(std.bu* _this)
    {
        // 4294967294 is uint.MaxValue minus 1.
        return 4294967294u;
    }

    //true when _Ptr points into the string's current characters
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsInside(std.bu* _this, sbyte* _Ptr)
    {
        if (_Ptr != null)
        {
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
                return true;
            }
        }
        return false;
    }

    internal static unsafe std.dz* SelectOnCopy(std.dz* _this, std.dz* _Al)
    {
        return _Al;
    }

    internal static unsafe std.dz* Assign(std.dz* _this, std.dz* _Right)
    {
        return _this;
    }

    internal static unsafe void Deallocate(std.dz* _this, sbyte* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.ei* Assign(std.ei* _this, std.ei* _Right)
    {
        return _this;
    }

    internal static unsafe void Deallocate(std.eo* _this, Data_Point* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.fp* ConstructAllocator(std.fp* _this)
    {
        return _this;
    }

    internal static unsafe void Deallocate(std.er* _this, Chromatogram_Peak_Group_Identify_Align* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.ft* ConstructAllocator(std.ft* _this)
    {
        return _this;
    }

    internal static unsafe uint Size(std.ds* _this)
    {
        return (uint)((*(int*)((byte*)_this + 4) - *(int*)_this) >> 3);
    }

    internal static unsafe void Deallocate(std.et* _this, double* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe double* Allocate(std.ev* _this, uint _Count)
    {
        if (_Count == 0u)
        {
            return null;
        }
        // 536870911 is 4294967295 / 8 rounded down. A count of 536870912 shifted left by 3 would
        // wrap to 0 bytes.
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

    internal static unsafe uint MaxSize(std.ev* _this)
    {
        return 536870911u;
    }

    internal static unsafe uint Size(std.ck* _this)
    {
        return (uint)((*(int*)((byte*)_this + 4) - *(int*)_this) / 24);
    }

    internal static unsafe std.ey* SelectOnCopy(std.ey* _this, std.ey* _Al)
    {
        return _Al;
    }

    internal static unsafe std.ey* Assign(std.ey* _this, std.ey* _Right)
    {
        return _this;
    }

    internal static unsafe void Deallocate(std.ey* _this, std.bu* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.bu* Allocate(std.ey* _this, uint _Count)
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
        void* memory = @new(_Count * 24u);
        if (memory == null)
        {
            XbadAlloc();
        }
        return (std.bu*)memory;
    }

    internal static unsafe uint MaxSize(std.fa* _this)
    {
        return 178956970u;
    }

    internal static unsafe uint Size(std.cj* _this)
    {
        return (uint)((*(int*)((byte*)_this + 4) - *(int*)_this) >> 2);
    }

    internal static unsafe std.fd* SelectOnCopy(std.fd* _this, std.fd* _Al)
    {
        return _Al;
    }

    internal static unsafe std.fd* Assign(std.fd* _this, std.fd* _Right)
    {
        return _this;
    }

    internal static unsafe void Deallocate(std.fd* _this, int* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe int* Allocate(std.fd* _this, uint _Count)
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

    internal static unsafe uint MaxSize(std.ff* _this)
    {
        return 1073741823u;
    }

    internal static unsafe void Deallocate(std.fi* _this, Chromatogram_Peak_Group_Identify* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.gg* ConstructAllocator(std.gg* _this)
    {
        return _this;
    }

    internal static unsafe std.ay* ConstructIterator(std.ay* _this, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    /// <summary>
    /// _Off counts 168-byte elements, so 3 advances 504 bytes.
    /// </summary>
    internal static unsafe std.eq* AddAssign(std.eq* _this, int _Off)
    {
        *(int*)_this = *(int*)_this + _Off * 168;
        return _this;
    }

    internal static unsafe std.gl* ConstructIterator(std.gl* _this, Chromatogram_Peak_Group_Identify_Align* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    internal static unsafe sbyte* Allocate(std.eb* _this, uint _Count)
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

    internal static unsafe uint MaxSize(std.eb* _this)
    {
        return uint.MaxValue;
    }

    internal static unsafe double* Allocate(std.et* _this, uint _Count)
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

    internal static unsafe uint MaxSize(std.et* _Al)
    {
        return 536870911u;
    }

    internal static unsafe uint MaxSize(std.ey* _Al)
    {
        return 178956970u;
    }

    internal static unsafe uint MaxSize(std.fd* _Al)
    {
        return 1073741823u;
    }

    internal static unsafe std.gl* AddAssign(std.gl* _this, int _Off)
    {
        *(int*)_this = *(int*)_this + _Off * 168;
        return _this;
    }

    internal static unsafe sbyte* Allocate(std.dz* _this, uint _Count)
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

    internal static unsafe uint MaxSize(std.dz* _Al)
    {
        return uint.MaxValue;
    }

    internal static unsafe uint MaxCount(std.et* _this)
    {
        return 536870911u;
    }

    internal static unsafe uint MaxCount(std.ey* _this)
    {
        return 178956970u;
    }

    internal static unsafe uint MaxCount(std.fd* _this)
    {
        return 1073741823u;
    }

    internal static unsafe uint MaxCount(std.dz* _this)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// This is a byte difference between the stored pointers. For sbyte elements it equals the
    /// element count.
    /// </summary>
    internal static unsafe int Difference(std.ay* _this, std.ay* _Right)
    {
        return *(int*)_this - *(int*)_Right;
    }

    internal static unsafe void CheckCompatible(std.ay* _this, std.ay* _Right)
    {
    }

    internal static unsafe std.bu* AddressOf(std.bu* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Always false, the counterpart of AreEqual for this allocator type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.eb* _Left, std.eb* _Right)
    {
        return false;
    }

    internal static unsafe double* AddressOf(double* _Val)
    {
        return _Val;
    }

    internal static unsafe void ConstructGuarded(std.ev* _this, double* _Ptr, double* _V0)
    {
        // A null slot means nothing is built and no cleanup runs.
        if (_Ptr == null)
        {
            return;
        }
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
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void Construct(std.ev* _this, double* _Ptr, double* _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    internal static unsafe std.bu* Unfancy(std.bu* _Val)
    {
        return _Val;
    }

    internal static unsafe void ConstructGuarded(std.fa* _this, std.bu* _Ptr, std.bu* _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        std.bu* slot = _Ptr;
        bool constructed = false;
        // Size (offset 16) and capacity (offset 20) are zeroed before Tidy runs, so the slot reads
        // as an empty string with inline storage (capacity below 16, as IsInside tests) rather
        // than leftover memory.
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
            // Reached with constructed still false only when Tidy or AssignRv throws. The slot is then
            // handed to delete with the same pointer in both arguments.
            if (!constructed)
            {
                delete((void*)slot, (void*)_Ptr);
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

    internal static unsafe void ConstructGuarded(std.ff* _this, int* _Ptr, int* _V0)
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
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void ConstructGuarded(std.eb* _this, sbyte** _Ptr, sbyte** _V0)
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
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void Destroy(std.eb* _this, sbyte** _Ptr)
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
    internal static unsafe void DestroyRange(Data_Point* _First, Data_Point* _Last, std.fp* _Al)
    {
    }

    internal static unsafe void DestroyRange(Chromatogram_Peak_Group_Identify_Align* _First, Chromatogram_Peak_Group_Identify_Align* _Last, std.ft* _Al)
    {
        // _Last must lie a whole number of 168-byte steps past _First, or the loop never meets it.
        // An empty range calls DestructChromatogramPeakGroupIdentifyAlign zero times.
        for (Chromatogram_Peak_Group_Identify_Align* item = _First; item != _Last; item = (Chromatogram_Peak_Group_Identify_Align*)((byte*)item + 168))
        {
            DestructChromatogramPeakGroupIdentifyAlign(item);
        }
    }

    /// <summary>
    /// Doubles need no release, so the range is left as is.
    /// </summary>
    internal static unsafe void DestroyRange(double* _First, double* _Last, std.ev* _Al)
    {
    }

    internal static unsafe double* UninitializedMove(std.ds* _this, double* _First, double* _Last, double* _Ptr)
    {
        // The byte count is rounded down to whole 8-byte elements. memmove tolerates overlapping
        // ranges. The result points just past the last copied element, e.g. 3 doubles copy 24
        // bytes and return _Dest + 3. An empty range returns _Ptr unchanged.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 3) * 8);
        return (double*)((byte*)memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
    }

    internal static unsafe void DestroyRange(std.bu* _First, std.bu* _Last, std.fa* _Al)
    {
        // Steps 24 bytes per string. _Last must be reachable by whole steps; an equal pair does
        // nothing.
        for (std.bu* item = _First; item != _Last; item = (std.bu*)((byte*)item + 24))
        {
            Tidy(item, true, 0u);
        }
    }

    internal static unsafe void DestroyRange(int* _First, int* _Last, std.ff* _Al)
    {
    }

    internal static unsafe int* UninitializedMove(std.cj* _this, int* _First, int* _Last, int* _Ptr)
    {
        // Same as the double version with 4-byte elements: 5 ints copy 20 bytes and return _Ptr +
        // 5.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return (int*)((byte*)memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
    }

    internal static unsafe std.bu* AllocateBuffer(uint _Count, std.bu* _Kind)
    {
        if (_Count == 0u)
        {
            return null;
        }
        // Same 24-byte limit as Allocate(std.ey*), so the multiplication below cannot wrap.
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
        return (std.bu*)memory;
    }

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

    internal static unsafe sbyte* Dereference(std.ar* _this)
    {
        return (sbyte*)*(int*)_this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std.ay* _this, std.ay* _Right)
    {
        return *(int*)_this == *(int*)_Right;
    }

    internal static unsafe sbyte* Dereference(std.ay* _this)
    {
        return (sbyte*)*(int*)_this;
    }

    /// <summary>
    /// Any two instances compare equal and no field is read. Memory from one may therefore be
    /// released through another.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std.eb* _Left, std.eb* _Right)
    {
        return true;
    }

    internal static unsafe double* Forward(double* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructGuarded(std.et* _Al, double* _Ptr, double* _V0)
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
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    internal static unsafe double* Unfancy(double* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void Construct(std.et* _Al, double* _Ptr, double* _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    internal static unsafe std.bu* UninitializedCopy(std.av _First, std.av _Last, std.bu* _Dest, std.fa* _Al)
    {
        return UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe void ConstructGuarded(std.ey* _Al, std.bu* _Ptr, std.bu* _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        std.bu* slot = _Ptr;
        bool constructed = false;
        // Same order as ConstructGuarded(std.fa*, ...): zero the size and capacity first, then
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
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    internal static unsafe int* UninitializedCopy(std.aw _First, std.aw _Last, int* _Dest, std.ff* _Al)
    {
        return UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe void ConstructGuarded(std.fd* _Al, int* _Ptr, int* _V0)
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
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std.dz* _Left, std.dz* _Right)
    {
        return true;
    }

    internal static unsafe sbyte** Forward(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructGuarded(std.dz* _Al, sbyte** _Ptr, sbyte** _V0)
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
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void Destroy(std.dz* _Al, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// The nonscalar tag selects the per-element overloads, not the memmove paths.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(Data_Point* _First, Data_Point* _Last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyRange(Data_Point* _First, Data_Point* _Last, std.fp* _Al, std._Nonscalar_ptr_iterator_tag _Category)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(Chromatogram_Peak_Group_Identify_Align* _First, Chromatogram_Peak_Group_Identify_Align* _Last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyRange(Chromatogram_Peak_Group_Identify_Align* _First, Chromatogram_Peak_Group_Identify_Align* _Last, std.ft* _Al, std._Nonscalar_ptr_iterator_tag _Category)
    {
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

    internal static unsafe void DestroyRange(double* _First, double* _Last, std.ev* _Al, std._Scalar_ptr_iterator_tag _Category)
    {
    }

    internal static unsafe double* UninitializedMove(double* _First, double* _Last, double* _Dest, std.ev* _Al)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 3) * 8);
        return (double*)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.bu* _First, std.bu* _Last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyRange(std.bu* _First, std.bu* _Last, std.fa* _Al, std._Nonscalar_ptr_iterator_tag _Category)
    {
        while (_First != _Last)
        {
            Tidy(_First, true, 0u);
            _First = (std.bu*)((byte*)_First + 24);
        }
    }

    internal static unsafe std.bu* UninitializedMove(std.bu* _First, std.bu* _Last, std.bu* _Dest, std.fa* _Al)
    {
        return UninitializedMove(_First, _Last, _Dest, _Al, null, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe std._Scalar_ptr_iterator_tag PointerCategory(int* _First, int* _Last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyRange(int* _First, int* _Last, std.ff* _Al, std._Scalar_ptr_iterator_tag _Category)
    {
    }

    internal static unsafe int* UninitializedMove(int* _First, int* _Last, int* _Dest, std.ff* _Al)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return (int*)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(Chromatogram_Peak_Group_Identify* _First, Chromatogram_Peak_Group_Identify* _Last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void ConstructValue(std.et* _this, double* _Ptr, double* _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    internal static unsafe void ConstructWithCleanup(std.et* _this, double* _Ptr, double* _V0)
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
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.av* _First, std.bu** _Dest)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void ConstructWithCleanup(std.ey* _this, std.bu* _Ptr, std.bu* _V0)
    {
        if (_Ptr == null)
        {
            return;
        }
        std.bu* slot = _Ptr;
        bool constructed = false;
        // Same order as ConstructGuarded(std.fa*, ...): zero the size and capacity first, then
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
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.aw* _First, int** _Dest)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void ConstructWithCleanup(std.fd* _this, int* _Ptr, int* _V0)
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
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void ConstructWithCleanup(std.dz* _this, sbyte** _Ptr, sbyte** _V0)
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
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void DestroyElement(std.dz* _this, sbyte** _Ptr)
    {
    }

    internal static unsafe void Destroy(std.fp* _this, Data_Point* _Ptr)
    {
    }

    internal static unsafe void Destroy(std.ft* _this, Chromatogram_Peak_Group_Identify_Align* _Ptr)
    {
        DestructChromatogramPeakGroupIdentifyAlign(_Ptr);
    }

    internal static unsafe double* NullPointer(double* _Arg)
    {
        return null;
    }

    internal static unsafe double* UninitializedCopy(double* _First, double* _Last, double* _Dest, std.ev* _Al, double* _Kind, std._Scalar_ptr_iterator_tag _Category)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 3) * 8);
        return (double*)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }

    internal static unsafe void Destroy(std.fa* _this, std.bu* _Ptr)
    {
        Tidy(_Ptr, true, 0u);
    }

    internal static unsafe std.bu* NullPointer(std.bu* _Arg)
    {
        return null;
    }

    internal static unsafe int* NullPointer(int* _Arg)
    {
        return null;
    }

    internal static unsafe int* UninitializedCopy(int* _First, int* _Last, int* _Dest, std.ff* _Al, int* _Kind, std._Scalar_ptr_iterator_tag _Category)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return (int*)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }

    internal static unsafe std.bu* Dereference(std.av* _this)
    {
        return (std.bu*)*(int*)_this;
    }

    /// <summary>
    /// Advances one 24-byte string object.
    /// </summary>
    internal static unsafe std.av* Increment(std.av* _this)
    {
        *(int*)_this = *(int*)_this + 24;
        return _this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.av* _this, std.av* _Right)
    {
        return *(int*)_this != *(int*)_Right;
    }

    internal static unsafe int* Dereference(std.aw* _this)
    {
        return (int*)*(int*)_this;
    }

    /// <summary>
    /// Advances one 4-byte int.
    /// </summary>
    internal static unsafe std.aw* Increment(std.aw* _this)
    {
        *(int*)_this = *(int*)_this + 4;
        return _this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.aw* _this, std.aw* _Right)
    {
        return *(int*)_this != *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std.av* _this, std.av* _Right)
    {
        return *(int*)_this == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std.aw* _this, std.aw* _Right)
    {
        return *(int*)_this == *(int*)_Right;
    }

    internal static unsafe void CheckCompatible(std.av* _this, std.av* _Right)
    {
    }

    internal static unsafe void CheckCompatible(std.aw* _this, std.aw* _Right)
    {
    }

    internal static unsafe void Construct(std.fa* _this, std.bu* _Ptr, std.bu* _V0)
    {
        // The std.fa pointer is reinterpreted as std.ey for ConstructValue. Keep the two layouts
        // interchangeable.
        ConstructValue((std.ey*)_this, _Ptr, _V0);
    }

    internal static unsafe void Construct(std.ff* _this, int* _Ptr, int* _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    internal static unsafe void Destroy(std.ff* _this, int* _Ptr)
    {
    }

    internal static unsafe void Destroy(std.eo* _Al, Data_Point* _Ptr)
    {
    }

    internal static unsafe void Destroy(std.er* _Al, Chromatogram_Peak_Group_Identify_Align* _Ptr)
    {
        DestructChromatogramPeakGroupIdentifyAlign(_Ptr);
    }

    internal static unsafe void Destroy(std.ey* _Al, std.bu* _Ptr)
    {
        Tidy(_Ptr, true, 0u);
    }

    internal static unsafe std.bu* Forward(std.bu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void Construct(std.ey* _Al, std.bu* _Ptr, std.bu* _V0)
    {
        ConstructValue(_Al, _Ptr, _V0);
    }

    internal static unsafe int* Unfancy(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void Construct(std.fd* _Al, int* _Ptr, int* _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    internal static unsafe void Destroy(std.fd* _Al, int* _Ptr)
    {
    }
}
