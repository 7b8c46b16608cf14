/*
 * Keeps binary max-heaps in flat arrays, copies element ranges backward so overlapping data is not
 * lost, builds and tears down records in raw storage at fixed byte offsets, and rotates a float
 * range in place. AdjustHeap sinks a hole to a leaf by promoting the larger child, then lifts a
 * saved value back up no higher than where the hole began. PushHeap does only the lifting part,
 * and both use (i-1)/2 as the parent of index i. The MoveBackward overloads copy from the end,
 * through memmove for plain numbers or through per-record Assign, MoveAssign or CopyAssign calls,
 * and return where the copied range now starts. The ConstructValue and ConstructGuarded methods do
 * nothing for a null target and call delete on the storage only when a build step throws.
 */
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// Restores max-heap order over _First[0.._Bottom) starting from an empty slot at _Hole, then
    /// stores *_Val. The slot at _Hole is overwritten, so its old value must already be held
    /// elsewhere. Values compare as unsigned ints even though they are read and written through int
    /// pointers, so a value with its top bit set ranks above small values.
    /// </summary>
    internal static void AdjustHeap(uint* _First, int _Hole, int _Bottom, uint* _Val)
    {
        int _Idx = default(int), _Idx_down = default(int);
        uint _Drop = default(uint);
        // _Hole_old bounds the later upward pass: *_Val never rises above the index where the hole
        // began, so the nodes above it are left alone.
        int _Hole_old = _Hole;
        // _Idx starts at the right child (2*hole+2), and the loop runs only while that right child
        // is inside the range, so both children exist on every pass.
        _Idx = (_Hole * 2) + 2;
        if (_Idx < _Bottom)
        {
            do
            {
                // Keeps the larger child: it steps to the left child only when the right one is
                // smaller, so on a tie the right child is promoted. Example: 5 at index 1 and 9 at
                // index 2; 9 < 5 is false, so index 2 moves up.
                if ((uint)(*(int*)(((uint)_Idx * 4) + (nint)_First)) < (uint)(*(int*)(((uint)_Idx * 4) + (nint)_First - 4)))
                    _Idx = _Idx - 1;
                *(int*)(((uint)_Hole * 4) + (nint)_First) = *(int*)(((uint)_Idx * 4) + (nint)_First);
                // The hole moves into the promoted child's slot, and _Idx becomes that slot's
                // right child for the next test.
                _Hole = _Idx;
                _Idx = (_Idx * 2) + 2;
            } while (_Idx < _Bottom);
        }
        // _Idx equal to _Bottom means the hole has a left child at _Bottom-1 but no right child,
        // so that last child moves up on its own. Example: _Bottom 4, hole 0; if the loop promotes
        // index 1, _Idx becomes 4, index 3 then fills slot 1, and the hole ends at 3.
        if (_Idx == _Bottom)
        {
            *(int*)(((uint)_Hole * 4) + (nint)_First) = *(int*)(((uint)_Bottom * 4) + (nint)_First - 4);
            _Hole = _Bottom - 1;
        }
        // The hole is now at a leaf, and the second pass walks parents back toward _Hole_old,
        // moving each parent that is smaller than *_Val down one level.
        _Idx = _Hole;
        _Idx_down = (_Hole - 1) / 2;
        // If no child was promoted, the hole never moved and *_Val goes straight into it.
        if (_Hole_old < _Hole)
        {
            do
            {
                // _Drop is read as unsigned, so the test against *_Val uses unsigned order, as the
                // child comparison above does.
                _Drop = (uint)(*(int*)(((uint)_Idx_down * 4) + (nint)_First));
                // A parent equal to or larger than the value stops the climb, which keeps heap
                // order between that parent and the value placed below it.
                if (_Drop >= (uint)(*(int*)_Val))
                    break;
                *(int*)(((uint)_Idx * 4) + (nint)_First) = (int)_Drop;
                _Idx = _Idx_down;
                _Idx_down = (_Idx_down - 1) / 2;
            } while (_Hole_old < _Idx);
        }
        *(int*)(((uint)_Idx * 4) + (nint)_First) = *(int*)_Val;
    }

    /// <summary>
    /// Copies [_First, _Last) so that it ends just before _Dest and returns the new start. memmove
    /// is used because source and target may overlap. Example: three elements give 12 bytes, so the
    /// copy starts three elements before _Dest.
    /// </summary>
    internal static uint* MoveBackward(uint* _First, uint* _Last, uint* _Dest)
    {
        uint* _Udest = default(uint*);
        // The byte count is the element count times 4, cast through int. An empty range gives 0,
        // so memmove copies nothing and the returned start equals _Dest.
        uint _Count = (uint)(int)((((nint)_Last - (nint)_First) >> 2) * 4);
        _Udest = (uint*)((nint)_Dest - (int)_Count);
        memmove(_Udest, _First, _Count);
        return _Udest;
    }

    /// <summary>
    /// Sorts the three ints so that *_First &lt;= *_Mid &lt;= *_Last, with at most three swaps.
    /// Example 3, 2, 1: the first swap gives 2, 3, 1; since 1 &lt; 3 the last two swap to 2, 1, 3;
    /// since 1 &lt; 2 the first two swap to 1, 2, 3.
    /// </summary>
    internal static void Med3(int* _First, int* _Mid, int* _Last)
    {
        int _Val = default(int), _Tmp1 = default(int), _Tmp2 = default(int);
        _Val = *_Mid;
        _Tmp1 = *_First;
        if (_Val < _Tmp1)
        {
            int _Tmp = _Val;
            *_Mid = _Tmp1;
            *_First = _Tmp;
        }
        _Tmp2 = *_Last;
        // After the first step *_Mid holds the larger of the first two, so a smaller *_Last must
        // move below it and then, if it is also below *_First, below that as well.
        if (_Tmp2 < *_Mid)
        {
            _Tmp1 = _Tmp2;
            *_Last = *_Mid;
            *_Mid = _Tmp1;
            _Tmp1 = *_First;
            if (_Tmp2 < _Tmp1)
            {
                *_Mid = _Tmp1;
                *_First = _Tmp2;
            }
        }
    }

    /// <summary>
    /// Returns the pointer it is given and does no other work.
    /// </summary>
    internal static int** fos(int** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same heap repair as AdjustHeap, but the values compare as signed ints, so -1 ranks below 0.
    /// </summary>
    internal static void AdjustHeap(int* _First, int _Hole, int _Bottom, int* _Val)
    {
        int _Idx = default(int), _Idx_down = default(int);
        int _Drop = default(int);
        int _Hole_old = _Hole;
        _Idx = (_Hole * 2) + 2;
        if (_Idx < _Bottom)
        {
            do
            {
                if (*(int*)(((uint)_Idx * 4) + (nint)_First) < *(int*)(((uint)_Idx * 4) + (nint)_First - 4))
                    _Idx = _Idx - 1;
                *(int*)(((uint)_Hole * 4) + (nint)_First) = *(int*)(((uint)_Idx * 4) + (nint)_First);
                _Hole = _Idx;
                _Idx = (_Idx * 2) + 2;
            } while (_Idx < _Bottom);
        }
        if (_Idx == _Bottom)
        {
            *(int*)(((uint)_Hole * 4) + (nint)_First) = *(int*)(((uint)_Bottom * 4) + (nint)_First - 4);
            _Hole = _Bottom - 1;
        }
        _Idx = _Hole;
        _Idx_down = (_Hole - 1) / 2;
        if (_Hole_old < _Hole)
        {
            do
            {
                _Drop = *(int*)(((uint)_Idx_down * 4) + (nint)_First);
                // As in the unsigned overload, a parent equal to *_Val also stops the climb, so
                // the value is never lifted above an equal key.
                if (_Drop >= *_Val)
                    break;
                *(int*)(((uint)_Idx * 4) + (nint)_First) = _Drop;
                _Idx = _Idx_down;
                _Idx_down = (_Idx_down - 1) / 2;
            } while (_Hole_old < _Idx);
        }
        *(int*)(((uint)_Idx * 4) + (nint)_First) = *_Val;
    }

    /// <summary>
    /// Same byte arithmetic as the unsigned overload: element count times 4 bytes, moved with
    /// memmove to end at _Dest.
    /// </summary>
    internal static int* MoveBackward(int* _First, int* _Last, int* _Dest)
    {
        int* _Udest = default(int*);
        uint _Count = (uint)(int)((((nint)_Last - (nint)_First) >> 2) * 4);
        _Udest = (int*)((nint)_Dest - (int)_Count);
        memmove(_Udest, _First, _Count);
        return _Udest;
    }

    internal static Chromatogram_Peak_Group** foy(Chromatogram_Peak_Group** _Arg) {
        return _Arg;
    }

    internal static Chromatogram_Peak_Group* foz(Chromatogram_Peak_Group* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Copies 88-byte Chromatogram_Peak_Group records backward, last element first, so the target
    /// ends at _Dest. Assign copies each record. Going back to front means a destination to the right
    /// of an overlapping source is filled before the source is read over. It returns the first
    /// destination record.
    /// </summary>
    internal static Chromatogram_Peak_Group* MoveBackward(Chromatogram_Peak_Group* _First, Chromatogram_Peak_Group* _Last, Chromatogram_Peak_Group* _Dest) {
        // _Src starts one past the last source record. Each step moves both pointers back 88 bytes
        // before copying, so the first copy handles the last record.
        Chromatogram_Peak_Group* _Src = _Last;
        // An empty range copies nothing and returns _Dest unchanged.
        if ((_First != _Last)) {
            do {
                _Src = (Chromatogram_Peak_Group*)(((nint)(_Src) 
                            + -88));
                _Dest = (Chromatogram_Peak_Group*)(((nint)(_Dest) 
                            + -88));
                Assign(_Dest, _Src);
            } while ((_Src != _First));
        }
        return _Dest;
    }

    internal static Spectrum_Data_Point** fpf(Spectrum_Data_Point** _Arg) {
        return _Arg;
    }

    internal static Spectrum_Data_Point* fpg(Spectrum_Data_Point* _Arg) {
        return _Arg;
    }

    internal static Library_Match_Item** fpm(Library_Match_Item** _Arg) {
        return _Arg;
    }

    internal static Library_Match_Item* fpn(Library_Match_Item* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Backward copy of 48-byte Library_Match_Item records. Each record holds a double at offset 0,
    /// a member handled by CopyAssign at offset 8 and a member handled by Assign at offset 32.
    /// </summary>
    internal static Library_Match_Item* MoveBackward(Library_Match_Item* _First, Library_Match_Item* _Last, Library_Match_Item* _Dest) {
        Library_Match_Item* _Src = _Last;
        if ((_First != _Last)) {
            // _Off is the fixed byte distance from each destination record to its source record.
            // Both pointers step back by the same 48 bytes, so _Dest + _Off equals _Src on every
            // pass. Example: if _Last is 96 bytes past _Dest, _Off is 96, and after one step _Dest
            // + 96 + 8 is the source record's member at offset 8.
            int _Off = ((int)(((nint)(_Last) 
                            - (nint)(_Dest))));
            do {
                _Src = (Library_Match_Item*)(((nint)(_Src) 
                            + -48));
                _Dest = (Library_Match_Item*)(((nint)(_Dest) 
                            + -48));
                *((double*)(_Dest)) = *((double*)(_Src));
                // The source member is reached through _Dest plus _Off rather than through _Src.
                // By the invariant above that is the same address, _Src + 8.
                CopyAssign(((std.basic_string*)(((nint)(_Dest) 
                            + 8))), ((std.basic_string*)(((nint)(_Dest) 
                            + (_Off + 8)))));
                Assign(((std.vector_Spectrum_Data_Point*)(((nint)(_Dest) 
                            + 32))), ((std.vector_Spectrum_Data_Point*)(((nint)(_Src) 
                            + 32))));
            } while ((_Src != _First));
        }
        return _Dest;
    }

    internal static Chromatogram_Peak_Group_Identify_Align** fpt(Chromatogram_Peak_Group_Identify_Align** _Arg) {
        return _Arg;
    }

    internal static Chromatogram_Peak_Group_Identify_Align* fpu(Chromatogram_Peak_Group_Identify_Align* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Backward copy of 168-byte records through Assign, last element first. It returns the first
    /// destination record.
    /// </summary>
    internal static Chromatogram_Peak_Group_Identify_Align* MoveBackward(Chromatogram_Peak_Group_Identify_Align* _First, Chromatogram_Peak_Group_Identify_Align* _Last, Chromatogram_Peak_Group_Identify_Align* _Dest) {
        Chromatogram_Peak_Group_Identify_Align* _Src = _Last;
        // An empty range skips the loop and returns _Dest as given.
        if ((_First != _Last)) {
            do {
                _Src = (Chromatogram_Peak_Group_Identify_Align*)(((nint)(_Src) 
                            + -168));
                _Dest = (Chromatogram_Peak_Group_Identify_Align*)(((nint)(_Dest) 
                            + -168));
                Assign(_Dest, _Src);
            } while ((_Src != _First));
        }
        return _Dest;
    }

    /// <summary>
    /// Copies the int key at offset 0 and the double at offset 8 into *_Ptr. static_init_guard is
    /// set on every normal exit, including the early null return, so the finally block calls
    /// delete(_Ptr_old, _Ptr) only when an exception leaves the try before the flag is set.
    /// </summary>
    internal static void ConstructValue(std.wz* _Al, std.pair_const_uint_double* _Ptr, std.pair_uint_double* _V0) {
        std.pair_const_uint_double* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            // A null target is not an error: nothing is written and nothing is deleted.
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            *((int*)(_Ptr)) = *((int*)(_V0));
            *((double*)(((nint)(_Ptr) 
                            + 8))) = *((double*)(((nint)(_V0) 
                            + 8)));
            // The flag is set last, so an exception from any copy above leaves it false.
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same guarded pattern for a pair of two ints at offsets 0 and 4.
    /// </summary>
    internal static void ConstructValue(std.xg* _Al, std.pair_const_uint_uint* _Ptr, std.pair_uint_uint* _V0) {
        std.pair_const_uint_uint* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            *((int*)(_Ptr)) = *((int*)(_V0));
            *((int*)(((nint)(_Ptr) 
                            + 4))) = *((int*)(((nint)(_V0) 
                            + 4)));
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    /// <summary>
    /// Passes the copy on to UninitializedCopy with the non-scalar tag, which selects the element-by-element
    /// path.
    /// </summary>
    internal static float* UninitializedCopy(std._Vector_iterator_float _First, std._Vector_iterator_float _Last, float* _Dest, std._Wrap_alloc_allocator_float* _Al) {
        // The tag carries no data; only its type picks the overload, so a default value is enough.
        std._Nonscalar_ptr_iterator_tag _IterCat = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopy(_First, _Last, _Dest, _Al, _IterCat);
    }

    /// <summary>
    /// A float needs no teardown, so this does nothing.
    /// </summary>
    internal static void Destroy(std.allocator_float* _Al, float* _Ptr) {
    }

    /// <summary>
    /// Builds a Mass_Trace in place: a double at offset 0, ints at 8 and 12, and a member at 16
    /// copied by ConstructVector. A null _Ptr does nothing. Storage is freed only if a step throws.
    /// </summary>
    internal static void ConstructValue(std.ux* _Al, Mass_Trace* _Ptr, Mass_Trace* _V0) {
        Mass_Trace* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            *((double*)(_Ptr)) = *((double*)(_V0));
            *((int*)(((nint)(_Ptr) 
                            + 8))) = *((int*)(((nint)(_V0) 
                            + 8)));
            *((int*)(((nint)(_Ptr) 
                            + 12))) = *((int*)(((nint)(_V0) 
                            + 12)));
            // If ConstructVector throws, the flag stays false and the finally block runs
            // delete(_Ptr_old, _Ptr); the fields already written above do not prevent that.
            ConstructVector(((std.vector_Data_Point*)(((nint)(_Ptr) 
                            + 16))), ((std.vector_Data_Point*)(((nint)(_V0) 
                            + 16))));
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    /// <summary>
    /// A double needs no teardown, so this does nothing.
    /// </summary>
    internal static void Destroy(std.allocator_double* _Al, double* _Ptr) {
    }

    /// <summary>
    /// A uint needs no teardown, so this does nothing.
    /// </summary>
    internal static void Destroy(std.ry* _Al, uint* _Ptr) {
    }

    internal static void ConstructValue(std.wx* _Al, std.pair_const_uint_vector_Peak_Branch* _Ptr, std.pair_uint_vector_Peak_Branch* _V0) {
        std.pair_const_uint_vector_Peak_Branch* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            *((int*)(_Ptr)) = *((int*)(_V0));
            // The three ints of the member at offset 4 are set to zero before efm fills it, so efm
            // starts from a zeroed member and not from whatever the storage held.
            std.vector_Peak_Branch* second = ((std.vector_Peak_Branch*)(((nint)(_Ptr) 
                            + 4)));
            *((int*)(second)) = 0;
            ((int*)(second))[1] = 0;
            ((int*)(second))[2] = 0;
            efm(((std.vector_Peak_Branch*)(((nint)(_Ptr) 
                            + 4))), ((std.vector_Peak_Branch*)(((nint)(_V0) 
                            + 4))));
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same pattern as ConstructValue. The member at offset 4 is zeroed and then filled by eft.
    /// </summary>
    internal static void ConstructValue(std.wy* _Al, std.pair_const_uint_vector_double* _Ptr, std.pair_uint_vector_double* _V0) {
        std.pair_const_uint_vector_double* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            *((int*)(_Ptr)) = *((int*)(_V0));
            std.vector_double* second = ((std.vector_double*)(((nint)(_Ptr) 
                            + 4)));
            *((int*)(second)) = 0;
            ((int*)(second))[1] = 0;
            ((int*)(second))[2] = 0;
            eft(((std.vector_double*)(((nint)(_Ptr) 
                            + 4))), ((std.vector_double*)(((nint)(_V0) 
                            + 4))));
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    /// <summary>
    /// A Spectrum_Data_Point has nothing torn down here, so this is empty.
    /// </summary>
    internal static void DestroyElement(std.allocator_Spectrum_Data_Point* _Al, Spectrum_Data_Point* _Ptr) {
    }

    /// <summary>
    /// Tears down the member at offset 0 of the group through Tidy. The storage itself is not freed
    /// here.
    /// </summary>
    internal static void DestroyElement(std.allocator_Chromatogram_Peak_Group* _Al, Chromatogram_Peak_Group* _Ptr) {
        Tidy(((std.vector_Data_Point*)(_Ptr)));
    }

    /// <summary>
    /// Tears down the member at offset 0 through Tidy, passing true and 0.
    /// </summary>
    internal static void DestroyElement(std.allocator_adduct_configure_node* _Al, adduct_configure_node* _Ptr) {
        Tidy(((std.basic_string*)(_Ptr)), true, 0u);
    }

    /// <summary>
    /// A cluster_node has nothing torn down here, so this is empty.
    /// </summary>
    internal static void DestroyElement(std.allocator_cluster_node* _Al, cluster_node* _Ptr) {
    }

    /// <summary>
    /// Returns the pointer it receives unchanged, as the other Forward overloads below do.
    /// </summary>
    internal static Data_Point* Forward(Data_Point* _Arg) {
        return _Arg;
    }

    internal static void DestroyElement(std.allocator_CWT_Data_Point* _Al, CWT_Data_Point* _Ptr) {
    }

    internal static CWT_Data_Point* Forward(CWT_Data_Point* _Arg) {
        return _Arg;
    }

    internal static Spectrum_Data_Point* Forward(Spectrum_Data_Point* _Arg) {
        return _Arg;
    }

    internal static Library_Match_Item* Forward(Library_Match_Item* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds a Library_Match_Item in place by ConstructLibraryMatchItem. A null _Ptr does nothing. The storage is freed
    /// only if ConstructLibraryMatchItem throws.
    /// </summary>
    internal static void ConstructGuarded(std.allocator_Library_Match_Item* _Al, Library_Match_Item* _Ptr, Library_Match_Item* _V0) {
        // _Al is never read, here or in the other construct overloads; only its type selects which
        // overload runs.
        Library_Match_Item* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            ConstructLibraryMatchItem(_Ptr, _V0);
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    internal static Spectrum_Scan* Forward(Spectrum_Scan* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds a Spectrum_Scan in place by ConstructSpectrumScan, with the same null handling and cleanup on failure.
    /// </summary>
    internal static void ConstructGuarded(std.allocator_Spectrum_Scan* _Al, Spectrum_Scan* _Ptr, Spectrum_Scan* _V0) {
        Spectrum_Scan* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            ConstructSpectrumScan(_Ptr, _V0);
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    internal static Chromatogram_Peak* Forward(Chromatogram_Peak* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds a Chromatogram_Peak in place by ConstructChromatogramPeak, with the same null handling and cleanup on
    /// failure.
    /// </summary>
    internal static void ConstructGuarded(std.allocator_Chromatogram_Peak* _Al, Chromatogram_Peak* _Ptr, Chromatogram_Peak* _V0) {
        Chromatogram_Peak* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            ConstructChromatogramPeak(_Ptr, _V0);
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    internal static Chromatogram_Peak_Group* Forward(Chromatogram_Peak_Group* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds a Chromatogram_Peak_Group in place by ConstructChromatogramPeakGroup, with the same null handling and cleanup on
    /// failure.
    /// </summary>
    internal static void ConstructGuarded(std.allocator_Chromatogram_Peak_Group* _Al, Chromatogram_Peak_Group* _Ptr, Chromatogram_Peak_Group* _V0) {
        Chromatogram_Peak_Group* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            ConstructChromatogramPeakGroup(_Ptr, _V0);
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    internal static Chromatogram_Peak_Group_Identify_Align* Forward(Chromatogram_Peak_Group_Identify_Align* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds an identify/align record in place by ConstructChromatogramPeakGroupIdentifyAlign, with the same null handling and cleanup on
    /// failure.
    /// </summary>
    internal static void ConstructGuarded(std.allocator_Chromatogram_Peak_Group_Identify_Align* _Al, Chromatogram_Peak_Group_Identify_Align* _Ptr, Chromatogram_Peak_Group_Identify_Align* _V0) {
        Chromatogram_Peak_Group_Identify_Align* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            ConstructChromatogramPeakGroupIdentifyAlign(_Ptr, _V0);
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    internal static adduct_configure_node* Forward(adduct_configure_node* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds an adduct_configure_node in place by ConstructAdductConfigureNode, with the same null handling and cleanup on
    /// failure.
    /// </summary>
    internal static void ConstructGuarded(std.allocator_adduct_configure_node* _Al, adduct_configure_node* _Ptr, adduct_configure_node* _V0) {
        adduct_configure_node* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            ConstructAdductConfigureNode(_Ptr, _V0);
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    internal static Detect_Compound_Identify_Item* Forward(Detect_Compound_Identify_Item* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Tears down the library entry through DestructCompoundLibEntryGCMS without freeing its storage.
    /// </summary>
    internal static void DestroyElement(std.allocator_Compound_Lib_Entry_GC_MS* _Al, Compound_Lib_Entry_GC_MS* _Ptr) {
        DestructCompoundLibEntryGCMS(_Ptr);
    }

    internal static Compound_Lib_Entry_GC_MS* Forward(Compound_Lib_Entry_GC_MS* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds a library entry in place by ConstructCompoundLibEntryGCMS, with the same null handling and cleanup on failure.
    /// </summary>
    internal static void ConstructGuarded(std.allocator_Compound_Lib_Entry_GC_MS* _Al, Compound_Lib_Entry_GC_MS* _Ptr, Compound_Lib_Entry_GC_MS* _V0) {
        Compound_Lib_Entry_GC_MS* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            ConstructCompoundLibEntryGCMS(_Ptr, _V0);
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    internal static Chromatogram_Peak_Group_Compound* Forward(Chromatogram_Peak_Group_Compound* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds a peak-group compound record in place by ConstructChromatogramPeakGroupCompound, with the same null handling and cleanup
    /// on failure.
    /// </summary>
    internal static void ConstructGuarded(std.allocator_Chromatogram_Peak_Group_Compound* _Al, Chromatogram_Peak_Group_Compound* _Ptr, Chromatogram_Peak_Group_Compound* _V0) {
        Chromatogram_Peak_Group_Compound* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            ConstructChromatogramPeakGroupCompound(_Ptr, _V0);
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    internal static Chromatogram_Peak_Group_Identify* Forward(Chromatogram_Peak_Group_Identify* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds a peak-group identify record in place by ConstructChromatogramPeakGroupIdentify, with the same null handling and cleanup
    /// on failure.
    /// </summary>
    internal static void ConstructGuarded(std.allocator_Chromatogram_Peak_Group_Identify* _Al, Chromatogram_Peak_Group_Identify* _Ptr, Chromatogram_Peak_Group_Identify* _V0) {
        Chromatogram_Peak_Group_Identify* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            ConstructChromatogramPeakGroupIdentify(_Ptr, _V0);
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    /// <summary>
    /// A Detect_Peak has nothing torn down here, so this is empty.
    /// </summary>
    internal static void DestroyElement(std.allocator_Detect_Peak* _Al, Detect_Peak* _Ptr) {
    }

    internal static Detect_Peak* Forward(Detect_Peak* _Arg) {
        return _Arg;
    }

    internal static cluster_node* Forward(cluster_node* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Only the member at offset 8 is torn down. The two ints at offsets 0 and 4 need nothing, so
    /// this Tidy call is the whole job.
    /// </summary>
    internal static void DestroyElement(std.allocator_Sample_Group_Component* _Al, Sample_Group_Component* _Ptr) {
        Tidy(((std.vector_Spectrum_Data_Point*)(((nint)(_Ptr) 
                            + 8))));
    }

    internal static Sample_Group_Component* Forward(Sample_Group_Component* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds a Sample_Group_Component in place: two ints, then the member at offset 8 copied by
    /// ConstructVector.
    /// </summary>
    internal static void ConstructGuarded(std.allocator_Sample_Group_Component* _Al, Sample_Group_Component* _Ptr, Sample_Group_Component* _V0) {
        Sample_Group_Component* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            *((int*)(_Ptr)) = *((int*)(_V0));
            *((int*)(((nint)(_Ptr) 
                            + 4))) = *((int*)(((nint)(_V0) 
                            + 4)));
            // If ConstructVector throws, the flag stays false and the finally block hands the
            // storage to delete. The two ints already copied do not change that.
            ConstructVector(((std.vector_Spectrum_Data_Point*)(((nint)(_Ptr) 
                            + 8))), ((std.vector_Spectrum_Data_Point*)(((nint)(_V0) 
                            + 8))));
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same Mass_Trace construction as ConstructValue, taking a different allocator type.
    /// </summary>
    internal static void ConstructGuarded(std.qn* _Al, Mass_Trace* _Ptr, Mass_Trace* _V0) {
        Mass_Trace* _Ptr_old = _Ptr;
        bool static_init_guard = false;
        try {
            if ((_Ptr == null)) {
                static_init_guard = true;
                return;
            }
            *((double*)(_Ptr)) = *((double*)(_V0));
            *((int*)(((nint)(_Ptr) 
                            + 8))) = *((int*)(((nint)(_V0) 
                            + 8)));
            *((int*)(((nint)(_Ptr) 
                            + 12))) = *((int*)(((nint)(_V0) 
                            + 12)));
            ConstructVector(((std.vector_Data_Point*)(((nint)(_Ptr) 
                            + 16))), ((std.vector_Data_Point*)(((nint)(_V0) 
                            + 16))));
            static_init_guard = true;
        }
        finally {
            if ((!static_init_guard)) {
                delete(_Ptr_old, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns an empty non-scalar tag. Its type, not its value, chooses which copy or move
    /// overload runs; the same holds for the other PointerCategory overloads.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_const_iterator_Library_Match_Item* _Source, Library_Match_Item** _Dest) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Tears down the member at offset 0, then calls delete on the object only when bit 0 of
    /// __flags is set. With the bit clear, only the teardown runs. It returns _This either way.
    /// </summary>
    internal static void* ScalarDeletingDestructor(Chromatogram_Peak_Group* _This, uint __flags) {
        Tidy(((std.vector_Data_Point*)(_This)));
        if (((__flags & 1) != 0)) {
            delete(_This);
        }
        return _This;
    }

    /// <summary>
    /// Same flag rule; the teardown here is Tidy on the string member at offset 0 with true and 0.
    /// </summary>
    internal static void* ScalarDeletingDestructor(adduct_configure_node* _This, uint __flags) {
        Tidy(((std.basic_string*)(_This)), true, 0u);
        if (((__flags & 1) != 0)) {
            delete(_This);
        }
        return _This;
    }

    /// <summary>
    /// Same flag rule around DestructCompoundLibEntryGCMS.
    /// </summary>
    internal static void* ScalarDeletingDestructor(Compound_Lib_Entry_GC_MS* _This, uint __flags) {
        DestructCompoundLibEntryGCMS(_This);
        if (((__flags & 1) != 0)) {
            delete(_This);
        }
        return _This;
    }

    /// <summary>
    /// Same flag rule; only the member at offset 8 is torn down.
    /// </summary>
    internal static void* ScalarDeletingDestructor(Sample_Group_Component* _This, uint __flags) {
        Tidy(((std.vector_Spectrum_Data_Point*)(((nint)(_This) 
                            + 8))));
        if (((__flags & 1) != 0)) {
            delete(_This);
        }
        return _This;
    }

    internal static void Swap(std.basic_string* _Left, std.basic_string* _Right) {
        int tmp__0;
        uint tmp__1;
        // Swapping a string with itself is skipped, so none of the exchanges below ever works on a
        // single object as both sides.
        if ((_Left != _Right)) {
            SwapAll(((std._Container_base0*)(_Left)), ((std._Container_base0*)(_Right)));
            SwapBuffer(_Left, _Right);
            // The int at offset 16 and the uint at offset 20 are swapped by hand after SwapBuffer.
            tmp__0 = *((int*)(((nint)(_Left)
                            + 16)));
            *((int*)(((nint)(_Left) 
                        + 16))) = *((int*)(((nint)(_Right)
                            + 16)));
            *((int*)(((nint)(_Right) 
                        + 16))) = tmp__0;
            tmp__1 = *((uint*)(((nint)(_Left)
                            + 20)));
            *((uint*)(((nint)(_Left) 
                        + 20))) = *((uint*)(((nint)(_Right)
                            + 20)));
            *((uint*)(((nint)(_Right) 
                        + 20))) = tmp__1;
        }
    }

    /// <summary>
    /// Does nothing for any range it is given.
    /// </summary>
    internal static void fsn(std._String_alloc* _First, std._String_alloc* _Last) {
    }

    /// <summary>
    /// Moves *_Val up from _Hole toward _Top in a 24-byte-element heap. A parent moves down while
    /// Invoke(parent, value) holds.
    /// </summary>
    internal static void PushHeap(std.basic_string* _First, int _Hole, int _Top, std.basic_string* _Val) {
        // _Idx is the parent of _Hole, and the loop stops at _Top, so *_Val never moves above that
        // index. Example: _Hole 5 and _Top 0 visit parent 2 and then parent 0.
        int _Idx = (_Hole - 1) / 2;
        if ((_Top < _Hole)) {
            do {
                std.basic_string* _pKe = ((std.basic_string*)(((nint)(_First) 
                            + (_Idx * 24))));
                // A false result from Invoke leaves the parent in place and ends the climb.
                if ((!Invoke(_pKe, _Val))) {
                    break;
                }
                MoveAssign(((std.basic_string*)(((nint)(_First) 
                            + (_Hole * 24)))), _pKe);
                _Hole = _Idx;
                _Idx = (_Idx - 1) / 2;
            } while ((_Top < _Hole));
        }
        // The value is moved into the final hole whether or not any parent moved down.
        MoveAssign(((std.basic_string*)(((nint)(_First) 
                        + (_Hole * 24)))), _Val);
    }

    /// <summary>
    /// Copies 24-byte elements backward through CopyAssign so they end at _Dest. It returns the new start.
    /// </summary>
    internal static std.basic_string* MoveBackward(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std._Nonscalar_ptr_iterator_tag _Tag) {
        // Each 24-byte element goes through MoveAssign, last first. A destination that overlaps
        // the source from the right is therefore written only after its source slot has been read.
        // An empty range returns _Dest unchanged.
        if ((_First != _Last)) {
            do {
                _Last = (std.basic_string*)(((nint)(_Last) 
                            - 24));
                _Dest = (std.basic_string*)(((nint)(_Dest) 
                            - 24));
                MoveAssign(_Dest, _Last);
            } while ((_Last != _First));
        }
        return _Dest;
    }

    internal static std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_iterator_double* _Source, double** _Dest) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Adds the number of doubles between the pointers to *_Off rather than assigning it, so the
    /// caller sets the starting value. Example: pointers 24 bytes apart add 3.
    /// </summary>
    internal static void Distance2(double* _First, double* _Last, int* _Off, std.random_access_iterator_tag _Tag) {
        *_Off = ((int)(*_Off + ((((nint)(_Last) 
                            - (nint)(_First))) >> 3)));
    }

    /// <summary>
    /// Moves *_Where by _Off doubles of 8 bytes each; a negative _Off moves it back.
    /// </summary>
    internal static void Advance(double** _Where, int _Off, std.random_access_iterator_tag _Tag) {
        *_Where = ((double*)(((nint)(*_Where) 
                        + (_Off << 3))));
    }

    internal static std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_iterator_Data_Point* _Source, Data_Point** _Dest) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Returns a null int pointer; _Ptr is not read.
    /// </summary>
    internal static int* NullPointer(Data_Point* _Ptr) {
        return ((int*)(0));
    }

    /// <summary>
    /// Copies the floats as raw bytes with memmove and returns one past the last float written.
    /// Example: four floats give 16 bytes, so the result is _Dest + 4.
    /// </summary>
    internal static float* UninitializedCopy(float* _First, float* _Last, float* _Dest, std._Wrap_alloc_allocator_float* _Al, std._Scalar_ptr_iterator_tag _Tag) {
        uint _Count = ((uint)((int)((((nint)(_Last)
                            - (nint)(_First))
                            >> 2))
                            * 4));
        return ((float*)(((nint)(memmove(_Dest, _First, _Count)) 
                        + (int)(_Count))));
    }

    /// <summary>
    /// Rotates [_First, _Last) in place so that the element at _Mid becomes the first, by following
    /// swap cycles whose count is the gcd of the size and the shift. The last two parameters are
    /// not read.
    /// </summary>
    internal static void Rotate(float* _First, float* _Mid, float* _Last, int* _Unused1, float* _Unused2) {
        float* _First1;
        // _Shifts is the distance from _First to _Mid and _Size is the whole length, both counted
        // in floats.
        int _Shifts = ((int)((((nint)(_Mid) 
                            - (nint)(_First)) 
                            >> 2)));
        int _Size = ((int)((((nint)(_Last) 
                            - (nint)(_First)) 
                            >> 2)));
        int _Count;
        int _Ncount;
        float* _First2;
        int _Shft;
        float* _pFirst2;
        int _Off;
        _Count = _Size;
        _Ncount = _Shifts;
        // Euclid's algorithm leaves the greatest common divisor of _Size and _Shifts in _Count,
        // which is the number of separate cycles. Example: size 6 and shift 4 give 6%4=2, then
        // 4%2=0, so _Count is 2.
        if ((_Shifts != 0)) {
            do {
                _Off = _Count % _Ncount;
                _Count = _Ncount;
                _Ncount = _Off;
            } while ((_Off != 0));
        }
        // Nothing moves when _Shifts is 0 (_Count stays _Size) or when the gcd equals _Size, which
        // happens when _Mid equals _Last. Rotating by zero or by the full length changes nothing.
        if (((_Count < _Size) 
                    && (0 < _Count))) {
            // Cycles start at offsets _Count, _Count-1, ..., 1. These cover every remainder modulo
            // the gcd once, so each element lies on exactly one cycle.
            _pFirst2 = ((float*)(((nint)(_First) 
                            + (_Count * 4))));
            do {
                _First1 = _pFirst2;
                _First2 = ((float*)(((nint)(_pFirst2) 
                            + (_Shifts * 4))));
                if ((_First2 == _Last)) {
                    _First2 = _First;
                }
                // Each swap pulls the element _Shifts ahead, wrapping at _Last, into the current
                // slot. Example: a b c d e with _Mid at c gives gcd 1. The cycle starts at b, and
                // the swaps give a d c b e, b d c a e, c d b a e, then c d e a b, ending back at
                // offset 1.
                do {
                    float _Tmp = ((float)(*_First1));
                    *_First1 = ((float)(*_First2));
                    *_First2 = ((float)(_Tmp));
                    _First1 = _First2;
                    _Shft = ((int)((((nint)(_Last) 
                                    - (nint)(_First2)) 
                                    >> 2)));
                    // When no more than _Shifts floats remain from _First2 to _Last, the next
                    // position wraps to _First + (_Shifts - _Shft). An exact fit lands on _First
                    // itself.
                    if ((_Shifts < _Shft)) {
                        _First2 = ((float*)(((nint)(_First2) 
                                        + (_Shifts * 4))));
                    }
                    else {
                        _First2 = ((float*)(((nint)(_First) 
                                        + ((_Shifts - _Shft) * 4))));
                    }
                } while ((_First2 != _pFirst2));
                _Count = (_Count - 1);
                _pFirst2 = ((float*)(((nint)(_pFirst2) 
                            - 4)));
            } while ((0 < _Count));
        }
    }

    internal static std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_iterator_float* _Source, double** _Dest) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Lifts *_Val from _Hole toward _Top in a max-heap of doubles, moving a parent down while it
    /// is less than the value. Because the test is !(parent &lt; value), a NaN on either side stops
    /// the climb at once.
    /// </summary>
    internal static void PushHeap(double* _First, int _Hole, int _Top, double* _Val) {
        int _Idx = (_Hole - 1) / 2;
        if ((_Top < _Hole)) {
            do {
                double _Drop = ((double)(*((double*)(((nint)(_First) 
                                    + (_Idx * 8))))));
                if ((!(_Drop < *_Val))) {
                    break;
                }
                *((double*)(((nint)(_First) 
                            + (_Hole * 8)))) = ((double)(_Drop));
                _Hole = _Idx;
                _Idx = (_Idx - 1) / 2;
            } while ((_Top < _Hole));
        }
        *((double*)(((nint)(_First) 
                    + (_Hole * 8)))) = ((double)(*_Val));
    }

    /// <summary>
    /// The byte count is the element count times 8. memmove handles overlap, and the result is the
    /// new start, _Dest minus that count.
    /// </summary>
    internal static double* MoveBackward(double* _First, double* _Last, double* _Dest, std._Scalar_ptr_iterator_tag _Tag) {
        double* _Udest = default(double*);
        uint _Count = ((uint)((int)((((nint)(_Last)
                            - (nint)(_First))
                            >> 3))
                            * 8));
        _Udest = ((double*)(((nint)(_Dest) - (int)(_Count))));
        memmove(_Udest, _First, _Count);
        return _Udest;
    }

    internal static std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_iterator_double* _Source, float** _Dest) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Float version of PushHeap. The values are widened to double for the comparison.
    /// </summary>
    internal static void PushHeap(float* _First, int _Hole, int _Top, float* _Val) {
        int _Idx = (_Hole - 1) / 2;
        if ((_Top < _Hole)) {
            do {
                float _Drop = ((float)(*((float*)(((nint)(_First) 
                                    + (_Idx * 4))))));
                if ((!(((double)(_Drop)) < ((double)((*_Val)))))) {
                    break;
                }
                *((float*)(((nint)(_First) 
                            + (_Hole * 4)))) = ((float)(_Drop));
                _Hole = _Idx;
                _Idx = (_Idx - 1) / 2;
            } while ((_Top < _Hole));
        }
        *((float*)(((nint)(_First) 
                    + (_Hole * 4)))) = ((float)(*_Val));
    }

    /// <summary>
    /// Float version of the same backward copy: element count times 4 bytes, ending at _Dest.
    /// </summary>
    internal static float* MoveBackward(float* _First, float* _Last, float* _Dest, std._Scalar_ptr_iterator_tag _Tag) {
        float* _Udest = default(float*);
        uint _Count = ((uint)((int)((((nint)(_Last)
                            - (nint)(_First))
                            >> 2))
                            * 4));
        _Udest = ((float*)(((nint)(_Dest) - (int)(_Count))));
        memmove(_Udest, _First, _Count);
        return _Udest;
    }

    /// <summary>
    /// Assigns from _Right: the int at offset 0, then the member at offset 4 through ConstructVector. It
    /// returns _This.
    /// </summary>
    internal static std.pair_const_uint_vector_Peak_Branch* ConstructPair(std.pair_const_uint_vector_Peak_Branch* _This, std.pair_uint_vector_Peak_Branch* _Right, void** _Unused) {
        *((int*)(_This)) = *((int*)(_Right));
        ConstructVector(((std.vector_Peak_Branch*)(((nint)(_This) 
                        + 4))), ((std.vector_Peak_Branch*)(((nint)(_Right) 
                        + 4))));
        return _This;
    }

    /// <summary>
    /// Assigns the int at offset 0 and the member at offset 4 through ConstructVector. It returns _This.
    /// </summary>
    internal static std.pair_const_uint_vector_double* ConstructPair(std.pair_const_uint_vector_double* _This, std.pair_uint_vector_double* _Right, void** _Unused) {
        *((int*)(_This)) = *((int*)(_Right));
        ConstructVector(((std.vector_double*)(((nint)(_This) 
                        + 4))), ((std.vector_double*)(((nint)(_Right) 
                        + 4))));
        return _This;
    }

    /// <summary>
    /// Copies the int key at offset 0 and the double at offset 8 and returns _This. Bytes 4 to 7
    /// are not written.
    /// </summary>
    internal static std.pair_const_uint_double* ConstructPair(std.pair_const_uint_double* _This, std.pair_uint_double* _Right, void** _Unused) {
        *((int*)(_This)) = *((int*)(_Right));
        *((double*)(((nint)(_This) 
                        + 8))) = ((double)(*((double*)(((nint)(_Right) 
                        + 8)))));
        return _This;
    }

    /// <summary>
    /// Unsigned version of the climb: a parent equal to or above the value stops it, so an equal
    /// parent stays above the value.
    /// </summary>
    internal static void PushHeap(uint* _First, int _Hole, int _Top, uint* _Val) {
        int _Idx = (_Hole - 1) / 2;
        if ((_Top < _Hole)) {
            do {
                uint _Drop = *((uint*)(((nint)(_First)
                                    + (_Idx * 4))));
                if ((_Drop >= (*_Val))) {
                    break;
                }
                *((int*)(((nint)(_First) 
                            + (_Hole * 4)))) = ((int)(_Drop));
                _Hole = _Idx;
                _Idx = (_Idx - 1) / 2;
            } while ((_Top < _Hole));
        }
        *((int*)(((nint)(_First) 
                    + (_Hole * 4)))) = ((int)(*_Val));
    }

    internal static uint* MoveBackward(uint* _First, uint* _Last, uint* _Dest, std._Scalar_ptr_iterator_tag _Tag) {
        uint* _Udest = default(uint*);
        uint _Count = ((uint)((int)((((nint)(_Last)
                            - (nint)(_First))
                            >> 2))
                            * 4));
        _Udest = ((uint*)(((nint)(_Dest) - (int)(_Count))));
        memmove(_Udest, _First, _Count);
        return _Udest;
    }

    /// <summary>
    /// Signed version of the same climb; here -1 ranks below 0.
    /// </summary>
    internal static void PushHeap(int* _First, int _Hole, int _Top, int* _Val) {
        int _Idx = (_Hole - 1) / 2;
        if ((_Top < _Hole)) {
            do {
                int _Drop = *((int*)(((nint)(_First)
                                    + (_Idx * 4))));
                if ((_Drop >= (*_Val))) {
                    break;
                }
                *((int*)(((nint)(_First) 
                            + (_Hole * 4)))) = _Drop;
                _Hole = _Idx;
                _Idx = (_Idx - 1) / 2;
            } while ((_Top < _Hole));
        }
        *((int*)(((nint)(_First) 
                    + (_Hole * 4)))) = *_Val;
    }

    internal static int* MoveBackward(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag _Tag) {
        int* _Udest = default(int*);
        uint _Count = ((uint)((int)((((nint)(_Last)
                            - (nint)(_First))
                            >> 2))
                            * 4));
        _Udest = ((int*)(((nint)(_Dest) - (int)(_Count))));
        memmove(_Udest, _First, _Count);
        return _Udest;
    }

    /// <summary>
    /// Backward copy of 88-byte groups through Assign. _Last itself walks down to _First.
    /// </summary>
    internal static Chromatogram_Peak_Group* MoveBackward(Chromatogram_Peak_Group* _First, Chromatogram_Peak_Group* _Last, Chromatogram_Peak_Group* _Dest, std._Nonscalar_ptr_iterator_tag _Tag) {
        // An empty range returns _Dest unchanged; otherwise the result points at the first
        // destination record.
        if ((_First != _Last)) {
            do {
                _Last = (Chromatogram_Peak_Group*)(((nint)(_Last) 
                            - 88));
                _Dest = (Chromatogram_Peak_Group*)(((nint)(_Dest) 
                            - 88));
                Assign(_Dest, _Last);
            } while ((_Last != _First));
        }
        return _Dest;
    }

    /// <summary>
    /// Same per-member copy as the untagged Library_Match_Item overload, but _Last itself walks
    /// down, so the member at offset 8 is read straight from _Last + 32 - 24.
    /// </summary>
    internal static Library_Match_Item* MoveBackward(Library_Match_Item* _First, Library_Match_Item* _Last, Library_Match_Item* _Dest, std._Nonscalar_ptr_iterator_tag _Tag) {
        if ((_First != _Last)) {
            do {
                _Last = (Library_Match_Item*)(((nint)(_Last) 
                            - 48));
                _Dest = (Library_Match_Item*)(((nint)(_Dest) 
                            - 48));
                *((double*)(_Dest)) = *((double*)(_Last));
                CopyAssign(((std.basic_string*)(((nint)(_Dest) 
                            + 8))), ((std.basic_string*)(((nint)(_Last) 
                            + 32 
                            - 24))));
                Assign(((std.vector_Spectrum_Data_Point*)(((nint)(_Dest) 
                            + 32))), ((std.vector_Spectrum_Data_Point*)(((nint)(_Last) 
                            + 32))));
            } while ((_Last != _First));
        }
        return _Dest;
    }

    /// <summary>
    /// Backward copy of 168-byte records through Assign. It returns the first destination record.
    /// </summary>
    internal static Chromatogram_Peak_Group_Identify_Align* MoveBackward(Chromatogram_Peak_Group_Identify_Align* _First, Chromatogram_Peak_Group_Identify_Align* _Last, Chromatogram_Peak_Group_Identify_Align* _Dest, std._Nonscalar_ptr_iterator_tag _Tag) {
        if ((_First != _Last)) {
            do {
                _Last = (Chromatogram_Peak_Group_Identify_Align*)(((nint)(_Last) 
                            - 168));
                _Dest = (Chromatogram_Peak_Group_Identify_Align*)(((nint)(_Dest) 
                            - 168));
                Assign(_Dest, _Last);
            } while ((_Last != _First));
        }
        return _Dest;
    }

    /// <summary>
    /// Builds the same pair as the ConstructPair overload for pair_const_uint_double: the int at
    /// offset 0 and the double at offset 8, returning _This.
    /// </summary>
    internal static std.pair_const_uint_double* gik(std.pair_const_uint_double* _This, std.pair_uint_double* _Right, void** _Unused) {
        *((int*)(_This)) = *((int*)(_Right));
        *((double*)(((nint)(_This) 
                        + 8))) = ((double)(*((double*)(((nint)(_Right) 
                        + 8)))));
        return _This;
    }

    /// <summary>
    /// Copies the two ints at offsets 0 and 4 and returns _This.
    /// </summary>
    internal static std.pair_const_uint_uint* ConstructPair(std.pair_const_uint_uint* _This, std.pair_uint_uint* _Right, void** _Unused) {
        *((int*)(_This)) = *((int*)(_Right));
        *((int*)(((nint)(_This) 
                        + 4))) = *((int*)(((nint)(_Right)
                        + 4)));
        return _This;
    }
}
