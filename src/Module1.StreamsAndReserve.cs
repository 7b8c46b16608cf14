// Stream buffer, vector, list and tree internals: the get area of basic_streambuf, the C stream
// set-up of basic_filebuf, the growth and release of the vectors, and the head nodes and
// iterator steps of the lists and trees.
internal unsafe partial class Module1 {
    /// <summary>
    /// Reports that the storage asked for cannot be had: the count is past the bound that a 32-bit
    /// byte size can hold, or new found no memory. It never returns.
    /// </summary>
    internal static void XbadAlloc()
     { // std::_Xbad_alloc
        throw new System.OutOfMemoryException("bad allocation");
    }

    // basic_streambuf<char> keeps its get and put areas behind pointers: offsets 12, 16, 28, 32,
    // 44 and 48 point at the first, next and count fields of the read buffer (4, 20, 36) and of
    // the write buffer (8, 24, 40), or at the matching fields of a C stream.

    internal static unsafe sbyte* Eback(std.basic_streambuf* self)
     { // basic_streambuf<char, char_traits<char>>::eback
        return (sbyte*)(**(int **)(((nint)self)+12));
    }
    internal static unsafe sbyte* Gptr(std.basic_streambuf* self)
     { // basic_streambuf<char, char_traits<char>>::gptr
        return (sbyte*)(**(int **)(((nint)self)+28));
    }
    internal static unsafe sbyte* Pptr(std.basic_streambuf* self)
     { // basic_streambuf<char, char_traits<char>>::pptr
        return (sbyte*)(**(int **)(((nint)self)+32));
    }
    /// <summary>
    /// The read end is the read position plus the count still readable. Example: position 100
    /// with count 5 gives 105.
    /// </summary>
    internal static unsafe sbyte* Egptr(std.basic_streambuf* self)
     { // basic_streambuf<char, char_traits<char>>::egptr
        return (sbyte*)(**(int **)(((nint)self)+28)+**(int **)(((nint)self)+44));
    }
    /// <summary>
    /// Moves the read position by _Off and the readable count the other way, so the read end
    /// stays where it was.
    /// </summary>
    internal static unsafe void Gbump(std.basic_streambuf* self, int _Off)
     { // basic_streambuf<char, char_traits<char>>::gbump
        **(int **)(((nint)self)+44) = **(int **)(((nint)self)+44)-_Off;
        **(int **)(((nint)self)+28) = **(int **)(((nint)self)+28)+_Off;
    }
    /// <summary>
    /// Sets the read buffer start, the read position and the read end. The end is kept as the
    /// count from the position to it.
    /// </summary>
    internal static unsafe void Setg(std.basic_streambuf* self, sbyte* _First, sbyte* _Next, int _Last)
     { // basic_streambuf<char, char_traits<char>>::setg
        **(int **)(((nint)self)+12) = (int)(_First);
        **(int **)(((nint)self)+28) = (int)(_Next);
        **(int **)(((nint)self)+44) = _Last-(int)(_Next);
    }
    /// <summary>
    /// Steps the read position back one byte, one more byte becomes readable, and returns the new
    /// position.
    /// </summary>
    internal static unsafe sbyte* Gndec(std.basic_streambuf* self)
     { // basic_streambuf<char, char_traits<char>>::_Gndec
        **(int **)(((nint)self)+44) = **(int **)(((nint)self)+44)+1;
        **(int **)(((nint)self)+28) = **(int **)(((nint)self)+28)-1;
        return (sbyte*)(**(int **)(((nint)self)+28));
    }
    /// <summary>
    /// Points the six indirections at the buffer's own fields and empties both areas, so no
    /// buffer is in use.
    /// </summary>
    internal static unsafe void Init(std.basic_streambuf* self)
     { // basic_streambuf<char, char_traits<char>>::_Init
        *(int *)(((nint)(self))+12) = (int)(((nint)self)+4);
        *(int *)(((nint)(self))+16) = (int)(((nint)self)+8);
        *(int *)(((nint)(self))+28) = (int)(((nint)self)+20);
        *(int *)(((nint)(self))+32) = (int)(((nint)self)+24);
        *(int *)(((nint)(self))+44) = (int)(((nint)self)+36);
        *(int *)(((nint)(self))+48) = (int)(((nint)self)+40);
        // setp(0, 0), then setg(0, 0, 0).
        *(int *)(((nint)(self))+8) = 0;
        *(int *)(((nint)(self))+24) = 0;
        *(int *)(((nint)(self))+40) = 0;
        *(int *)(((nint)(self))+4) = 0;
        *(int *)(((nint)(self))+20) = 0;
        *(int *)(((nint)(self))+36) = 0;
    }
    /// <summary>
    /// Switches reading over to the put-back byte at offset 68. The read buffer start and end in
    /// use are saved at 56 and 60 first, unless reading is already on that byte.
    /// </summary>
    internal static unsafe void SetBack(std.basic_filebuf* self)
     { // basic_filebuf<char, char_traits<char>>::_Set_back
        sbyte* pushback = (sbyte*)(((nint)(self))+68);
        if ((nint)(Eback(((std.basic_streambuf*)(self))))!=(nint)(pushback))
          { *(int *)(((nint)(self))+56) = (int)(Eback(((std.basic_streambuf*)(self))));
            *(int *)(((nint)(self))+60) = (int)(Egptr(((std.basic_streambuf*)(self))));
          }
        Setg(((std.basic_streambuf*)(self)),pushback,pushback,(int)(pushback)+1);
    }
    /// <summary>
    /// Attaches _File: offset 76 records whether the stream is to be closed (only for _Openfl), 69
    /// clears the wrote-something flag, 80 holds the stream, 72 the conversion state and 64 the
    /// facet (none). The stream's own buffer belongs to the C library, so the get and put areas
    /// stay empty and every character goes through the C stream calls.
    /// </summary>
    internal static unsafe void Init(std.basic_filebuf* self, int _File, std.basic_filebuf._Initfl _Which)
     { // basic_filebuf<char, char_traits<char>>::_Init
        *(sbyte*)(((nint)(self))+76) = (sbyte)(_Which==std.basic_filebuf._Initfl._Openfl?1:0);
        *(sbyte*)(((nint)(self))+69) = 0;
        Init(((std.basic_streambuf*)(self)));
        *(int *)(((nint)(self))+80) = _File;
        *(int *)(((nint)(self))+72) = 0;
        *(int *)(((nint)(self))+64) = 0;
    }

