/*
 * Provides pointer-level sorting, heap, distance and element-construction helpers for
 * native-layout structures, all as static members of Module1. Insertion sort, median-of-three and
 * heap adjustment order int, double, float, uint and std.basic_string ranges. The string versions
 * compare through Invoke and move through Swap or MoveAssign, while the numeric ones use < and
 * direct assignment. Each Distance2 and Advance pair converts between byte gaps and element counts
 * with one fixed stride per type, so both members of a pair must use the same stride.
 * ConstructGuarded and ConstructWithCleanup build an element at _Ptr from _V0, skip the copy when
 * _Ptr is null, and call delete when the copy throws. Many of the remaining members are identity
 * returns, empty Destroy bodies or one-line forwarders to other overloads.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Sorts the ints in [_First, _Last) ascending in place by insertion: each element from the
    /// second onward is moved left into the already sorted prefix. Only strictly smaller values
    /// move past an element, so equal values keep their relative order.
    /// </summary>
    internal static unsafe void InsertionSort1(int* _First, int* _Last, int* __unnamed002)
    {
        // An empty range, or one holding a single element, returns without reading or writing
        // memory.
        if (_First != _Last)
        {
            int* _Next = _First + 1;
            if (_Next != _Last)
            {
                do
                {
                    int* _Ptr = _Next;
                    int _Val = *_Next;
                    // A value below the current front goes straight to index 0 with one block
                    // shift. This also guarantees that later passes of the inner loop meet a value
                    // not greater than _Val before they could pass _First.
                    if (_Val < *_First)
                    {
                        // _Count is the prefix length in bytes, at 4 bytes per int. With _First at
                        // index 0 and _Next at index 3 it is 12. The destination _Next - 3 + 1 is
                        // then _First + 1, so elements 0 to 2 each move up one slot, over _Next's
                        // old place.
                        uint _Count = (uint)((_Next - _First) * 4);
                        memmove(_Next - (int)_Count / 4 + 1, _First, _Count);
                        *_First = _Val;
                    }
                    else
                    {
                        // Otherwise the code walks left from _Next - 1 and copies each larger
                        // value one slot to the right. _Ptr trails as the open hole, and _Ptr2
                        // reads the next candidate.
                        int* _Ptr1 = _Next - 1;
                        int* _Ptr2 = _Ptr1;
                        int _Ptr3 = *_Ptr1;
                        if (_Val < _Ptr3)
                        {
                            int _Val1 = _Ptr3;
                            // This loop never checks against _First. It stops because the front
                            // value is not greater than _Val, which the branch above ensures. For
                            // 1 4 6 followed by 5, 6 moves into the slot of 5, 4 is not greater
                            // than 5, and 5 lands where 6 was.
                            do
                            {
                                *_Ptr = _Val1;
                                _Ptr = _Ptr2--;
                                _Val1 = *_Ptr2;
                            }
                            while (_Val < _Val1);
                        }
                        *_Ptr = _Val;
                    }
                    _Next = _Next + 1;
                }
                while (_Next != _Last);
            }
        }
    }

    /// <summary>
    /// Exchanges the two groups through the Swap overload for Chromatogram_Peak_Group.
    /// </summary>
    internal static unsafe void IterSwap(Chromatogram_Peak_Group* _Left, Chromatogram_Peak_Group* _Right)
    {
        Swap(_Left, _Right);
    }

    /// <summary>
    /// Writes the two pointed-to pointers into the pair's first and second fields and returns the
    /// same pair address, so the result can be used directly by the caller.
    /// </summary>
    internal static unsafe std.pair_Chromatogram_Peak_Group_ptr_Chromatogram_Peak_Group_ptr* ConstructPair(std.pair_Chromatogram_Peak_Group_ptr_Chromatogram_Peak_Group_ptr* _Pair, Chromatogram_Peak_Group** _Val1, Chromatogram_Peak_Group** _Val2, void** __unnamed002)
    {
        _Pair->first = *_Val1;
        _Pair->second = *_Val2;
        return (_Pair);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe Chromatogram_Peak_Group** Forward(Chromatogram_Peak_Group** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns the pointer unchanged, with no conversion or check.
    /// </summary>
    internal static unsafe Chromatogram_Peak_Group* Unchecked(Chromatogram_Peak_Group* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Returns a null int* whatever pointer is passed in.
    /// </summary>
    internal static unsafe int* NullPointer(Chromatogram_Peak_Group* _Ptr)
    {
        return default(int*);
    }

    /// <summary>
    /// Hands back the tag pointer it was given. The second argument only selects this overload.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* value, Chromatogram_Peak_Group** _Arg)
    {
        return value;
    }

    /// <summary>
    /// Adds the element count between _First and _Last to *_Off rather than replacing it, so the
    /// caller must set *_Off beforehand. The byte gap is divided by 88, the stride Advance uses, so
    /// a gap of 176 bytes adds 2. The division truncates toward zero.
    /// </summary>
    internal static unsafe void Distance2(Chromatogram_Peak_Group* _First, Chromatogram_Peak_Group* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off = (int)(*_Off + ((byte*)_Last - (byte*)_First) / 88);
    }

    /// <summary>
    /// Moves *_Where by _Off elements of 88 bytes each. A negative _Off moves it backward.
    /// </summary>
    internal static unsafe void Advance(Chromatogram_Peak_Group** _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        *_Where = (Chromatogram_Peak_Group*)((byte*)*_Where + _Off * 88);
    }

    /// <summary>
    /// Builds the same kind of pointer pair for Spectrum_Data_Point and returns the pair address.
    /// </summary>
    internal static unsafe std.pair_Spectrum_Data_Point_ptr_Spectrum_Data_Point_ptr* ConstructPair(std.pair_Spectrum_Data_Point_ptr_Spectrum_Data_Point_ptr* _Pair, Spectrum_Data_Point** _Val1, Spectrum_Data_Point** _Val2, void** __unnamed002)
    {
        _Pair->first = *_Val1;
        _Pair->second = *_Val2;
        return (_Pair);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe Spectrum_Data_Point** Forward(Spectrum_Data_Point** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe Spectrum_Data_Point* Unchecked(Spectrum_Data_Point* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Always yields a null int*.
    /// </summary>
    internal static unsafe int* NullPointer(Spectrum_Data_Point* _Ptr)
    {
        return default(int*);
    }

    /// <summary>
    /// Returns the tag pointer it was given. The double-pointer argument only picks the overload.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* value, Spectrum_Data_Point** _Arg)
    {
        return value;
    }

    /// <summary>
    /// The shift by 4 divides the byte gap by 16. On a negative gap the arithmetic shift rounds
    /// toward negative infinity: -8 bytes gives -1 here, where dividing by 16 would give 0.
    /// </summary>
    internal static unsafe void Distance2(Spectrum_Data_Point* _First, Spectrum_Data_Point* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off = (int)(*_Off + (((byte*)_Last - (byte*)_First) >> 4));
    }

    /// <summary>
    /// Steps 16 bytes per element and must match the shift in Distance2.
    /// </summary>
    internal static unsafe void Advance(Spectrum_Data_Point** _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        *_Where = (Spectrum_Data_Point*)((byte*)*_Where + _Off * 16);
    }

    /// <summary>
    /// Exchanges two Library_Match_Item elements through their Swap overload.
    /// </summary>
    internal static unsafe void IterSwap(Library_Match_Item* _Left, Library_Match_Item* _Right)
    {
        Swap(_Left, _Right);
    }

    /// <summary>
    /// Copies both pointed-to pointers into the pair and returns the pair.
    /// </summary>
    internal static unsafe std.pair_Library_Match_Item_ptr_Library_Match_Item_ptr* ConstructPair(std.pair_Library_Match_Item_ptr_Library_Match_Item_ptr* _Pair, Library_Match_Item** _Val1, Library_Match_Item** _Val2, void** __unnamed002)
    {
        _Pair->first = *_Val1;
        _Pair->second = *_Val2;
        return (_Pair);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe Library_Match_Item** Forward(Library_Match_Item** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe Library_Match_Item* Unchecked(Library_Match_Item* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Always yields a null int*.
    /// </summary>
    internal static unsafe int* NullPointer(Library_Match_Item* _Ptr)
    {
        return default(int*);
    }

    /// <summary>
    /// Exchanges two Chromatogram_Peak_Group_Identify_Align elements through Swap.
    /// </summary>
    internal static unsafe void IterSwap(Chromatogram_Peak_Group_Identify_Align* _Left, Chromatogram_Peak_Group_Identify_Align* _Right)
    {
        Swap(_Left, _Right);
    }

    /// <summary>
    /// Fills first and second from the two pointer arguments and returns the pair.
    /// </summary>
    internal static unsafe std.pair_Chromatogram_Peak_Group_Identify_Align_ptr_Chromatogram_Peak_Group_Identify_Align_ptr* ConstructPair(std.pair_Chromatogram_Peak_Group_Identify_Align_ptr_Chromatogram_Peak_Group_Identify_Align_ptr* _Pair, Chromatogram_Peak_Group_Identify_Align** _Val1, Chromatogram_Peak_Group_Identify_Align** _Val2, void** __unnamed002)
    {
        _Pair->first = *_Val1;
        _Pair->second = *_Val2;
        return (_Pair);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe Chromatogram_Peak_Group_Identify_Align** Forward(Chromatogram_Peak_Group_Identify_Align** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe Chromatogram_Peak_Group_Identify_Align* Unchecked(Chromatogram_Peak_Group_Identify_Align* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Always yields a null int*.
    /// </summary>
    internal static unsafe int* NullPointer(Chromatogram_Peak_Group_Identify_Align* _Ptr)
    {
        return default(int*);
    }

    /// <summary>
    /// Returns the tag pointer it was given.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* value, Chromatogram_Peak_Group_Identify_Align** _Arg)
    {
        return value;
    }

    /// <summary>
    /// Divides the byte gap by 168, the stride Advance below uses, and adds the count to *_Off. A
    /// gap of 336 bytes adds 2.
    /// </summary>
    internal static unsafe void Distance2(Chromatogram_Peak_Group_Identify_Align* _First, Chromatogram_Peak_Group_Identify_Align* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off = (int)(*_Off + ((byte*)_Last - (byte*)_First) / 168);
    }

    /// <summary>
    /// Moves by 168 bytes per element and must stay in step with Distance2.
    /// </summary>
    internal static unsafe void Advance(Chromatogram_Peak_Group_Identify_Align** _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        *_Where = (Chromatogram_Peak_Group_Identify_Align*)((byte*)*_Where + _Off * 168);
    }

    /// <summary>
    /// Copy-constructs a key/value pair in place at _Ptr from _V0. A null _Ptr skips the copy but
    /// still counts as success.
    /// </summary>
    internal static unsafe void ConstructGuarded(std.wz* _Al, std.pair_const_uint_double* _Ptr, std.pair_uint_double* _V0)
    {
        std.pair_const_uint_double* _Pinit = _Ptr;
        // _Success turns true only after the copy completes. If the copy throws, the finally block
        // runs with it still false and calls delete, and the exception keeps propagating.
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                _Ptr->first = _V0->first;
                _Ptr->second = _V0->second;
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                // Both arguments are the same address here, because _Ptr is never advanced after
                // _Pinit saves it.
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Uses the same guarded pattern for a uint/uint pair. Both fields are plain value copies.
    /// </summary>
    internal static unsafe void ConstructGuarded(std.xg* _Al, std.pair_const_uint_uint* _Ptr, std.pair_uint_uint* _V0)
    {
        std.pair_const_uint_uint* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                _Ptr->first = _V0->first;
                _Ptr->second = _V0->second;
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns _Node unchanged. The tree and value arguments are not consulted.
    /// </summary>
    internal static unsafe std._Tree_node_uint_uint* fkz(std._Tree_uint_uint* __unnamed000, std._Tree_node_uint_uint* _Node, std.pair_const_uint_uint* __unnamed001)
    {
        return (_Node);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.tq* fla(std.tq* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Leaves the body empty, so destroying a float element does nothing.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_allocator_float* __unnamed000, float* _Ptr)
    {
    }

    /// <summary>
    /// Copies the three scalar fields first and the index collection last. If ConstructVector
    /// throws, the scalars are already written when the finally block calls delete.
    /// </summary>
    internal static unsafe void ConstructGuarded(std.ux* _Al, Mass_Trace* _Ptr, Mass_Trace* _V0)
    {
        Mass_Trace* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                _Ptr->mz = _V0->mz;
                _Ptr->max_intensity = _V0->max_intensity;
                _Ptr->max_intensity_rt = _V0->max_intensity_rt;
                // The scalar fields are copied directly, but the index collection goes through ConstructVector
                // so it gets its own storage.
                ConstructVector(&_Ptr->Chromatogram_Peak_Indexes, &_V0->Chromatogram_Peak_Indexes);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Leaves the body empty, so destroying a double element does nothing.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_allocator_double* __unnamed000, double* _Ptr)
    {
    }

    /// <summary>
    /// Leaves the body empty, so destroying a uint element does nothing.
    /// </summary>
    internal static unsafe void Destroy(std.sa* __unnamed000, uint* _Ptr)
    {
    }

    /// <summary>
    /// Copies the uint key, then sets up the destination vector and fills it from _V0-&gt;second
    /// through efm, with the usual rollback on failure.
    /// </summary>
    internal static unsafe void ConstructGuarded(std.wx* _Al, std.pair_const_uint_vector_Peak_Branch* _Ptr, std.pair_uint_vector_Peak_Branch* _V0)
    {
        std.pair_const_uint_vector_Peak_Branch* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                _Ptr->first = _V0->first;
                // The destination vector's first, last and end are set to null before efm runs, so
                // efm starts from an empty vector rather than from earlier contents of _Ptr.
                std.vector_Peak_Branch* _Emplace_reservation = &_Ptr->second;
                _Emplace_reservation->first = null;
                _Emplace_reservation->last = null;
                _Emplace_reservation->end = null;
                efm(_Emplace_reservation, &_V0->second);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Follows the same steps as the Peak_Branch overload, but for a vector of doubles filled
    /// through eft.
    /// </summary>
    internal static unsafe void ConstructGuarded(std.wy* _Al, std.pair_const_uint_vector_double* _Ptr, std.pair_uint_vector_double* _V0)
    {
        std.pair_const_uint_vector_double* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                _Ptr->first = _V0->first;
                // All three vector pointers are nulled first, so eft receives an empty vector.
                std.vector_double* _Emplace_reservation = &_Ptr->second;
                _Emplace_reservation->first = null;
                _Emplace_reservation->last = null;
                _Emplace_reservation->end = null;
                eft(_Emplace_reservation, &_V0->second);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Leaves the body empty, so a Spectrum_Data_Point needs no teardown here.
    /// </summary>
    internal static unsafe void Destroy(std.allocator_Spectrum_Data_Point* _Al, Spectrum_Data_Point* _Ptr)
    {
    }

    internal static unsafe void Destroy(std.allocator_Chromatogram_Peak_Group* _Al, Chromatogram_Peak_Group* _Ptr)
    {
        // The group is torn down through its std.vector_Data_Point-shaped leading part.
        Tidy((std.vector_Data_Point*)_Ptr);
    }

    internal static unsafe void Destroy(std.allocator_adduct_configure_node* _Al, adduct_configure_node* _Ptr)
    {
        // Calls Tidy with true and 0 on the node viewed as std.basic_string.
        Tidy((std.basic_string*)_Ptr, true, 0);
    }

    /// <summary>
    /// Leaves the body empty, so a cluster_node needs no teardown here.
    /// </summary>
    internal static unsafe void Destroy(std.allocator_cluster_node* _Al, cluster_node* _Ptr)
    {
    }

    /// <summary>
    /// Leaves the body empty, so a CWT_Data_Point needs no teardown here.
    /// </summary>
    internal static unsafe void Destroy(std.allocator_CWT_Data_Point* _Al, CWT_Data_Point* _Ptr)
    {
    }

    /// <summary>
    /// Hands the copy to ConstructLibraryMatchItem inside the same null check and rollback as the
    /// other ConstructGuarded overloads.
    /// </summary>
    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_Library_Match_Item* _Al, Library_Match_Item* _Ptr, Library_Match_Item* _V0)
    {
        Library_Match_Item* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                ConstructLibraryMatchItem(_Ptr, _V0);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Builds a Spectrum_Scan through ConstructSpectrumScan, guarded the same way.
    /// </summary>
    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_Spectrum_Scan* _Al, Spectrum_Scan* _Ptr, Spectrum_Scan* _V0)
    {
        Spectrum_Scan* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                ConstructSpectrumScan(_Ptr, _V0);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Builds a Chromatogram_Peak through ConstructChromatogramPeak, with delete called only if
    /// that call throws.
    /// </summary>
    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_Chromatogram_Peak* _Al, Chromatogram_Peak* _Ptr, Chromatogram_Peak* _V0)
    {
        Chromatogram_Peak* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                ConstructChromatogramPeak(_Ptr, _V0);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Builds a Chromatogram_Peak_Group through ConstructChromatogramPeakGroup, with the usual null
    /// skip and rollback.
    /// </summary>
    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_Chromatogram_Peak_Group* _Al, Chromatogram_Peak_Group* _Ptr, Chromatogram_Peak_Group* _V0)
    {
        Chromatogram_Peak_Group* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                ConstructChromatogramPeakGroup(_Ptr, _V0);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Builds an Identify_Align element through ConstructChromatogramPeakGroupIdentifyAlign,
    /// guarded the same way.
    /// </summary>
    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify_Align* _Al, Chromatogram_Peak_Group_Identify_Align* _Ptr, Chromatogram_Peak_Group_Identify_Align* _V0)
    {
        Chromatogram_Peak_Group_Identify_Align* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                ConstructChromatogramPeakGroupIdentifyAlign(_Ptr, _V0);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Builds an adduct_configure_node through ConstructAdductConfigureNode, guarded the same way.
    /// </summary>
    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_adduct_configure_node* _Al, adduct_configure_node* _Ptr, adduct_configure_node* _V0)
    {
        adduct_configure_node* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                ConstructAdductConfigureNode(_Ptr, _V0);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Unlike the empty Destroy overloads, this one does work, handing the entry to
    /// DestructCompoundLibEntryGCMS.
    /// </summary>
    internal static unsafe void Destroy(std.allocator_Compound_Lib_Entry_GC_MS* _Al, Compound_Lib_Entry_GC_MS* _Ptr)
    {
        DestructCompoundLibEntryGCMS(_Ptr);
    }

    /// <summary>
    /// Builds the library entry through ConstructCompoundLibEntryGCMS, with delete on failure.
    /// </summary>
    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_Compound_Lib_Entry_GC_MS* _Al, Compound_Lib_Entry_GC_MS* _Ptr, Compound_Lib_Entry_GC_MS* _V0)
    {
        Compound_Lib_Entry_GC_MS* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                ConstructCompoundLibEntryGCMS(_Ptr, _V0);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Builds a Chromatogram_Peak_Group_Compound through its construct helper, guarded the same
    /// way.
    /// </summary>
    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Compound* _Al, Chromatogram_Peak_Group_Compound* _Ptr, Chromatogram_Peak_Group_Compound* _V0)
    {
        Chromatogram_Peak_Group_Compound* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                ConstructChromatogramPeakGroupCompound(_Ptr, _V0);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Builds a Chromatogram_Peak_Group_Identify through its construct helper, guarded the same
    /// way.
    /// </summary>
    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify* _Al, Chromatogram_Peak_Group_Identify* _Ptr, Chromatogram_Peak_Group_Identify* _V0)
    {
        Chromatogram_Peak_Group_Identify* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                ConstructChromatogramPeakGroupIdentify(_Ptr, _V0);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Leaves the body empty, so a Detect_Peak needs no teardown here.
    /// </summary>
    internal static unsafe void Destroy(std.allocator_Detect_Peak* _Al, Detect_Peak* _Ptr)
    {
    }

    internal static unsafe void Destroy(std.allocator_Sample_Group_Component* _Al, Sample_Group_Component* _Ptr)
    {
        // Only the second member is released, through Tidy. first and count need no cleanup here.
        Tidy(&_Ptr->second);
    }

    /// <summary>
    /// Copies a Sample_Group_Component with the same null skip and rollback as the other overloads.
    /// </summary>
    internal static unsafe void ConstructGuarded(std._Wrap_alloc_allocator_Sample_Group_Component* _Al, Sample_Group_Component* _Ptr, Sample_Group_Component* _V0)
    {
        Sample_Group_Component* _Pinit = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                _Ptr->first = _V0->first;
                _Ptr->count = _V0->count;
                // first and count are copied by value, and the nested second member is copied
                // through ConstructVector.
                ConstructVector(&_Ptr->second, &_V0->second);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Always reports the two allocators as equal, whatever pointers are passed. The MarshalAs
    /// attribute returns the bool as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std.allocator_CWT_Data_Point* __unnamed000, std.allocator_CWT_Data_Point* __unnamed001)
    {
        return (true);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std._List_node_Mass_Trace** Forward(std._List_node_Mass_Trace** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Forwards to the five-argument overload. The default _Nonscalar_ptr_iterator_tag carries no
    /// data and only chooses that overload.
    /// </summary>
    internal static unsafe Library_Match_Item* UninitializedCopy(std._Vector_const_iterator_Library_Match_Item _First, std._Vector_const_iterator_Library_Match_Item _Last, Library_Match_Item* _Dest, std._Wrap_alloc_allocator_Library_Match_Item* _Al)
    {
        return (UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag)));
    }

    /// <summary>
    /// Returns _Dest, so the result can be chained or reused by the caller.
    /// </summary>
    internal static unsafe Chromatogram_Peak_Group* Assign(Chromatogram_Peak_Group* _Dest, Chromatogram_Peak_Group* _Right)
    {
        // The shared leading part is copied by Assign through a std.vector_Data_Point view before the group's own
        // fields are copied. The fields are assigned one by one, so a new field needs its own line
        // here.
        Assign((std.vector_Data_Point*)_Dest, (std.vector_Data_Point*)_Right);
        _Dest->max_intensity_sum = _Right->max_intensity_sum;
        _Dest->area = _Right->area;
        _Dest->peak_time_score = _Right->peak_time_score;
        _Dest->peak_consistence = _Right->peak_consistence;
        _Dest->Annot_Compound_Adducts_Bests = _Right->Annot_Compound_Adducts_Bests;
        _Dest->Annot_Compound_Adducts_PPM = _Right->Annot_Compound_Adducts_PPM;
        _Dest->Annot_Compound_Adducts_RT_Diff = _Right->Annot_Compound_Adducts_RT_Diff;
        _Dest->Annot_Compound_Adducts_Fit = _Right->Annot_Compound_Adducts_Fit;
        _Dest->master_peak_group_id = _Right->master_peak_group_id;
        _Dest->child_peak_group_id = _Right->child_peak_group_id;
        _Dest->parallel_child_peak_group_id = _Right->parallel_child_peak_group_id;
        return (_Dest);
    }

    /// <summary>
    /// Copies the shared leading part and the same scalar fields as the Chromatogram_Peak_Group
    /// Assign, then the Identify_Align-only members. It returns _Dest.
    /// </summary>
    internal static unsafe Chromatogram_Peak_Group_Identify_Align* Assign(Chromatogram_Peak_Group_Identify_Align* _Dest, Chromatogram_Peak_Group_Identify_Align* _Right)
    {
        Assign((std.vector_Data_Point*)_Dest, (std.vector_Data_Point*)_Right);
        _Dest->max_intensity_sum = _Right->max_intensity_sum;
        _Dest->area = _Right->area;
        _Dest->peak_time_score = _Right->peak_time_score;
        _Dest->peak_consistence = _Right->peak_consistence;
        _Dest->Annot_Compound_Adducts_Bests = _Right->Annot_Compound_Adducts_Bests;
        _Dest->Annot_Compound_Adducts_PPM = _Right->Annot_Compound_Adducts_PPM;
        _Dest->Annot_Compound_Adducts_RT_Diff = _Right->Annot_Compound_Adducts_RT_Diff;
        _Dest->Annot_Compound_Adducts_Fit = _Right->Annot_Compound_Adducts_Fit;
        _Dest->master_peak_group_id = _Right->master_peak_group_id;
        _Dest->child_peak_group_id = _Right->child_peak_group_id;
        _Dest->parallel_child_peak_group_id = _Right->parallel_child_peak_group_id;
        // These two members go through CopyAssign rather than plain assignment. The other fields are
        // scalars copied by value.
        CopyAssign(&_Dest->Annot_Compound_Adducts, &_Right->Annot_Compound_Adducts);
        _Dest->annot_neutral_mass = _Right->annot_neutral_mass;
        _Dest->maxo_ms2_score = _Right->maxo_ms2_score;
        _Dest->annot_in_source_unique_ms2_feature_id = _Right->annot_in_source_unique_ms2_feature_id;
        CopyAssign(&_Dest->Adducts_Clusters, &_Right->Adducts_Clusters);
        _Dest->Identification = _Right->Identification;
        _Dest->libmz_diff_min = _Right->libmz_diff_min;
        return (_Dest);
    }

    /// <summary>
    /// Returns true only when the first int at each address matches. Nothing past those four bytes
    /// of std.mu is compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fms(std.mu* _Left, std.mu* _Right)
    {
        if (*(int*)_Left != *(int*)_Right)
        {
            return default(bool);
        }
        else
        {
            return (true);
        }
    }

    /// <summary>
    /// Gives the same result as fms, written as a single comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fmu(std.mu* _Left, std.mu* _Right)
    {
        return (*(int*)_Left == *(int*)_Right);
    }

    /// <summary>
    /// Orders three std.basic_string elements with Invoke as "less" and Swap as swap. The result is first &lt;=
    /// mid &lt;= last.
    /// </summary>
    internal static unsafe void Med3(std.basic_string* _First, std.basic_string* _Mid, std.basic_string* _Last)
    {
        if (Invoke(_Mid, _First))
        {
            Swap(_Mid, _First);
        }
        // After the first step _First is not above _Mid. When _Last is smaller than _Mid, the swap
        // can bring a value below _First into the middle, so the middle is checked against _First
        // once more.
        if (Invoke(_Last, _Mid))
        {
            Swap(_Last, _Mid);
            if (Invoke(_Mid, _First))
            {
                Swap(_Mid, _First);
            }
        }
    }

    /// <summary>
    /// Exchanges two strings through their Swap overload.
    /// </summary>
    internal static unsafe void IterSwap(std.basic_string* _Left, std.basic_string* _Right)
    {
        Swap(_Left, _Right);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.basic_string** Forward(std.basic_string** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.basic_string* fmy(std.basic_string* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same hole-sinking heap step for std.basic_string elements. Invoke supplies the ordering and CopyAssign moves
    /// each element. The final sift-up is left to PushHeap, bounded by the original hole _Top.
    /// </summary>
    internal static unsafe void AdjustHeap(std.basic_string* _First, int _Hole, int _Bottom, std.basic_string* _Val)
    {
        int _Idx;
        int _Top = _Hole;

        // _Idx starts at the right child, 2 * hole + 2. A hole at 0 gives child 2, whose sibling
        // is 1.
        _Idx = _Hole * 2 + 2;
        if (_Idx < _Bottom)
        {
            do
            {
                std.basic_string* _Pidx = _First + _Idx;
                // Invoke(right, left) being true means the right child orders before the left, so
                // the left child is taken. The child that orders later moves up into the hole.
                if (Invoke(_Pidx, _Pidx - 1))
                {
                    --_Idx;
                }
                MoveAssign(_First + _Hole, _First + _Idx);
                _Hole = _Idx;
                _Idx = _Idx * 2 + 2;
            }
            while (_Idx < _Bottom);
        }

        // _Idx equal to _Bottom means the hole has only a left child, at _Bottom - 1. With _Bottom
        // 6 and the hole at 2, _Idx becomes 6, so element 5 fills slot 2.
        if (_Idx == _Bottom)
        {
            MoveAssign(_First + _Hole, _First + _Bottom - 1);
            _Hole = _Bottom - 1;
        }

        // PushHeap then moves _Val from the final hole back up toward _Top, the slot the call
        // started from.
        PushHeap(_First, _Hole, _Top, _Val);
    }

    /// <summary>
    /// Hands the string range to InsertionSort1 with 0 as the third argument.
    /// </summary>
    internal static unsafe void InsertionSort(std.basic_string* _First, std.basic_string* _Last)
    {
        InsertionSort1(_First, _Last, 0);
    }

    /// <summary>
    /// Element-by-element backward copy through CopyAssign, starting from the end. Overlap therefore stays
    /// correct when _Dest lies after _First. It returns the start of the written block, and for an
    /// empty range that is _Dest itself.
    /// </summary>
    internal static unsafe std.basic_string* MoveBackward(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest)
    {
        std.basic_string* _Next;
        std.basic_string* _P = _Dest;
        _Next = _Last;
        if (_First != _Last)
        {
            do
            {
                // Both pointers are decremented before each move, so _Last and _Dest are both
                // exclusive ends.
                --_Next;
                --_P;
                MoveAssign(_P, _Next);
            }
            while (_Next != _First);
        }

        return (_P);
    }

    /// <summary>
    /// Forwards to the five-argument overload, selected by the default tag.
    /// </summary>
    internal static unsafe double* UninitializedCopy(std._Vector_iterator_double _First, std._Vector_iterator_double _Last, double* _Dest, std._Wrap_alloc_allocator_double* _Al)
    {
        return (UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag)));
    }

    /// <summary>
    /// Returns the tag pointer it was given.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* value, double** _Arg)
    {
        return value;
    }

    /// <summary>
    /// Subtracting double pointers already counts elements, so no stride division is needed. The
    /// count is narrowed to int.
    /// </summary>
    internal static unsafe int Distance(double* _First, double* _Last)
    {
        return ((int)(_Last - _First));
    }

    /// <summary>
    /// Adds _Off elements through typed pointer arithmetic. This overload takes no tag, unlike the
    /// struct overloads.
    /// </summary>
    internal static unsafe void Advance(double** _Where, int _Off)
    {
        *_Where = *_Where + _Off;
    }

    /// <summary>
    /// Forwards to the five-argument overload, selected by the default tag.
    /// </summary>
    internal static unsafe Data_Point* UninitializedCopy(std._Vector_iterator_Data_Point _First, std._Vector_iterator_Data_Point _Last, Data_Point* _Dest, std._Wrap_alloc_allocator_Data_Point* _Al)
    {
        return (UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag)));
    }

    /// <summary>
    /// Forwards to the five-argument Rotate, passing 0 and a default tag.
    /// </summary>
    internal static unsafe void Rotate(Data_Point* _First, Data_Point* _Mid, Data_Point* _Last, std.random_access_iterator_tag __unnamed003)
    {
        Rotate(_First, _Mid, _Last, 0, default(std.random_access_iterator_tag));
    }

    /// <summary>
    /// The shift by 5 divides the byte gap by 32, so a gap of 96 bytes gives 3 elements.
    /// </summary>
    internal static unsafe int Distance(Data_Point* _First, Data_Point* _Last)
    {
        return ((int)(((byte*)_Last - (byte*)_First) >> 5));
    }

    /// <summary>
    /// Adds the float count to the unsigned value at *_Off rather than overwriting it.
    /// </summary>
    internal static unsafe void Distance2(float* _First, float* _Last, uint* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off = (uint)(*_Off + (_Last - _First));
    }

    /// <summary>
    /// Copies the floats with one memmove of 4 bytes per element and returns the end of the written
    /// block. Five floats copy 20 bytes and return _Dest + 5; an empty range copies nothing and
    /// returns _Dest.
    /// </summary>
    internal static unsafe float* UninitializedMove(float* _First, float* _Last, float* _Dest, std._Wrap_alloc_allocator_float* _Al)
    {
        uint _Count = (uint)((_Last - _First) * 4);
        return ((float*)((byte*)memmove(_Dest, _First, _Count) + _Count));
    }

    /// <summary>
    /// Forwards to the five-argument Rotate, passing two nulls.
    /// </summary>
    internal static unsafe void Rotate(float* _First, float* _Mid, float* _Last, std.random_access_iterator_tag __unnamed003)
    {
        Rotate(_First, _Mid, _Last, null, null);
    }

    /// <summary>
    /// Returns the element count, narrowed to int.
    /// </summary>
    internal static unsafe int Distance(float* _First, float* _Last)
    {
        return ((int)(_Last - _First));
    }

    /// <summary>
    /// Converts a float range into double storage through the five-argument overload.
    /// </summary>
    internal static unsafe double* UninitializedCopy(std._Vector_iterator_float _First, std._Vector_iterator_float _Last, double* _Dest, std._Wrap_alloc_allocator_double* _Al)
    {
        return (UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag)));
    }

    /// <summary>
    /// Orders three doubles ascending with &lt;, holding values in locals between steps. The input
    /// 3, 1, 2 becomes 1, 3, 2 after the first check and 1, 2, 3 after the second.
    /// </summary>
    internal static unsafe void Med3(double* _First, double* _Mid, double* _Last)
    {
        double _Val;
        double _Val1;
        double _Val2;
        double _Tmp;
        _Val1 = *_Mid;
        _Val = *_First;
        // A NaN never compares less, so it never triggers a swap and stays where it is.
        if (_Val1 < _Val)
        {
            _Tmp = _Val1;
            *_Mid = _Val;
            *(_First) = _Tmp;
        }
        _Val2 = *_Last;
        if (_Val2 < *_Mid)
        {
            _Tmp = _Val2;
            *(_Last) = *_Mid;
            *_Mid = _Tmp;
            // _First is read again because the first step may have changed it, before deciding
            // whether the new middle belongs at the front.
            _Val = *_First;
            if (_Tmp < _Val)
            {
                *_Mid = _Val;
                *(_First) = _Tmp;
            }
        }
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe double** Forward(double** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe double* fnt(double* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Sinks the hole with the same descent as the string AdjustHeap, then places *_Val with the
    /// sift-up written inline instead of calling PushHeap.
    /// </summary>
    internal static unsafe void AdjustHeap(double* _First, int _Hole, int _Bottom, double* _Val)
    {
        int _Idx;

        double _Tmp;
        int _Top;
        // _Top2 keeps the starting hole and limits how far _Val can climb later.
        int _Top2 = _Hole;

        _Idx = _Hole * 2 + 2;
        if (_Idx < _Bottom)
        {
            do
            {
                if (*(_First + _Idx) < *(_First + _Idx - 1))
                {
                    --_Idx;
                }
                *(_First + _Hole) = *(_First + _Idx);
                _Hole = _Idx;
                _Idx = _Idx * 2 + 2;
            }
            while (_Idx < _Bottom);
        }

        if (_Idx == _Bottom)
        {
            *(_First + _Hole) = *(_First + _Bottom - 1);
            _Hole = _Bottom - 1;
        }

        _Top = _Hole;
        _Idx = (_Hole - 1) / 2;
        // When the hole never moved, _Top2 < _Hole is false and _Val goes straight into the
        // original slot.
        if (_Top2 < _Hole)
        {
            // Parents smaller than *_Val move down into the hole. This stops at the first parent
            // that is not smaller, or once the hole reaches _Top2.
            do
            {
                _Tmp = *(_First + _Idx);
                if (!(_Tmp < *_Val))
                {
                    break;
                }
                *(_First + _Top) = _Tmp;
                _Top = _Idx;
                _Idx = (_Idx - 1) / 2;
            }
            while (_Top2 < _Top);
        }

        *(_First + _Top) = *_Val;
    }

    /// <summary>
    /// Moves the whole block with one memmove at 8 bytes per double. Three elements ending at _Dest
    /// start at _Dest - 3, which is returned. Standard memmove copies correctly between overlapping
    /// ranges.
    /// </summary>
    internal static unsafe double* MoveBackward(double* _First, double* _Last, double* _Dest)
    {
        double* _Result;
        uint _Count = (uint)((_Last - _First) * 8);
        _Result = (double*)((byte*)_Dest - _Count);
        memmove(_Result, _First, _Count);
        return (_Result);
    }

    /// <summary>
    /// Converts a double range into float storage through the five-argument overload.
    /// </summary>
    internal static unsafe float* UninitializedCopy(std._Vector_iterator_double _First, std._Vector_iterator_double _Last, float* _Dest, std._Wrap_alloc_allocator_float* _Al)
    {
        return (UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag)));
    }

    /// <summary>
    /// Follows the same three-way ordering as the double Med3, with float values.
    /// </summary>
    internal static unsafe void Med3(float* _First, float* _Mid, float* _Last)
    {
        float _Val;
        float _Val1;
        float _Val2;
        float _Tmp;
        _Val1 = *_Mid;
        _Val = *_First;
        if (_Val1 < _Val)
        {
            _Tmp = _Val1;
            *_Mid = _Val;
            *(_First) = _Tmp;
        }
        _Val2 = *_Last;
        if (_Val2 < *_Mid)
        {
            _Tmp = _Val2;
            *(_Last) = *_Mid;
            *_Mid = _Tmp;
            _Val = *_First;
            if (_Tmp < _Val)
            {
                *_Mid = _Val;
                *(_First) = _Tmp;
            }
        }
    }

    /// <summary>
    /// Exchanges the two floats through a temporary.
    /// </summary>
    internal static unsafe void fnz(float* _Left, float* _Right)
    {
        float _Tmp;
        _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe float** Forward(float** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe float* fob(float* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same heap adjust for floats. Only the sift-up is handed to PushHeap.
    /// </summary>
    internal static unsafe void AdjustHeap(float* _First, int _Hole, int _Bottom, float* _Val)
    {
        int _Idx;
        int _Top = _Hole;

        // The descent works as in the double version: the larger child moves up until _Idx reaches
        // or passes _Bottom.
        _Idx = _Hole * 2 + 2;
        if (_Idx < _Bottom)
        {
            do
            {
                if (*(_First + _Idx) < *(_First + _Idx - 1))
                {
                    --_Idx;
                }
                *(_First + _Hole) = *(_First + _Idx);
                _Hole = _Idx;
                _Idx = _Idx * 2 + 2;
            }
            while (_Idx < _Bottom);
        }

        if (_Idx == _Bottom)
        {
            *(_First + _Hole) = *(_First + _Bottom - 1);
            _Hole = _Bottom - 1;
        }

        // _Top is the starting hole, which bounds how far PushHeap can lift _Val.
        PushHeap(_First, _Hole, _Top, _Val);
    }

    /// <summary>
    /// Moves the block with one memmove at 4 bytes per float and returns the new start, _Dest minus
    /// the element count.
    /// </summary>
    internal static unsafe float* MoveBackward(float* _First, float* _Last, float* _Dest)
    {
        float* _Result;
        uint _Count = (uint)((_Last - _First) * 4);
        _Result = (float*)((byte*)_Dest - _Count);
        memmove(_Result, _First, _Count);
        return (_Result);
    }

    /// <summary>
    /// Copies first by value and copy-constructs the second member through ConstructVector.
    /// </summary>
    internal static unsafe void ConstructWithCleanup(std.wx* _Al, std.pair_const_uint_vector_Peak_Branch* _Ptr, std.pair_uint_vector_Peak_Branch* _V0)
    {
        std.pair_const_uint_vector_Peak_Branch* _Pinit = _Ptr;
        // Unlike the ConstructGuarded overload for this pair, the destination vector is not nulled
        // first; ConstructVector receives it as found.
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                _Ptr->first = _V0->first;
                ConstructVector(&_Ptr->second, &_V0->second);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies first by value and the second member through ConstructVector.
    /// </summary>
    internal static unsafe void ConstructWithCleanup(std.wy* _Al, std.pair_const_uint_vector_double* _Ptr, std.pair_uint_vector_double* _V0)
    {
        std.pair_const_uint_vector_double* _Pinit = _Ptr;
        // On a throw from ConstructVector, the finally block calls delete on the partly built
        // pair.
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                _Ptr->first = _V0->first;
                ConstructVector(&_Ptr->second, &_V0->second);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// This is a plain two-field copy, with the same rollback on failure as ConstructGuarded.
    /// </summary>
    internal static unsafe void ConstructWithCleanup(std.wz* _Al, std.pair_const_uint_double* _Ptr, std.pair_uint_double* _V0)
    {
        std.pair_const_uint_double* _Pinit = _Ptr;
        // If _Ptr is null, both copies are skipped and the call still counts as success.
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                _Ptr->first = _V0->first;
                _Ptr->second = _V0->second;
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pinit, _Ptr);
            }
        }
    }

    /// <summary>
    /// Uses the same three-way ordering with unsigned comparison, so large values above int range
    /// still order correctly as unsigned.
    /// </summary>
    internal static unsafe void Med3(uint* _First, uint* _Mid, uint* _Last)
    {
        uint _Val;
        uint _Val1;
        uint _Val2;
        uint _Tmp;
        _Val1 = *_Mid;
        _Val = *_First;
        if (_Val1 < _Val)
        {
            _Tmp = _Val1;
            *_Mid = _Val;
            *(_First) = _Tmp;
        }
        _Val2 = *_Last;
        if (_Val2 < *_Mid)
        {
            _Tmp = _Val2;
            *(_Last) = *_Mid;
            *_Mid = _Tmp;
            _Val = *_First;
            if (_Tmp < _Val)
            {
                *_Mid = _Val;
                *(_First) = _Tmp;
            }
        }
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe uint** Forward(uint** _Arg)
    {
        return (_Arg);
    }
}
