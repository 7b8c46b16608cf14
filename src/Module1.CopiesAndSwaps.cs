// Element copy construction, assignment and swapping, the allocator construct steps, the sort,
// heap and rotate pieces, and the tree iterator steps and node insertion that the containers use.
internal unsafe partial class Module1
{
    /// <summary>
    /// Copy constructor. The point vector at 0 gets its own copy through ConstructVector, then the group's own
    /// fields are copied one by one, as Assign assigns them.
    /// </summary>
    internal static Chromatogram_Peak_Group* ConstructChromatogramPeakGroup(Chromatogram_Peak_Group* self, Chromatogram_Peak_Group* _Right)
    { // Chromatogram_Peak_Group::Chromatogram_Peak_Group
        ConstructVector((std.vector_Data_Point*)self, (std.vector_Data_Point*)_Right);
        self->max_intensity_sum = _Right->max_intensity_sum;
        self->area = _Right->area;
        self->peak_time_score = _Right->peak_time_score;
        self->peak_consistence = _Right->peak_consistence;
        self->Annot_Compound_Adducts_Bests = _Right->Annot_Compound_Adducts_Bests;
        self->Annot_Compound_Adducts_PPM = _Right->Annot_Compound_Adducts_PPM;
        self->Annot_Compound_Adducts_RT_Diff = _Right->Annot_Compound_Adducts_RT_Diff;
        self->Annot_Compound_Adducts_Fit = _Right->Annot_Compound_Adducts_Fit;
        self->master_peak_group_id = _Right->master_peak_group_id;
        self->child_peak_group_id = _Right->child_peak_group_id;
        self->parallel_child_peak_group_id = _Right->parallel_child_peak_group_id;
        return self;
    }

    /// <summary>
    /// Copy constructor. The point vector at 0 gets its own copy through ConstructVector, then the scalar
    /// fields at offsets 12-76 are copied as Assign assigns them.
    /// </summary>
    internal static Chromatogram_Peak* ConstructChromatogramPeak(Chromatogram_Peak* self, Chromatogram_Peak* _Right)
    { // Chromatogram_Peak::Chromatogram_Peak
        ConstructVector((std.vector_Data_Point*)self, (std.vector_Data_Point*)_Right);
        *(int*)((byte*)self + 12) = *(int*)((byte*)_Right + 12);
        *(int*)((byte*)self + 16) = *(int*)((byte*)_Right + 16);
        *(double*)((byte*)self + 24) = *(double*)((byte*)_Right + 24);
        *(int*)((byte*)self + 32) = *(int*)((byte*)_Right + 32);
        *(double*)((byte*)self + 40) = *(double*)((byte*)_Right + 40);
        *(double*)((byte*)self + 48) = *(double*)((byte*)_Right + 48);
        *(double*)((byte*)self + 56) = *(double*)((byte*)_Right + 56);
        *(double*)((byte*)self + 64) = *(double*)((byte*)_Right + 64);
        *(int*)((byte*)self + 72) = *(int*)((byte*)_Right + 72);
        *(int*)((byte*)self + 76) = *(int*)((byte*)_Right + 76);
        return self;
    }

    /// <summary>
    /// Copy constructor. The string at 0 is copied by ConstructString, then the plain bytes 24-47 are copied
    /// word by word.
    /// </summary>
    internal static adduct_configure_node* ConstructAdductConfigureNode(adduct_configure_node* self, adduct_configure_node* _Right)
    { // adduct_configure_node::adduct_configure_node
        ConstructString((std.basic_string*)self, (std.basic_string*)_Right);
        for (int offset = 24; offset < 48; offset += 4)
        {
            *(int*)((byte*)self + offset) = *(int*)((byte*)_Right + offset);
        }
        return self;
    }

    /// <summary>
    /// Copy constructor of a library match: the double at 0, the string at 8 through ConstructString and the
    /// point vector at 32 through ConstructVector.
    /// </summary>
    internal static Library_Match_Item* ConstructLibraryMatchItem(Library_Match_Item* self, Library_Match_Item* _Right)
    { // Library_Match_Item::Library_Match_Item
        *(double*)self = *(double*)_Right;
        ConstructString((std.basic_string*)((byte*)self + 8), (std.basic_string*)((byte*)_Right + 8));
        ConstructVector((std.vector_Spectrum_Data_Point*)((byte*)self + 32), (std.vector_Spectrum_Data_Point*)((byte*)_Right + 32));
        return self;
    }