    /// <summary>
    /// The one conversion facet: a codecvt&lt;char, char&gt;, built on first use and kept to the
    /// end of the program.
    /// </summary>
    private static std.codecvt_char_char__Mbstatet* charCodecvt;

    /// <summary>
    /// Returns the locale's codecvt&lt;char, char&gt; facet. The locales here hold no facets of
    /// their own, so every locale hands out the same one.
    /// </summary>
    internal static unsafe std.codecvt_char_char__Mbstatet* UseFacet(std.locale* _Loc)
     { // use_facet<codecvt<char, char, _Mbstatet>>
        if (charCodecvt==null)
          { // A facet is a table slot and a reference count; this one is never released.
            std.codecvt_char_char__Mbstatet* facet = (std.codecvt_char_char__Mbstatet*)(@new(8u));
            if (facet==null)
              XbadAlloc();
            *(int *)(facet) = 0;
            *(int *)(((nint)(facet))+4) = 1;
            charCodecvt = facet;
          }
        return charCodecvt;
    }
    /// <summary>
    /// True when the facet converts nothing. codecvt&lt;char, char&gt;, the only facet UseFacet hands
    /// out, passes bytes through unchanged, so this is always true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysNoconv(std.codecvt_base* self)
     { // codecvt_base::always_noconv
        return true;
    }

    /// <summary>
    /// Makes room for _Count more doubles. While the spare capacity suffices nothing changes;
    /// otherwise the doubles move to a block of the old capacity plus half (at least the needed
    /// count) and the old block is freed. Example: 10 doubles in a capacity of 10 grow to 15.
    /// </summary>
    internal static unsafe void Reserve(std.vector_double* self, uint _Count)
     { // vector<double>::_Reserve
        if (UnusedCapacity(self) < _Count)
          { uint size = bgh(self);
            if (MaxSize(self) -size < _Count)
              XbadAlloc();
            uint capacity = (uint)((*(int *)(((nint)self)+8)-*(int *)(self))>>3);
            uint newCapacity = GrowTo(self, size+_Count);
            double* block = Allocate(((std._Wrap_alloc_allocator_double*)(self)),newCapacity);
            double* first = (double*)(*(int *)(self));
            double* last = (double*)(*(int *)(((nint)self)+4));
            UninitializedMove(self, first,last,block);
            if (first!=null)
              { DestroyRange(self, first,last);
                Deallocate(((std._Wrap_alloc_allocator_double*)(self)),first,capacity);
              }
            OrphanAll(((std._Container_base0*)(self)));
            *(int *)(((nint)(self))+8) = (int)(block)+(int)(newCapacity*8);
            *(int *)(((nint)(self))+4) = (int)(block)+(int)(size*8);
            *(int *)(self) = (int)(block);
          }
    }
    /// <summary>
    /// The same growth for 4-byte ints.
    /// </summary>
    internal static unsafe void Reserve(std.vector_int* self, uint _Count)
     { // vector<int>::_Reserve
        if (UnusedCapacity(self) < _Count)
          { uint size = bhe(self);
            if (MaxSize(self) -size < _Count)
              XbadAlloc();
            uint capacity = (uint)((*(int *)(((nint)self)+8)-*(int *)(self))>>2);
            uint newCapacity = GrowTo(self, size+_Count);
            int* block = Allocate(((std._Wrap_alloc_allocator_int*)(self)),newCapacity);
            int* first = (int*)(*(int *)(self));
            int* last = (int*)(*(int *)(((nint)self)+4));
            UninitializedMove(self, first,last,block);
            if (first!=null)
              { DestroyRange(self, first,last);
                Deallocate(((std._Wrap_alloc_allocator_int*)(self)),first,capacity);
              }
            OrphanAll(((std._Container_base0*)(self)));
            *(int *)(((nint)(self))+8) = (int)(block)+(int)(newCapacity*4);
            *(int *)(((nint)(self))+4) = (int)(block)+(int)(size*4);
            *(int *)(self) = (int)(block);
          }
    }
    /// <summary>
    /// Makes room for _Count more 88-byte elements. While the spare capacity suffices nothing
    /// changes. Otherwise the new capacity is the old one plus half, at least the needed count:
    /// the elements are copied into the new block through ConstructWithCleanup, the old ones destroyed through Destroy
    /// and the old block freed. If a copy throws, the copies made so far are destroyed, the new
    /// block is freed and the vector stays as it was.
    /// </summary>
    internal static unsafe void Reserve(std.vector_Chromatogram_Peak_Group* self, uint _Count)
     { // vector<Chromatogram_Peak_Group>::_Reserve
        int first = *(int *)(self);
        int last = *(int *)(((nint)self)+4);
        uint size = (uint)(last-first)/88;
        if ((uint)(*(int *)(((nint)self)+8)-last)/88 < _Count)
          { uint capacity = Capacity(self);
            uint limit = MaxSize(((std.allocator_Chromatogram_Peak_Group*)(self)));
            if (limit-size < _Count)
              XbadAlloc();
            uint grown = limit-capacity/2 < capacity ? 0u : capacity+capacity/2;
            uint newCapacity = grown < size+_Count ? size+_Count : grown;
            Chromatogram_Peak_Group* block = Allocate(((std.allocator_Chromatogram_Peak_Group*)(self)),newCapacity);
            Chromatogram_Peak_Group* dest = block;
            bool copied = false;
            try {
              for (int source = first; source!=last; source += 88)
                { ConstructWithCleanup(((std._Wrap_alloc_allocator_Chromatogram_Peak_Group*)(self)),dest,(Chromatogram_Peak_Group*)(source));
                  dest = (Chromatogram_Peak_Group*)(((nint)(dest))+88);
                }
              copied = true;
            } finally {
              if (copied==false) {
                Destroy(self, (int)(block),(int)(dest));
                Deallocate(((std.allocator_Chromatogram_Peak_Group*)(self)),block,newCapacity);
              }
            }
            if (first!=0)
              { Destroy(self, first,last);
                Deallocate(((std.allocator_Chromatogram_Peak_Group*)(self)),(Chromatogram_Peak_Group*)(first),capacity);
              }
            OrphanAll(((std._Container_base0*)(self)));
            *(int *)(((nint)(self))+8) = (int)(block)+(int)(newCapacity*88);
            *(int *)(((nint)(self))+4) = (int)(block)+(int)(size*88);
            *(int *)(self) = (int)(block);
          }
    }
    /// <summary>
    /// The same growth for 168-byte elements: ConstructWithCleanup copies, DestroyRange destroys.
    /// </summary>
    internal static unsafe void Reserve(std.vector_Chromatogram_Peak_Group_Identify_Align* self, uint _Count)
     { // vector<Chromatogram_Peak_Group_Identify_Align>::_Reserve
        int first = *(int *)(self);
        int last = *(int *)(((nint)self)+4);
        uint size = (uint)(last-first)/168;
        if ((uint)(*(int *)(((nint)self)+8)-last)/168 < _Count)
          { uint capacity = Capacity(self);
            uint limit = MaxSize(((std.allocator_Chromatogram_Peak_Group_Identify_Align*)(self)));
            if (limit-size < _Count)
              XbadAlloc();
            uint grown = limit-capacity/2 < capacity ? 0u : capacity+capacity/2;
            uint newCapacity = grown < size+_Count ? size+_Count : grown;
            Chromatogram_Peak_Group_Identify_Align* block = Allocate(((std.allocator_Chromatogram_Peak_Group_Identify_Align*)(self)),newCapacity);
            Chromatogram_Peak_Group_Identify_Align* dest = block;
            bool copied = false;
            try {
              for (int source = first; source!=last; source += 168)
                { ConstructWithCleanup(((std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify_Align*)(self)),dest,(Chromatogram_Peak_Group_Identify_Align*)(source));
                  dest = (Chromatogram_Peak_Group_Identify_Align*)(((nint)(dest))+168);
                }
              copied = true;
            } finally {
              if (copied==false) {
                DestroyRange(self, block,dest);
                Deallocate(((std.allocator_Chromatogram_Peak_Group_Identify_Align*)(self)),block,newCapacity);
              }
            }
            if (first!=0)
              { DestroyRange(self, (Chromatogram_Peak_Group_Identify_Align*)(first),(Chromatogram_Peak_Group_Identify_Align*)(last));
                Deallocate(((std.allocator_Chromatogram_Peak_Group_Identify_Align*)(self)),(Chromatogram_Peak_Group_Identify_Align*)(first),capacity);
              }
            OrphanAll(((std._Container_base0*)(self)));
            *(int *)(((nint)(self))+8) = (int)(block)+(int)(newCapacity*168);
            *(int *)(((nint)(self))+4) = (int)(block)+(int)(size*168);
            *(int *)(self) = (int)(block);
          }
    }
    /// <summary>
    /// The same growth for 48-byte elements: ConstructWithCleanup copies, DestroyRange destroys.
    /// </summary>
    internal static unsafe void Reserve(std.vector_adduct_configure_node* self, uint _Count)
     { // vector<adduct_configure_node>::_Reserve
        int first = *(int *)(self);
        int last = *(int *)(((nint)self)+4);
        uint size = (uint)(last-first)/48;
        if ((uint)(*(int *)(((nint)self)+8)-last)/48 < _Count)
          { uint capacity = Capacity(self);
            uint limit = MaxSize(((std.allocator_adduct_configure_node*)(self)));
            if (limit-size < _Count)
              XbadAlloc();
            uint grown = limit-capacity/2 < capacity ? 0u : capacity+capacity/2;
            uint newCapacity = grown < size+_Count ? size+_Count : grown;
            adduct_configure_node* block = Allocate(((std.allocator_adduct_configure_node*)(self)),newCapacity);
            adduct_configure_node* dest = block;
            bool copied = false;
            try {
              for (int source = first; source!=last; source += 48)
                { ConstructWithCleanup(((std._Wrap_alloc_allocator_adduct_configure_node*)(self)),dest,(adduct_configure_node*)(source));
                  dest = (adduct_configure_node*)(((nint)(dest))+48);
                }
              copied = true;
            } finally {
              if (copied==false) {
                DestroyRange(self, (int)(block),(int)(dest));
                Deallocate(((std.allocator_adduct_configure_node*)(self)),block,newCapacity);
              }
            }
            if (first!=0)
              { DestroyRange(self, first,last);
                Deallocate(((std.allocator_adduct_configure_node*)(self)),(adduct_configure_node*)(first),capacity);
              }
            OrphanAll(((std._Container_base0*)(self)));
            *(int *)(((nint)(self))+8) = (int)(block)+(int)(newCapacity*48);
            *(int *)(((nint)(self))+4) = (int)(block)+(int)(size*48);
            *(int *)(self) = (int)(block);
          }
    }
    /// <summary>
    /// Destroys the elements from _First up to _Last, 48 bytes apart: each one's string at offset
    /// 0 is released through DestructAdductConfigureNode.
    /// </summary>
    internal static unsafe void DestroyRange(std.vector_adduct_configure_node* self, int _First, int _Last)
     { // vector<adduct_configure_node>::_Destroy
        for (int node = _First; node!=_Last; node += 48)
          DestructAdductConfigureNode(((adduct_configure_node*)(node)));
    }
    /// <summary>
    /// With storage held, destroys the elements, frees the block and zeros all three addresses;
    /// otherwise does nothing, so a second call is harmless.
    /// </summary>
    internal static unsafe void Tidy(std.vector_adduct_configure_node* self)
     { // vector<adduct_configure_node>::_Tidy
        if (*(int *)(self)!=0)
          { OrphanAll(((std._Container_base0*)(self)));
            DestroyRange(self, *(int *)(self),*(int *)(((nint)self)+4));
            delete(((void*)(*(int *)(self))));
            *(int *)(self) = 0;
            *(int *)(((nint)(self))+4) = 0;
            *(int *)(((nint)(self))+8) = 0;
          }
    }
    /// <summary>
    /// The elements need no release, so only the block is freed before the three addresses are
    /// zeroed.
    /// </summary>
    internal static unsafe void Tidy(std.vector_Detect_Compound_Identify_Item* self)
     { // vector<mz_ratio>::_Tidy
        Tidy(((std.vector_Data_Point*)(self)));
    }
    /// <summary>
    /// The same growth for 152-byte library entries: ConstructWithCleanup copies, DestructCompoundLibEntryGCMS destroys.
    /// </summary>
    internal static unsafe void Reserve(std.vector_Compound_Lib_Entry_GC_MS* self, uint _Count)
     { // vector<Compound_Lib_Entry_GC_MS>::_Reserve
        int first = *(int *)(self);
        int last = *(int *)(((nint)self)+4);
        uint size = (uint)(last-first)/152;
        if ((uint)(*(int *)(((nint)self)+8)-last)/152 < _Count)
          { uint capacity = Capacity(self);
            uint limit = MaxSize(((std.allocator_Compound_Lib_Entry_GC_MS*)(self)));
            if (limit-size < _Count)
              XbadAlloc();
            uint grown = limit-capacity/2 < capacity ? 0u : capacity+capacity/2;
            uint newCapacity = grown < size+_Count ? size+_Count : grown;
            Compound_Lib_Entry_GC_MS* block = Allocate(((std.allocator_Compound_Lib_Entry_GC_MS*)(self)),newCapacity);
            Compound_Lib_Entry_GC_MS* dest = block;
            bool copied = false;
            try {
              for (int source = first; source!=last; source += 152)
                { ConstructWithCleanup(((std._Wrap_alloc_allocator_Compound_Lib_Entry_GC_MS*)(self)),dest,(Compound_Lib_Entry_GC_MS*)(source));
                  dest = (Compound_Lib_Entry_GC_MS*)(((nint)(dest))+152);
                }
              copied = true;
            } finally {
              if (copied==false) {
                DestroyRange(block,dest,((std.allocator_Compound_Lib_Entry_GC_MS*)(self)));
                Deallocate(((std.allocator_Compound_Lib_Entry_GC_MS*)(self)),block,newCapacity);
              }
            }
            if (first!=0)
              { DestroyRange((Compound_Lib_Entry_GC_MS*)(first),(Compound_Lib_Entry_GC_MS*)(last),((std.allocator_Compound_Lib_Entry_GC_MS*)(self)));
                Deallocate(((std.allocator_Compound_Lib_Entry_GC_MS*)(self)),(Compound_Lib_Entry_GC_MS*)(first),capacity);
              }
            OrphanAll(((std._Container_base0*)(self)));
            *(int *)(((nint)(self))+8) = (int)(block)+(int)(newCapacity*152);
            *(int *)(((nint)(self))+4) = (int)(block)+(int)(size*152);
            *(int *)(self) = (int)(block);
          }
    }
    internal static unsafe void Tidy(std.vector_Compound_Lib_Entry_GC_MS* self)
     { // vector<Compound_Lib_Entry_GC_MS>::_Tidy
        if (*(int *)(self)!=0)
          { OrphanAll(((std._Container_base0*)(self)));
            DestroyRange((Compound_Lib_Entry_GC_MS*)(*(int *)(self)),(Compound_Lib_Entry_GC_MS*)(*(int *)(((nint)self)+4)),((std.allocator_Compound_Lib_Entry_GC_MS*)(self)));
            delete(((void*)(*(int *)(self))));
            *(int *)(self) = 0;
            *(int *)(((nint)(self))+4) = 0;
            *(int *)(((nint)(self))+8) = 0;
          }
    }
    /// <summary>
    /// Destroys the library entries from _First up to _Last, 152 bytes apart, through DestructCompoundLibEntryGCMS.
    /// </summary>
    internal static unsafe void DestroyRange(Compound_Lib_Entry_GC_MS* _First, Compound_Lib_Entry_GC_MS* _Last, std.allocator_Compound_Lib_Entry_GC_MS* _Al)
    {
        for (Compound_Lib_Entry_GC_MS* item = _First; item != _Last; item = (Compound_Lib_Entry_GC_MS*)((byte*)item + 152))
        {
            DestructCompoundLibEntryGCMS(item);
        }
    }
    /// <summary>
    /// The same growth for 136-byte elements: ConstructWithCleanup copies.
    /// </summary>
    internal static unsafe void Reserve(std.vector_Chromatogram_Peak_Group_Compound* self, uint _Count)
     { // vector<Chromatogram_Peak_Group_Compound>::_Reserve
        int first = *(int *)(self);
        int last = *(int *)(((nint)self)+4);
        uint size = (uint)(last-first)/136;
        if ((uint)(*(int *)(((nint)self)+8)-last)/136 < _Count)
          { uint capacity = Capacity(self);
            uint limit = MaxSize(((std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Compound*)(self)));
            if (limit-size < _Count)
              XbadAlloc();
            uint grown = limit-capacity/2 < capacity ? 0u : capacity+capacity/2;
            uint newCapacity = grown < size+_Count ? size+_Count : grown;
            Chromatogram_Peak_Group_Compound* block = Allocate(((std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Compound*)(self)),newCapacity);
            Chromatogram_Peak_Group_Compound* dest = block;
            bool copied = false;
            try {
              for (int source = first; source!=last; source += 136)
                { ConstructWithCleanup(((std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Compound*)(self)),dest,(Chromatogram_Peak_Group_Compound*)(source));
                  dest = (Chromatogram_Peak_Group_Compound*)(((nint)(dest))+136);
                }
              copied = true;
            } finally {
              if (copied==false) {
                DestroyRange(block,dest,((std.allocator_Chromatogram_Peak_Group_Compound*)(self)));
                Deallocate(((std.allocator_Chromatogram_Peak_Group_Compound*)(self)),block,newCapacity);
              }
            }
            if (first!=0)
              { DestroyRange((Chromatogram_Peak_Group_Compound*)(first),(Chromatogram_Peak_Group_Compound*)(last),((std.allocator_Chromatogram_Peak_Group_Compound*)(self)));
                Deallocate(((std.allocator_Chromatogram_Peak_Group_Compound*)(self)),(Chromatogram_Peak_Group_Compound*)(first),capacity);
              }
            OrphanAll(((std._Container_base0*)(self)));
            *(int *)(((nint)(self))+8) = (int)(block)+(int)(newCapacity*136);
            *(int *)(((nint)(self))+4) = (int)(block)+(int)(size*136);
            *(int *)(self) = (int)(block);
          }
    }
    internal static unsafe void Tidy(std.vector_Chromatogram_Peak_Group_Compound* self)
     { // vector<Chromatogram_Peak_Group_Compound>::_Tidy
        if (*(int *)(self)!=0)
          { OrphanAll(((std._Container_base0*)(self)));
            DestroyRange((Chromatogram_Peak_Group_Compound*)(*(int *)(self)),(Chromatogram_Peak_Group_Compound*)(*(int *)(((nint)self)+4)),((std.allocator_Chromatogram_Peak_Group_Compound*)(self)));
            delete(((void*)(*(int *)(self))));
            *(int *)(self) = 0;
            *(int *)(((nint)(self))+4) = 0;
            *(int *)(((nint)(self))+8) = 0;
          }
    }
    /// <summary>
    /// Destroys the 136-byte records from _First up to _Last: the string at 88, then the point
    /// vector at 0.
    /// </summary>
    internal static unsafe void DestroyRange(Chromatogram_Peak_Group_Compound* _First, Chromatogram_Peak_Group_Compound* _Last, std.allocator_Chromatogram_Peak_Group_Compound* _Al)
    {
        for (Chromatogram_Peak_Group_Compound* item = _First; item != _Last; item = (Chromatogram_Peak_Group_Compound*)((byte*)item + 136))
        {
            Tidy((std.basic_string*)((byte*)item + 88), true, 0u);
            Tidy((std.vector_Data_Point*)item);
        }
    }
    /// <summary>
    /// The same growth for 128-byte elements: ConstructWithCleanup copies.
    /// </summary>
    internal static unsafe void Reserve(std.vector_Chromatogram_Peak_Group_Identify* self, uint _Count)
     { // vector<Chromatogram_Peak_Group_Identify>::_Reserve
        int first = *(int *)(self);
        int last = *(int *)(((nint)self)+4);
        uint size = (uint)(last-first)>>7;
        if ((uint)(*(int *)(((nint)self)+8)-last)>>7 < _Count)
          { uint capacity = Capacity(self);
            uint limit = MaxSize(((std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify*)(self)));
            if (limit-size < _Count)
              XbadAlloc();
            uint grown = limit-capacity/2 < capacity ? 0u : capacity+capacity/2;
            uint newCapacity = grown < size+_Count ? size+_Count : grown;
            Chromatogram_Peak_Group_Identify* block = Allocate(((std.allocator_Chromatogram_Peak_Group_Identify*)(self)),newCapacity);
            Chromatogram_Peak_Group_Identify* dest = block;
            bool copied = false;
            try {
              for (int source = first; source!=last; source += 128)
                { ConstructWithCleanup(((std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify*)(self)),dest,(Chromatogram_Peak_Group_Identify*)(source));
                  dest = (Chromatogram_Peak_Group_Identify*)(((nint)(dest))+128);
                }
              copied = true;
            } finally {
              if (copied==false) {
                DestroyRange(block,dest,((std.allocator_Chromatogram_Peak_Group_Identify*)(self)));
                Deallocate(((std.allocator_Chromatogram_Peak_Group_Identify*)(self)),block,newCapacity);
              }
            }
            if (first!=0)
              { DestroyRange((Chromatogram_Peak_Group_Identify*)(first),(Chromatogram_Peak_Group_Identify*)(last),((std.allocator_Chromatogram_Peak_Group_Identify*)(self)));
                Deallocate(((std.allocator_Chromatogram_Peak_Group_Identify*)(self)),(Chromatogram_Peak_Group_Identify*)(first),capacity);
              }
            OrphanAll(((std._Container_base0*)(self)));
            *(int *)(((nint)(self))+8) = (int)(block)+(int)(newCapacity<<7);
            *(int *)(((nint)(self))+4) = (int)(block)+(int)(size<<7);
            *(int *)(self) = (int)(block);
          }
    }
    /// <summary>
    /// Destroys the 128-byte records from _First up to _Last: the string at 88, then the point
    /// vector at 0.
    /// </summary>
    internal static unsafe void DestroyRange(Chromatogram_Peak_Group_Identify* _First, Chromatogram_Peak_Group_Identify* _Last, std.allocator_Chromatogram_Peak_Group_Identify* _Al)
    {
        for (Chromatogram_Peak_Group_Identify* item = _First; item != _Last; item = (Chromatogram_Peak_Group_Identify*)((byte*)item + 128))
        {
            Tidy((std.basic_string*)((byte*)item + 88), true, 0u);
            Tidy((std.vector_Data_Point*)item);
        }
    }