    /// <summary>
    /// Copy constructor for 24-byte branches. The vector starts empty; when _Right holds any
    /// branches, storage for exactly that many is taken and each branch is built in turn: its own
    /// branch vector at 0 through ConstructVector, then the words at 12, 16 and 20. If a copy throws, Tidy
    /// releases what was built so far.
    /// </summary>
    internal static std.vector_Peak_Branch* ConstructVector(std.vector_Peak_Branch* self, std.vector_Peak_Branch* _Right)
    { // vector<Peak_Branch>::vector
        uint count = (uint)((*(int*)((byte*)_Right + 4) - *(int*)_Right) / 24);
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        if (count != 0u)
        {
            // 178956970 * 24 = 4294967280 still fits a uint.
            if (count > 178956970u)
            {
                XbadAlloc();
            }
            else
            {
                byte* block = (byte*)@new(count * 24u);
                if (block == null)
                {
                    XbadAlloc();
                }
                *(int*)self = (int)block;
                *(int*)((byte*)self + 4) = (int)block;
                *(int*)((byte*)self + 8) = (int)(block + count * 24u);
                bool copied = false;
                try
                {
                    byte* source = (byte*)(*(int*)_Right);
                    byte* end = (byte*)(*(int*)((byte*)_Right + 4));
                    for (byte* dest = block; source != end; source += 24, dest += 24)
                    {
                        ConstructVector((std.vector_Peak_Branch*)dest, (std.vector_Peak_Branch*)source);
                        *(int*)(dest + 12) = *(int*)(source + 12);
                        *(int*)(dest + 16) = *(int*)(source + 16);
                        *(int*)(dest + 20) = *(int*)(source + 20);
                        // last covers every finished branch, so Tidy can tear them down.
                        *(int*)((byte*)self + 4) = (int)(dest + 24);
                    }
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Tidy(self);
                    }
                }
            }
        }
        return self;
    }

    /// <summary>
    /// Copy-constructs the branch vector of a map value. The same copy as ConstructVector.
    /// </summary>
    internal static std.vector_Peak_Branch* efm(std.vector_Peak_Branch* self, std.vector_Peak_Branch* _Right)
    { // vector<Peak_Branch>::vector
        return ConstructVector(self, _Right);
    }

    /// <summary>
    /// Copy constructor for a vector of doubles: storage for exactly _Right's count, then one
    /// block copy.
    /// </summary>
    internal static std.vector_double* ConstructVector(std.vector_double* self, std.vector_double* _Right)
    { // vector<double>::vector
        uint count = (uint)((*(int*)((byte*)_Right + 4) - *(int*)_Right) >> 3);
        ConstructVector(self);
        if (count != 0u)
        {
            // Allocate checks the count against its bound and calls XbadAlloc past it.
            std._Wrap_alloc_allocator_double allocator = default(std._Wrap_alloc_allocator_double);
            double* block = Allocate(&allocator, count);
            *(int*)self = (int)block;
            *(int*)((byte*)self + 8) = (int)(block + count);
            double* last = UninitializedCopy((double*)(*(int*)_Right), (double*)(*(int*)((byte*)_Right + 4)), block, &allocator, null, default(std._Scalar_ptr_iterator_tag));
            *(int*)((byte*)self + 4) = (int)last;
        }
        return self;
    }

    /// <summary>
    /// Copy-constructs the double vector of a map value. The same copy as ConstructVector.
    /// </summary>
    internal static std.vector_double* eft(std.vector_double* self, std.vector_double* _Right)
    { // vector<double>::vector
        return ConstructVector(self, _Right);
    }

    /// <summary>
    /// Copy constructor for a vector of 16-byte points: storage for exactly _Right's count, then
    /// one block copy.
    /// </summary>
    internal static std.vector_Spectrum_Data_Point* ConstructVector(std.vector_Spectrum_Data_Point* self, std.vector_Spectrum_Data_Point* _Right)
    { // vector<Spectrum_Data_Point>::vector
        uint count = (uint)((*(int*)((byte*)_Right + 4) - *(int*)_Right) >> 4);
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        if (count != 0u)
        {
            // 268435455 * 16 = 4294967280 still fits a uint.
            if (count > 268435455u)
            {
                XbadAlloc();
            }
            else
            {
                byte* block = (byte*)@new(count << 4);
                if (block == null)
                {
                    XbadAlloc();
                }
                memmove(block, (void*)(*(int*)_Right), count << 4);
                *(int*)self = (int)block;
                *(int*)((byte*)self + 4) = (int)(block + (count << 4));
                *(int*)((byte*)self + 8) = (int)(block + (count << 4));
            }
        }
        return self;
    }

    /// <summary>
    /// Assignment for a vector of 16-byte points. An empty source clears this vector (Clear); a
    /// source that fits the capacity is copied over the old points; otherwise the old storage is
    /// freed and ConstructVector builds a new copy. Self-assignment changes nothing.
    /// </summary>
    internal static std.vector_Spectrum_Data_Point* Assign(std.vector_Spectrum_Data_Point* self, std.vector_Spectrum_Data_Point* _Right)
    { // vector<Spectrum_Data_Point>::operator=
        if (self != _Right)
        {
            int first = *(int*)self;
            uint bytes = (uint)(*(int*)((byte*)_Right + 4) - *(int*)_Right);
            if (bytes == 0u)
            {
                Clear(self);
            }
            else if (bytes <= (uint)(*(int*)((byte*)self + 8) - first))
            {
                memmove((void*)first, (void*)(*(int*)_Right), bytes);
                *(int*)((byte*)self + 4) = first + (int)bytes;
            }
            else
            {
                if (first != 0)
                {
                    delete((void*)first);
                }
                ConstructVector(self, _Right);
            }
        }
        return self;
    }

    /// <summary>
    /// Swaps two peak groups through a copy: the copy of _Left is built by ConstructChromatogramPeakGroup, the groups are
    /// assigned by Assign, and the copy is destroyed by DestructChromatogramPeakGroup.
    /// </summary>
    internal static void Swap(Chromatogram_Peak_Group* _Left, Chromatogram_Peak_Group* _Right)
    { // std::swap<Chromatogram_Peak_Group>
        Chromatogram_Peak_Group _Tmp;
        ConstructChromatogramPeakGroup(&_Tmp, _Left);
        Assign(_Left, _Right);
        Assign(_Right, &_Tmp);
        DestructChromatogramPeakGroup(&_Tmp);
    }

    /// <summary>
    /// Swaps two library matches through a copy built by ConstructLibraryMatchItem. Each assignment copies the double at
    /// 0, the string at 8 (CopyAssign) and the point vector at 32 (Assign); the copy's vector and string are
    /// released at the end.
    /// </summary>
    internal static void Swap(Library_Match_Item* _Left, Library_Match_Item* _Right)
    { // std::swap<Library_Match_Item>
        Library_Match_Item _Tmp;
        ConstructLibraryMatchItem(&_Tmp, _Left);
        *(double*)_Left = *(double*)_Right;
        CopyAssign((std.basic_string*)((byte*)_Left + 8), (std.basic_string*)((byte*)_Right + 8));
        Assign((std.vector_Spectrum_Data_Point*)((byte*)_Left + 32), (std.vector_Spectrum_Data_Point*)((byte*)_Right + 32));
        *(double*)_Right = *(double*)&_Tmp;
        CopyAssign((std.basic_string*)((byte*)_Right + 8), (std.basic_string*)((byte*)&_Tmp + 8));
        Assign((std.vector_Spectrum_Data_Point*)((byte*)_Right + 32), (std.vector_Spectrum_Data_Point*)((byte*)&_Tmp + 32));
        Tidy((std.vector_Spectrum_Data_Point*)((byte*)&_Tmp + 32));
        Tidy((std.basic_string*)((byte*)&_Tmp + 8), true, 0u);
    }

    /// <summary>
    /// Swaps two aligned peak groups through a copy: built by ConstructChromatogramPeakGroupIdentifyAlign, assigned by Assign, destroyed by
    /// DestructChromatogramPeakGroupIdentifyAlign.
    /// </summary>
    internal static void Swap(Chromatogram_Peak_Group_Identify_Align* _Left, Chromatogram_Peak_Group_Identify_Align* _Right)
    { // std::swap<Chromatogram_Peak_Group_Identify_Align>
        Chromatogram_Peak_Group_Identify_Align _Tmp;
        ConstructChromatogramPeakGroupIdentifyAlign(&_Tmp, _Left);
        Assign(_Left, _Right);
        Assign(_Right, &_Tmp);
        DestructChromatogramPeakGroupIdentifyAlign(&_Tmp);
    }

    /// <summary>
    /// The "less" of strings: true when _Left compares below _Right.
    /// </summary>
    internal static bool Invoke(std.basic_string* _Left, std.basic_string* _Right)
    { // std::less<basic_string<char>>::operator()
        return Compare(_Left, _Right) < 0;
    }

    /// <summary>
    /// Swaps the 16-byte buffers of two strings: the inline characters or the heap pointer.
    /// </summary>
    internal static void SwapBuffer(std.basic_string* _Left, std.basic_string* _Right)
    { // std::swap<basic_string<char>::_Bxty>
        for (int offset = 0; offset < 16; offset += 4)
        {
            int tmp = *(int*)((byte*)_Left + offset);
            *(int*)((byte*)_Left + offset) = *(int*)((byte*)_Right + offset);
            *(int*)((byte*)_Right + offset) = tmp;
        }
    }

    /// <summary>
    /// Exchanges the iterator lists of two containers. Containers keep no such lists in this
    /// layout, so nothing changes.
    /// </summary>
    internal static void SwapAll(std._Container_base0* self, std._Container_base0* _Right)
    { // _Container_base0::_Swap_all
    }

    /// <summary>
    /// Sorts the strings in [_First, _Last) by insertion with Invoke as "less". Each string is moved
    /// out (MoveConstructString); when it sorts before the first, the prefix moves back one slot (MoveBackward), otherwise
    /// larger neighbours move right until its place is found. The third parameter is never read.
    /// </summary>
    internal static void InsertionSort1(std.basic_string* _First, std.basic_string* _Last, int __unnamed002)
    { // std::_Insertion_sort1<basic_string<char>*>
        if (_First != _Last)
        {
            for (std.basic_string* _Next = _First + 1; _Next != _Last; ++_Next)
            {
                std.basic_string* _Next1 = _Next;
                std.basic_string _Val;
                MoveConstructString(&_Val, _Next);
                if (Invoke(&_Val, _First))
                {
                    MoveBackward(_First, _Next, _Next1 + 1);
                    MoveAssign(_First, &_Val);
                }
                else
                {
                    // *_First is not above _Val, so the scan stops at or before it.
                    for (std.basic_string* _First1 = _Next1 - 1; Invoke(&_Val, _First1); _Next1 = _First1, --_First1)
                    {
                        MoveAssign(_Next1, _First1);
                    }
                    MoveAssign(_Next1, &_Val);
                }
                DestructString(&_Val);
            }
        }
    }

    /// <summary>
    /// Rotates [_First, _Last) so that *_Mid becomes the first point, by gcd(size, shift) cycles
    /// of swaps, as Rotate does for floats. The last two parameters are never read.
    /// </summary>
    internal static void Rotate(Data_Point* _First, Data_Point* _Mid, Data_Point* _Last, int __unnamed003, std.random_access_iterator_tag __unnamed004)
    { // std::_Rotate<Data_Point*>
        int _Shift = (int)(((byte*)_Mid - (byte*)_First) >> 5);
        int _Size = (int)(((byte*)_Last - (byte*)_First) >> 5);
        int _Count = _Size;
        for (int _Factor = _Shift; _Factor != 0; )
        {
            int _Rest = _Count % _Factor;
            _Count = _Factor;
            _Factor = _Rest;
        }
        if (_Count < _Size)
        {
            for (; 0 < _Count; --_Count)
            {
                Data_Point* _Hole = (Data_Point*)((byte*)_First + _Count * 32);
                Data_Point* _Next = _Hole;
                Data_Point* _Next1 = (Data_Point*)((byte*)_Next + _Shift * 32);
                if (_Next1 == _Last)
                {
                    _Next1 = _First;
                }
                do
                {
                    Data_Point _Tmp = *_Next;
                    *_Next = *_Next1;
                    *_Next1 = _Tmp;
                    _Next = _Next1;
                    // The next slot is _Shift points ahead, wrapping past _Last back to _First.
                    int _Tail = (int)(((byte*)_Last - (byte*)_Next1) >> 5);
                    if (_Shift < _Tail)
                    {
                        _Next1 = (Data_Point*)((byte*)_Next1 + _Shift * 32);
                    }
                    else
                    {
                        _Next1 = (Data_Point*)((byte*)_First + (_Shift - _Tail) * 32);
                    }
                }
                while (_Next1 != _Hole);
            }
        }
    }

    /// <summary>
    /// Copy-constructs the library matches of [_First, _Last) into raw storage at _Dest through
    /// ConstructGuarded and returns the end of the copies. If a copy throws, the finished copies are released
    /// (the point vector at 32 by Tidy, the string at 8 by Tidy).
    /// </summary>
    internal static Library_Match_Item* UninitializedCopy(std._Vector_const_iterator_Library_Match_Item _First, std._Vector_const_iterator_Library_Match_Item _Last, Library_Match_Item* _Dest, std._Wrap_alloc_allocator_Library_Match_Item* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    { // std::_Uninit_copy<Library_Match_Item>
        Library_Match_Item* _Next = _Dest;
        bool copied = false;
        try
        {
            for (; *(int*)&_First != *(int*)&_Last; *(int*)&_First += 48)
            {
                ConstructGuarded(_Al, _Dest, Dereference(&_First));
                _Dest = (Library_Match_Item*)((byte*)_Dest + 48);
            }
            copied = true;
        }
        finally
        {
            if (!copied)
            {
                for (; _Next != _Dest; _Next = (Library_Match_Item*)((byte*)_Next + 48))
                {
                    Tidy((std.vector_Spectrum_Data_Point*)((byte*)_Next + 32));
                    Tidy((std.basic_string*)((byte*)_Next + 8), true, 0u);
                }
            }
        }
        return _Dest;
    }

    /// <summary>
    /// Copies the doubles of [_First, _Last) into raw storage at _Dest and returns the end of the
    /// copies.
    /// </summary>
    internal static double* UninitializedCopy(std._Vector_iterator_double _First, std._Vector_iterator_double _Last, double* _Dest, std._Wrap_alloc_allocator_double* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    { // std::_Uninit_copy<double>
        for (; *(int*)&_First != *(int*)&_Last; *(int*)&_First += 8)
        {
            ConstructGuarded(_Al, _Dest, Dereference(&_First));
            ++_Dest;
        }
        return _Dest;
    }

    /// <summary>
    /// Copies the 32-byte points of [_First, _Last) into raw storage at _Dest and returns the end
    /// of the copies. A null slot is skipped.
    /// </summary>
    internal static Data_Point* UninitializedCopy(std._Vector_iterator_Data_Point _First, std._Vector_iterator_Data_Point _Last, Data_Point* _Dest, std._Wrap_alloc_allocator_Data_Point* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    { // std::_Uninit_copy<Data_Point>
        for (; *(int*)&_First != *(int*)&_Last; *(int*)&_First += 32)
        {
            if (_Dest != null)
            {
                *_Dest = *Dereference(&_First);
            }
            _Dest = (Data_Point*)((byte*)_Dest + 32);
        }
        return _Dest;
    }

    /// <summary>
    /// Builds doubles at _Dest from the floats of [_First, _Last) and returns the end of the
    /// copies.
    /// </summary>
    internal static double* UninitializedCopy(std._Vector_iterator_float _First, std._Vector_iterator_float _Last, double* _Dest, std._Wrap_alloc_allocator_double* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    { // std::_Uninit_copy<float, double>
        for (; *(int*)&_First != *(int*)&_Last; *(int*)&_First += 4)
        {
            double _Val = *Dereference(&_First);
            ConstructGuarded(_Al, _Dest, &_Val);
            ++_Dest;
        }
        return _Dest;
    }

    /// <summary>
    /// Builds floats at _Dest from the doubles of [_First, _Last), each rounded to float, and
    /// returns the end of the copies. A null slot is skipped.
    /// </summary>
    internal static float* UninitializedCopy(std._Vector_iterator_double _First, std._Vector_iterator_double _Last, float* _Dest, std._Wrap_alloc_allocator_float* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    { // std::_Uninit_copy<double, float>
        for (; *(int*)&_First != *(int*)&_Last; *(int*)&_First += 8)
        {
            if (_Dest != null)
            {
                *_Dest = (float)*Dereference(&_First);
            }
            ++_Dest;
        }
        return _Dest;
    }

    /// <summary>
    /// Copies the floats of [_First, _Last) into raw storage at _Dest and returns the end of the
    /// copies. A null slot is skipped.
    /// </summary>
    internal static float* UninitializedCopy(std._Vector_iterator_float _First, std._Vector_iterator_float _Last, float* _Dest, std._Wrap_alloc_allocator_float* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    { // std::_Uninit_copy<float>
        for (; *(int*)&_First != *(int*)&_Last; *(int*)&_First += 4)
        {
            if (_Dest != null)
            {
                *_Dest = *Dereference(&_First);
            }
            ++_Dest;
        }
        return _Dest;
    }

    /// <summary>
    /// Copy-constructs a string in place at _Ptr, as ConstructValue does.
    /// </summary>
    internal static void fbg(std.allocator_string* _Al, std.basic_string* _Ptr, std.basic_string* _V0)
    { // allocator<basic_string<char>>::construct
        ConstructValue(_Al, _Ptr, _V0);
    }

    /// <summary>
    /// Steps to the next node in key order, as Increment does: the leftmost node of the right subtree,
    /// or else the first ancestor reached from a left child (the head past the last node). At the
    /// head it stays put.
    /// </summary>
    internal static std._Tree_unchecked_const_iterator_uint_uint* Increment(std._Tree_unchecked_const_iterator_uint_uint* self)
    { // _Tree_unchecked_const_iterator::operator++
        std._Tree_node_uint_uint* node = (std._Tree_node_uint_uint*)(*(int*)self);
        if (*Isnil(node) == 0)
        {
            if (*Isnil(*Right(node)) == 0)
            {
                node = *Right(node);
                while (*Isnil(*Left(node)) == 0)
                {
                    node = *Left(node);
                }
            }
            else
            {
                std._Tree_node_uint_uint* parent;
                while (*Isnil(parent = *Parent(node)) == 0 && node == *Right(parent))
                {
                    node = parent;
                }
                node = parent;
            }
            *(int*)self = (int)node;
        }
        return self;
    }

    /// <summary>
    /// Steps to the next node in key order (see Increment); nodes keep left at 0, parent at 4, right at
    /// 8 and the nil byte at 13. At the head it stays put.
    /// </summary>
    internal static std._Tree_unchecked_const_iterator_uint_double* Increment(std._Tree_unchecked_const_iterator_uint_double* self)
    { // _Tree_unchecked_const_iterator::operator++
        std._Tree_node_uint_double* node = (std._Tree_node_uint_double*)(*(int*)self);
        if (*Isnil(node) == 0)
        {
            if (*Isnil(*Right(node)) == 0)
            {
                node = *Right(node);
                while (*Isnil(*(std._Tree_node_uint_double**)node) == 0)
                {
                    node = *(std._Tree_node_uint_double**)node;
                }
            }
            else
            {
                std._Tree_node_uint_double* parent;
                while (*Isnil(parent = *Parent(node)) == 0 && node == *Right(parent))
                {
                    node = parent;
                }
                node = parent;
            }
            *(int*)self = (int)node;
        }
        return self;
    }

    /// <summary>
    /// Steps to the previous node in key order: from the head to the rightmost node, else to the
    /// rightmost node of the left subtree, else to the first ancestor reached from a right child.
    /// At the first node it stays put.
    /// </summary>
    internal static std._Tree_unchecked_const_iterator_uint_double* Decrement(std._Tree_unchecked_const_iterator_uint_double* self)
    { // _Tree_unchecked_const_iterator::operator--
        std._Tree_node_uint_double* node = (std._Tree_node_uint_double*)(*(int*)self);
        if (*Isnil(node) != 0)
        {
            node = *Right(node);
        }
        else if (*Isnil(*(std._Tree_node_uint_double**)node) == 0)
        {
            node = *(std._Tree_node_uint_double**)node;
            while (*Isnil(*Right(node)) == 0)
            {
                node = *Right(node);
            }
        }
        else
        {
            std._Tree_node_uint_double* parent;
            while (*Isnil(parent = *Parent(node)) == 0 && node == *(std._Tree_node_uint_double**)parent)
            {
                node = parent;
            }
            if (*Isnil(node) == 0)
            {
                node = parent;
            }
        }
        *(int*)self = (int)node;
        return self;
    }

    /// <summary>
    /// Builds a red node for the tree whose head is at self: all three links on the head, the color
    /// byte 0 (red), the nil byte 0, and the value at 16 copied from _Val by ConstructGuarded. If the copy
    /// throws, the node's storage is given back.
    /// </summary>
    internal static std._Tree_node_uint_vector_Peak_Branch* Buynode(std._Tree_buy_uint_vector_Peak_Branch* self, std.pair_uint_vector_Peak_Branch* _Val)
    { // _Tree_val::_Buynode
        std.wx allocator = default(std.wx);
        std._Tree_node_uint_vector_Peak_Branch* head = (std._Tree_node_uint_vector_Peak_Branch*)(*(int*)self);
        std._Tree_node_uint_vector_Peak_Branch* node = Allocate(&allocator, 1u);
        *Left(node) = head;
        *Parent(node) = head;
        *Right(node) = head;
        *Color(node) = 0;
        *Isnil(node) = 0;
        bool built = false;
        try
        {
            ConstructGuarded(&allocator, (std.pair_const_uint_vector_Peak_Branch*)((byte*)node + 16), _Val);
            built = true;
        }
        finally
        {
            if (!built)
            {
                Deallocate(&allocator, node, 1u);
            }
        }
        return node;
    }

    /// <summary>
    /// Links _Newnode (built by Buynode, value _Val, key the uint at its start) into the tree at self,
    /// using _Where as a hint, and stores the resulting iterator in dest. The hint is taken when the
    /// key belongs right before or right after it; otherwise the place is searched from the root.
    /// When the key is already present, the new node is destroyed and dest gets the existing node.
    /// After linking, the tree is rebalanced (red-black) and the root is made black.
    /// </summary>
    internal static std._Tree_iterator_uint_vector_Peak_Branch* InsertHint(std._Tree_uint_vector_Peak_Branch* self, std._Tree_iterator_uint_vector_Peak_Branch* dest, std._Tree_const_iterator_uint_vector_Peak_Branch _Where, std.pair_const_uint_vector_Peak_Branch* _Val, std._Tree_node_uint_vector_Peak_Branch* _Newnode)
    { // _Tree::_Insert_hint
        std._Tree_node_uint_vector_Peak_Branch* head = (std._Tree_node_uint_vector_Peak_Branch*)(*(int*)self);
        std._Tree_node_uint_vector_Peak_Branch* where = (std._Tree_node_uint_vector_Peak_Branch*)(*(int*)&_Where);
        uint key = *(uint*)_Val;
        std._Tree_node_uint_vector_Peak_Branch* parent = null;
        bool addLeft = true;
        std._Tree_node_uint_vector_Peak_Branch* next;
        if (*(uint*)((byte*)self + 4) == 0u)
        {
            parent = head;
        }
        else if (where == *Lmost(self))
        {
            // At begin(): the node goes first when its key is below the first key.
            if (key < *(uint*)((byte*)where + 16))
            {
                parent = where;
            }
        }
        else if (where == head)
        {
            // At end(): the node goes last when its key is above the last key.
            if (*(uint*)((byte*)*Rmost(self) + 16) < key)
            {
                addLeft = false;
                parent = *Rmost(self);
            }
        }
        else if (key < *(uint*)((byte*)where + 16) && *(uint*)((byte*)(next = TreePrevious(where)) + 16) < key)
        {
            // Between the node before the hint and the hint.
            if (*Isnil(*Right(next)) != 0)
            {
                addLeft = false;
                parent = next;
            }
            else
            {
                parent = where;
            }
        }
        else if (*(uint*)((byte*)where + 16) < key && ((next = TreeNext(where)) == head || key < *(uint*)((byte*)next + 16)))
        {
            // Between the hint and the node after it.
            if (*Isnil(*Right(where)) != 0)
            {
                addLeft = false;
                parent = where;
            }
            else
            {
                parent = next;
            }
        }
        if (parent == null)
        {
            std._Tree_node_uint_vector_Peak_Branch* trynode = *Root(self);
            parent = head;
            addLeft = true;
            while (*Isnil(trynode) == 0)
            {
                parent = trynode;
                addLeft = key < *(uint*)((byte*)trynode + 16);
                trynode = addLeft ? *Left(trynode) : *Right(trynode);
            }
            if (!addLeft || parent != *Lmost(self))
            {
                // The nearest smaller-or-equal key decides whether the key is new.
                std._Tree_node_uint_vector_Peak_Branch* below = addLeft ? TreePrevious(parent) : parent;
                if (!(*(uint*)((byte*)below + 16) < key))
                {
                    DestroyTreeNode(_Newnode);
                    *(int*)dest = (int)below;
                    return dest;
                }
            }
        }
        // 134217727 nodes of 32 bytes are the most the allocator hands out.
        if (134217726u <= *(uint*)((byte*)self + 4))
        {
            DestroyTreeNode(_Newnode);
            XbadAlloc();
        }
        *(uint*)((byte*)self + 4) = *(uint*)((byte*)self + 4) + 1u;
        *Parent(_Newnode) = parent;
        if (parent == head)
        {
            *Root(self) = _Newnode;
            *Lmost(self) = _Newnode;
            *Rmost(self) = _Newnode;
        }
        else if (addLeft)
        {
            *Left(parent) = _Newnode;
            if (parent == *Lmost(self))
            {
                *Lmost(self) = _Newnode;
            }
        }
        else
        {
            *Right(parent) = _Newnode;
            if (parent == *Rmost(self))
            {
                *Rmost(self) = _Newnode;
            }
        }
        // Rebalance: offset 0 is the near side when the parent is a left child, 8 otherwise.
        std._Tree_node_uint_vector_Peak_Branch* node = _Newnode;
        while (*Color(*Parent(node)) == 0)
        {
            std._Tree_node_uint_vector_Peak_Branch* up = *Parent(node);
            std._Tree_node_uint_vector_Peak_Branch* grand = *Parent(up);
            int near = up == *Left(grand) ? 0 : 8;
            int far = 8 - near;
            std._Tree_node_uint_vector_Peak_Branch* uncle = *(std._Tree_node_uint_vector_Peak_Branch**)((byte*)grand + far);
            if (*Color(uncle) == 0)
            {
                *Color(up) = 1;
                *Color(uncle) = 1;
                *Color(grand) = 0;
                node = grand;
            }
            else
            {
                if (node == *(std._Tree_node_uint_vector_Peak_Branch**)((byte*)up + far))
                {
                    node = up;
                    TreeRotate(self, node, near, far);
                }
                *Color(*Parent(node)) = 1;
                *Color(*Parent(*Parent(node))) = 0;
                TreeRotate(self, *Parent(*Parent(node)), far, near);
            }
        }
        *Color(*Root(self)) = 1;
        *(int*)dest = (int)_Newnode;
        return dest;

        static std._Tree_node_uint_vector_Peak_Branch* TreeNext(std._Tree_node_uint_vector_Peak_Branch* p)
        {
            if (*Isnil(*Right(p)) == 0)
            {
                p = *Right(p);
                while (*Isnil(*Left(p)) == 0)
                {
                    p = *Left(p);
                }
                return p;
            }
            std._Tree_node_uint_vector_Peak_Branch* q;
            while (*Isnil(q = *Parent(p)) == 0 && p == *Right(q))
            {
                p = q;
            }
            return q;
        }

        static std._Tree_node_uint_vector_Peak_Branch* TreePrevious(std._Tree_node_uint_vector_Peak_Branch* p)
        {
            if (*Isnil(*Left(p)) == 0)
            {
                p = *Left(p);
                while (*Isnil(*Right(p)) == 0)
                {
                    p = *Right(p);
                }
                return p;
            }
            std._Tree_node_uint_vector_Peak_Branch* q;
            while (*Isnil(q = *Parent(p)) == 0 && p == *Left(q))
            {
                p = q;
            }
            return q;
        }

        // Turns pivot's far child into its parent; near and far are the link offsets 0 and 8.
        static void TreeRotate(std._Tree_uint_vector_Peak_Branch* tree, std._Tree_node_uint_vector_Peak_Branch* pivot, int near, int far)
        {
            std._Tree_node_uint_vector_Peak_Branch* child = *(std._Tree_node_uint_vector_Peak_Branch**)((byte*)pivot + far);
            std._Tree_node_uint_vector_Peak_Branch* inner = *(std._Tree_node_uint_vector_Peak_Branch**)((byte*)child + near);
            *(std._Tree_node_uint_vector_Peak_Branch**)((byte*)pivot + far) = inner;
            if (*Isnil(inner) == 0)
            {
                *Parent(inner) = pivot;
            }
            std._Tree_node_uint_vector_Peak_Branch* above = *Parent(pivot);
            *Parent(child) = above;
            if (pivot == *Root(tree))
            {
                *Root(tree) = child;
            }
            else if (pivot == *Left(above))
            {
                *Left(above) = child;
            }
            else
            {
                *Right(above) = child;
            }
            *(std._Tree_node_uint_vector_Peak_Branch**)((byte*)child + near) = pivot;
            *Parent(pivot) = child;
        }

        static void DestroyTreeNode(std._Tree_node_uint_vector_Peak_Branch* node)
        {
            std.wx allocator = default(std.wx);
            Tidy((std.vector_Peak_Branch*)((byte*)node + 20));
            Deallocate(&allocator, node, 1u);
        }
    }

    /// <summary>
    /// Copy-constructs a library entry. No code reaches a field of the 152-byte record, so it is
    /// copied as plain data.
    /// </summary>
    internal static Compound_Lib_Entry_GC_MS* ConstructCompoundLibEntryGCMS(Compound_Lib_Entry_GC_MS* _This, Compound_Lib_Entry_GC_MS* _Right)
    {
        memmove(_This, _Right, 152u);
        return _This;
    }

    /// <summary>
    /// Destroys a library entry: as plain data it holds nothing to release.
    /// </summary>
    internal static void DestructCompoundLibEntryGCMS(Compound_Lib_Entry_GC_MS* _This)
    {
    }
}