    /// <summary>
    /// Copy constructor: the leading peak group is copied by ConstructChromatogramPeakGroup, then the own fields follow one
    /// by one, and the two strings are copied by ConstructString.
    /// </summary>
    internal static unsafe Chromatogram_Peak_Group_Identify_Align* ConstructChromatogramPeakGroupIdentifyAlign(Chromatogram_Peak_Group_Identify_Align* self, Chromatogram_Peak_Group_Identify_Align* _Right)
     { // Chromatogram_Peak_Group_Identify_Align::Chromatogram_Peak_Group_Identify_Align
        ConstructChromatogramPeakGroup((Chromatogram_Peak_Group*)self, (Chromatogram_Peak_Group*)_Right);
        ConstructString(&self->Annot_Compound_Adducts, &_Right->Annot_Compound_Adducts);
        self->annot_neutral_mass = _Right->annot_neutral_mass;
        self->maxo_ms2_score = _Right->maxo_ms2_score;
        self->annot_in_source_unique_ms2_feature_id = _Right->annot_in_source_unique_ms2_feature_id;
        ConstructString(&self->Adducts_Clusters, &_Right->Adducts_Clusters);
        self->Identification = _Right->Identification;
        self->libmz_diff_min = _Right->libmz_diff_min;
        return self;
    }
    /// <summary>
    /// Copy constructor. The record is laid out as the first 128 bytes of an aligned record: the
    /// 88-byte peak group (points at 0), the adduct string at 88, the neutral mass at 112 and the
    /// MS2 score at 120.
    /// </summary>
    internal static unsafe Chromatogram_Peak_Group_Identify* ConstructChromatogramPeakGroupIdentify(Chromatogram_Peak_Group_Identify* self, Chromatogram_Peak_Group_Identify* _Right)
     { // Chromatogram_Peak_Group_Identify::Chromatogram_Peak_Group_Identify
        ConstructChromatogramPeakGroup((Chromatogram_Peak_Group*)self, (Chromatogram_Peak_Group*)_Right);
        ConstructString((std.basic_string*)((byte*)self + 88), (std.basic_string*)((byte*)_Right + 88));
        *(double*)((byte*)self + 112) = *(double*)((byte*)_Right + 112);
        *(double*)((byte*)self + 120) = *(double*)((byte*)_Right + 120);
        return self;
    }
    /// <summary>
    /// Copy constructor. The record is an identified group (the 128 bytes that ConstructChromatogramPeakGroupIdentify copies) with
    /// the in-source MS2 feature id at 128.
    /// </summary>
    internal static unsafe Chromatogram_Peak_Group_Compound* ConstructChromatogramPeakGroupCompound(Chromatogram_Peak_Group_Compound* self, Chromatogram_Peak_Group_Compound* _Right)
     { // Chromatogram_Peak_Group_Compound::Chromatogram_Peak_Group_Compound
        ConstructChromatogramPeakGroupIdentify((Chromatogram_Peak_Group_Identify*)self, (Chromatogram_Peak_Group_Identify*)_Right);
        *(int*)((byte*)self + 128) = *(int*)((byte*)_Right + 128);
        return self;
    }

    /// <summary>
    /// Allocates a 56-byte list node and links it: to _Next and _Prev, or to itself when _Next is
    /// 0, which is how a head node starts.
    /// </summary>
    internal static unsafe std.ru* Buynode0(std.rv* self, int _Next, int _Prev)
     { // _List_alloc::_Buynode0
        std.ru* node = Allocate(((std.wi*)(self)),1u);
        if (_Next==0)
          { _Next = (int)(node);
            _Prev = (int)(node);
          }
        *(int *)(node) = _Next;
        *(int *)(((nint)(node))+4) = _Prev;
        return node;
    }
    /// <summary>
    /// A head node has its left (0), parent (4) and right (8) links on itself, the color byte at
    /// 12 set to black (1) and the nil byte at 13 set.
    /// </summary>
    internal static unsafe std._Tree_node_uint_vector_Peak_Branch* Buyheadnode(std._Tree_alloc_uint_vector_Peak_Branch* self)
     { // _Tree_alloc::_Buyheadnode
        std._Tree_node_uint_vector_Peak_Branch* node = Allocate(((std.wj*)(self)),1u);
        *Left(node) = node;
        *Parent(node) = node;
        *Right(node) = node;
        *Color(node) = 1;
        *Isnil(node) = 1;
        return node;
    }
    internal static unsafe std._Tree_node_uint_vector_double* Buyheadnode(std._Tree_alloc_uint_vector_double* self)
     { // _Tree_alloc::_Buyheadnode
        std._Tree_node_uint_vector_double* node = Allocate(((std.wk*)(self)),1u);
        *Left(node) = node;
        *Parent(node) = node;
        *Right(node) = node;
        *Color(node) = 1;
        *Isnil(node) = 1;
        return node;
    }
    internal static unsafe std._Tree_node_uint_double* Buyheadnode(std._Tree_alloc_uint_double* self)
     { // _Tree_alloc::_Buyheadnode
        std._Tree_node_uint_double* node = Allocate(((std.wl*)(self)),1u);
        *(std._Tree_node_uint_double**)(node) = node;
        *Parent(node) = node;
        *Right(node) = node;
        *Color(node) = 1;
        *Isnil(node) = 1;
        return node;
    }
    internal static unsafe std._Tree_node_uint_uint* Buyheadnode(std._Tree_alloc_uint_uint* self)
     { // _Tree_alloc::_Buyheadnode
        std._Tree_node_uint_uint* node = Allocate(((std.wn*)(self)),1u);
        *Left(node) = node;
        *Parent(node) = node;
        *Right(node) = node;
        *Color(node) = 1;
        *Isnil(node) = 1;
        return node;
    }
    /// <summary>
    /// Steps to the next node in key order: the leftmost node of the right subtree, or else the
    /// first ancestor reached from a left child (the head past the last node). At the head it
    /// stays put.
    /// </summary>
    internal static unsafe std._Tree_unchecked_const_iterator_uint_vector_Peak_Branch* Increment(std._Tree_unchecked_const_iterator_uint_vector_Peak_Branch* self)
     { // _Tree_unchecked_const_iterator::operator++
        std._Tree_node_uint_vector_Peak_Branch* node = (std._Tree_node_uint_vector_Peak_Branch*)(*(int *)(self));
        if (*Isnil(node)==0)
          { if (*Isnil(*Right(node))==0)
              { node = *Right(node);
                while (*Isnil(*Left(node))==0)
                  node = *Left(node);
              }
            else
              { std._Tree_node_uint_vector_Peak_Branch* parent;
                while (*Isnil(parent = *Parent(node))==0 && node==*Right(parent))
                  node = parent;
                node = parent;
              }
            *(int *)(self) = (int)(node);
          }
        return self;
    }
    internal static unsafe std._Tree_unchecked_const_iterator_uint_vector_double* Increment(std._Tree_unchecked_const_iterator_uint_vector_double* self)
     { // _Tree_unchecked_const_iterator::operator++
        std._Tree_node_uint_vector_double* node = (std._Tree_node_uint_vector_double*)(*(int *)(self));
        if (*Isnil(node)==0)
          { if (*Isnil(*Right(node))==0)
              { node = *Right(node);
                while (*Isnil(*Left(node))==0)
                  node = *Left(node);
              }
            else
              { std._Tree_node_uint_vector_double* parent;
                while (*Isnil(parent = *Parent(node))==0 && node==*Right(parent))
                  node = parent;
                node = parent;
              }
            *(int *)(self) = (int)(node);
          }
        return self;
    }
} // Module1
