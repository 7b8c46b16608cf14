internal partial class Module1 {
    /// <summary>
    /// Appends a copy of *_Val to a vector of 88-byte elements. The first, last and capacity-end
    /// addresses are 32-bit words at offsets 0, 4 and 8. ConstructChromatogramPeakGroup builds the
    /// copy at the old last address, and last then moves up by 88 bytes. Two branches exist because
    /// _Val may point into this vector's own storage.
    /// </summary>
    internal static unsafe void PushBack(std.vector_Chromatogram_Peak_Group* self, Chromatogram_Peak_Group* _Val)
     { // vector<Chromatogram_Peak_Group>::push_back
        // Last is read once here. It serves both the range test and the full-storage test, and
        // both run before Reserve can change any of the three words.
        uint last = (uint)(*(int *)(((nint)self)+4));
        int inside;
        
        // _Val counts as inside only when first <= _Val < last, compared as unsigned addresses.
        // Example: first 4000 and last 4264 hold three elements. _Val 4176 is inside, while _Val
        // 4264 equals last and takes the outside branch.
        if (!((nuint)((nint)(_Val)) >= last) && !((uint)(*(int *)(((nint)self))) > (nuint)((nint)(_Val)))) {
          inside = 1;
        } else {
          inside = 0;
        }
        if (inside!=0) {
            // The element is kept as an index, not an address, because Reserve may move the storage
            // and leave _Val dangling. Example: _Val 176 bytes past first gives index 2.
            nint index = ((nint)(_Val)-*(int *)(((nint)self)))/88;
            // The storage is full when last has reached the capacity end, so Reserve is asked for room
            // for one more element before anything is written.
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            // The source address is rebuilt from the index and from the first address read after
            // Reserve. Example: index 2 with the storage now at 9000 gives 9000 + 176 = 9176.
            Chromatogram_Peak_Group* source = (Chromatogram_Peak_Group*)(index*88+*(int *)(((nint)self)));
            // The new element goes at last, read after Reserve so that it lies in the current
            // storage.
            Chromatogram_Peak_Group* slot = (Chromatogram_Peak_Group*)(*(int *)(((nint)self)+4));
            Chromatogram_Peak_Group* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              // When slot is null the copy is skipped, yet constructed is still set and last still
              // moves up by 88.
              if (slot!=null)
                ConstructChromatogramPeakGroup(slot, source);
              constructed = true;
            } finally {
              // If ConstructChromatogramPeakGroup throws, constructed stays false and delete is called on the slot before the
              // exception continues. Last is then never advanced, so the size is unchanged.
              if (constructed==false) {
                // Guard and slot both hold the address read from last before the copy began.
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+88;
          } else {
            // Here _Val lies outside the storage, so Reserve moving the storage cannot affect it,
            // and the copy reads from it directly.
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            // As in the inside branch, the slot is the last address read after Reserve.
            Chromatogram_Peak_Group* slot = (Chromatogram_Peak_Group*)(*(int *)(((nint)(self))+4));
            Chromatogram_Peak_Group* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                ConstructChromatogramPeakGroup(slot, _Val);
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+88;
          }
    }
    /// <summary>
    /// Empties the list. OrphanAll runs first, then Destroy receives the first and last addresses, then last
    /// is set back to first. The storage and the capacity at offset 8 stay as they were.
    /// </summary>
    internal static unsafe void Clear(std.vector_Chromatogram_Peak_Group* self)
     { // vector<Chromatogram_Peak_Group>::clear
        OrphanAll(((std._Container_base0*)(self)));
        // Destroy gets first and last as raw 32-bit words. Afterwards first equals last, so the
        // next PushBack writes at the old start of the storage.
        Destroy(self, *(int *)(self),*(int *)(((nint)self)+4));
        *(int *)(((nint)(self))+4) = *(int *)(self);
    }
    /// <summary>
    /// Writes the first address into the caller's iterator and returns that same pointer, so the
    /// caller owns the iterator's memory. For an empty vector the result holds the same address an
    /// end iterator would.
    /// </summary>
    internal static unsafe std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* Begin(std.vector_Chromatogram_Peak_Group_Identify_Align* self, std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* it)
     { // vector<Chromatogram_Peak_Group_Identify_Align>::begin
        *(int *)(it) = *(int *)(self);
        return it;
    }
    /// <summary>
    /// Follows the same append rules as the 88-byte list, with 168-byte elements. Reserve grows the
    /// storage and ConstructChromatogramPeakGroupIdentifyAlign copies.
    /// </summary>
    internal static unsafe void PushBack(std.vector_Chromatogram_Peak_Group_Identify_Align* self, Chromatogram_Peak_Group_Identify_Align* _Val)
     { // vector<Chromatogram_Peak_Group_Identify_Align>::push_back
        uint last = (uint)(*(int *)(((nint)self)+4));
        int inside;
        
        // The same unsigned first <= _Val < last test as in the 88-byte vector decides whether
        // _Val must be found again by index.
        if (!((nuint)((nint)(_Val)) >= last) && !((uint)(*(int *)(((nint)self))) > (nuint)((nint)(_Val)))) {
          inside = 1;
        } else {
          inside = 0;
        }
        if (inside!=0) {
            // Example: _Val 336 bytes past first gives 336 / 168 = index 2. After Reserve the
            // source becomes first + 2 * 168 in the current storage.
            nint index = ((nint)(_Val)-*(int *)(((nint)self)))/168;
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            Chromatogram_Peak_Group_Identify_Align* source = (Chromatogram_Peak_Group_Identify_Align*)(index*168+*(int *)(((nint)self)));
            Chromatogram_Peak_Group_Identify_Align* slot = (Chromatogram_Peak_Group_Identify_Align*)(*(int *)(((nint)self)+4));
            Chromatogram_Peak_Group_Identify_Align* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                ConstructChromatogramPeakGroupIdentifyAlign(slot, source);
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+168;
          } else {
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            // As in the inside branch, the element goes at last, read after Reserve.
            Chromatogram_Peak_Group_Identify_Align* slot = (Chromatogram_Peak_Group_Identify_Align*)(*(int *)(((nint)(self))+4));
            Chromatogram_Peak_Group_Identify_Align* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                ConstructChromatogramPeakGroupIdentifyAlign(slot, _Val);
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+168;
          }
    }
    /// <summary>
    /// Uses the same clearing order as the other Clear methods, and capacity is kept.
    /// </summary>
    internal static unsafe void Clear(std.vector_Chromatogram_Peak_Group_Identify_Align* self)
     { // vector<Chromatogram_Peak_Group_Identify_Align>::clear
        OrphanAll(((std._Container_base0*)(self)));
        // Unlike the 88-byte Clear, DestroyRange receives first and last as typed element pointers
        // rather than raw words.
        DestroyRange(self, (Chromatogram_Peak_Group_Identify_Align*)*(int *)(self),(Chromatogram_Peak_Group_Identify_Align*)*(int *)(((nint)self)+4));
        *(int *)(((nint)(self))+4) = *(int *)(self);
    }
    /// <summary>
    /// Zeroes first, last and capacity end, giving an empty vector with no storage. Size then
    /// returns 0. The first PushBack finds last (0) equal to capacity end (0), so Reserve runs
    /// before anything is written.
    /// </summary>
    internal static unsafe std.vector_adduct_configure_node* ConstructVector(std.vector_adduct_configure_node* self)
     { // vector<adduct_configure_node>::vector<adduct_configure_node>
        *(int *)(self) = 0;
        *(int *)(((nint)(self))+4) = 0;
        *(int *)(((nint)(self))+8) = 0;
        return self;
    }
    /// <summary>
    /// Hands all teardown to Tidy; the three words are not reset here.
    /// </summary>
    internal static unsafe void DestructVector(std.vector_adduct_configure_node* self)
     { // vector<adduct_configure_node>::~vector
        Tidy(self);
    }
    internal static unsafe uint Size(std.vector_adduct_configure_node* self)
     { // vector<adduct_configure_node>::size
        // Counts elements from the byte span between first and last. Example: first 6000 and last
        // 6144 give 144 / 48 = 3. The subtraction uses signed ints before the cast to uint.
        return (uint)((*(int *)(((nint)self)+4)-*(int *)(self))/48);
    }
    /// <summary>
    /// Appends 48-byte elements, with Reserve growing the storage and ConstructAdductConfigureNode copying. An element inside
    /// the list is located by index before any growth.
    /// </summary>
    internal static unsafe void PushBack(std.vector_adduct_configure_node* self, adduct_configure_node* _Val)
     { // vector<adduct_configure_node>::push_back
        uint last = (uint)(*(int *)(((nint)self)+4));
        int inside;
        
        // _Val is inside only when first <= _Val < last as unsigned addresses. In that case it is
        // turned into an index before Reserve can move the storage.
        if (!((nuint)((nint)(_Val)) >= last) && !((uint)(*(int *)(((nint)self))) > (nuint)((nint)(_Val)))) {
          inside = 1;
        } else {
          inside = 0;
        }
        if (inside!=0) {
            // Example: _Val 96 bytes past first gives index 2, and after any growth the source is
            // rebuilt as first + 96.
            nint index = ((nint)(_Val)-*(int *)(((nint)self)))/48;
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            adduct_configure_node* source = (adduct_configure_node*)(index*48+*(int *)(((nint)self)));
            adduct_configure_node* slot = (adduct_configure_node*)(*(int *)(((nint)self)+4));
            adduct_configure_node* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                ConstructAdductConfigureNode(slot, source);
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+48;
          } else {
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            adduct_configure_node* slot = (adduct_configure_node*)(*(int *)(((nint)(self))+4));
            adduct_configure_node* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                ConstructAdductConfigureNode(slot, _Val);
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+48;
          }
    }
    internal static unsafe void Clear(std.vector_adduct_configure_node* self)
     { // vector<adduct_configure_node>::clear
        OrphanAll(((std._Container_base0*)(self)));
        // OrphanAll runs first, then DestroyRange over first to last, then last is reset to first.
        // Capacity stays as it was.
        DestroyRange(self, *(int *)(self),*(int *)(((nint)self)+4));
        *(int *)(((nint)(self))+4) = *(int *)(self);
    }
    /// <summary>
    /// Appends a copy of *_Val to a vector of 8-byte doubles. It keeps the inside test, the index
    /// handling and the Reserve-on-full step of the larger element types, but copies by plain
    /// assignment.
    /// </summary>
    internal static unsafe void ghr(std.vector_double* self, double* _Val)
     { // vector<double>::push_back
        uint last = (uint)(*(int *)(((nint)self)+4));
        int inside;
        
        if (!((nuint)((nint)(_Val)) >= last) && !((uint)(*(int *)(((nint)self))) > (nuint)((nint)(_Val)))) {
          inside = 1;
        } else {
          inside = 0;
        }
        if (inside!=0) {
            // Example: _Val 24 bytes past first gives index 3. The source is then first + 24, with
            // first read after Reserve.
            nint index = ((nint)(_Val)-*(int *)(((nint)self)))/8;
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            double* source = (double*)(index*8+*(int *)(((nint)self)));
            double* slot = (double*)(*(int *)(((nint)self)+4));
            double* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                *slot = *source;
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+8;
          } else {
            // Reserve cannot move a _Val that lies outside the storage, so it is read directly
            // after growth.
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            double* slot = (double*)(*(int *)(((nint)(self))+4));
            double* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                *slot = *_Val;
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+8;
          }
    }
    /// <summary>
    /// Begin and End copy the first and last addresses into the caller's iterator. For an empty
    /// vector both hold the same address.
    /// </summary>
    internal static unsafe std._Vector_iterator_double* Begin(std.vector_double* self, std._Vector_iterator_double* it)
     { // vector<double>::begin
        *(int *)(it) = *(int *)(self);
        return it;
    }
    internal static unsafe std._Vector_iterator_double* End(std.vector_double* self, std._Vector_iterator_double* it)
     { // vector<double>::end
        *(int *)(it) = *(int *)(((nint)self)+4);
        return it;
    }
    /// <summary>
    /// Returns the first address with no size check, so only indices below the element count may be
    /// read through it.
    /// </summary>
    internal static unsafe double* Data(std.vector_double* self)
     { // vector<double>::data
        return (double*)(*(int *)(self));
    }
    /// <summary>
    /// Only last is reset to first; no destroy step runs between OrphanAll and the reset. Storage
    /// and capacity stay allocated for later pushes.
    /// </summary>
    internal static unsafe void Clear(std.vector_double* self)
     { // vector<double>::clear
        OrphanAll(((std._Container_base0*)(self)));
        *(int *)(((nint)(self))+4) = *(int *)(self);
    }
    /// <summary>
    /// Zeroes the three words to give an empty vector with no storage. The destructor below passes
    /// it to Tidy.
    /// </summary>
    internal static unsafe std.vector_Detect_Compound_Identify_Item* ConstructVector(std.vector_Detect_Compound_Identify_Item* self)
     { // vector<mz_ratio>::vector<mz_ratio>
        *(int *)(self) = 0;
        *(int *)(((nint)(self))+4) = 0;
        *(int *)(((nint)(self))+8) = 0;
        return self;
    }
    internal static unsafe void DestructVector(std.vector_Detect_Compound_Identify_Item* self)
     { // vector<mz_ratio>::~vector
        Tidy(self);
    }
    /// <summary>
    /// The C runtime FILE handle is a 32-bit word at offset 80. Zero means no file is attached, and
    /// locking is skipped.
    /// </summary>
    internal static unsafe void Lock(std.basic_filebuf* self)
     { // basic_filebuf<char, char_traits<char>>::_Lock
        uint file = (uint)(*(int *)(((nint)self)+80));
        
        if (file!= 0)
          _lock_file(file);
    }
    /// <summary>
    /// Unlocks the handle at offset 80 and, like Lock, does nothing when that word is zero, so each
    /// Lock on an attached file should be matched by one Unlock.
    /// </summary>
    internal static unsafe void Unlock(std.basic_filebuf* self)
     { // basic_filebuf<char, char_traits<char>>::_Unlock
        uint file = (uint)(*(int *)(((nint)self)+80));
        
        if (file!= 0)
          _unlock_file(file);
    }
    /// <summary>
    /// Puts a byte back in front of the read position, trying three places in turn: the current get
    /// area, then the C stream through ungetc, then a one-byte store at offset 68. On success it
    /// returns _Meta, or 0 when _Meta is -1. It returns -1 when every place fails.
    /// </summary>
    internal static unsafe int Pbackfail(std.basic_filebuf* self, int _Meta)
     { // basic_filebuf<char, char_traits<char>>::pbackfail
        // The get area is used only when a read position exists with at least one byte behind it.
        // The byte just before gptr is compared as an unsigned value, so _Meta 200 matches a
        // stored byte whose unsigned value is 200.
        if (Gptr(((std.basic_streambuf*)(self)))!=null && (nuint)((nint)(Eback(((std.basic_streambuf*)(self))))) < (nuint)((nint)(Gptr(((std.basic_streambuf*)(self))))))
          if (-1==_Meta || (byte)(*(sbyte*)((nint)(Gptr(((std.basic_streambuf*)(self))))-1))==_Meta) {
                  Gndec(((std.basic_streambuf*)(self)));
                  int result;
                  
                  // A -1 request only steps back, and 0 is returned so that a success is never
                  // reported as -1.
                  if (_Meta==-1) {
                    result = 0;
                  } else {
                    result = _Meta;
                  }
                  return result;
             }
        // The later paths need an attached file and a real byte; a -1 request never reaches ungetc
        // or the store.
        uint file = (uint)(*(int *)(((nint)self)+80));
        // When offset 64 is zero, which Initcvt sets when the facet needs no conversion, ungetc
        // writes the byte straight back to the C stream. A -1 from ungetc falls through to the
        // one-byte store.
        if (file!= 0 && -1!=_Meta)
          { if (*(int *)(((nint)self)+64)==0)
              { if (ungetc((byte)(_Meta),(_iobuf*)(file))!=-1)
                  return _Meta;
              }
            // Offset 68 holds a one-byte put-back store inside this object.
            std.basic_filebuf* pushback = (std.basic_filebuf*)(((nint)(self))+68);
            // When gptr already points at that store, the store is in use and a second put-back is
            // refused with -1.
            if ((nint)(Gptr(((std.basic_streambuf*)(self))))!=(nint)(pushback))
              { *(sbyte*)(pushback) = ((sbyte)(_Meta));
                // SetBack switches reading over to the stored byte.
                SetBack(self);
                return _Meta;
              }
          }
        return-1;
    }
    /// <summary>
    /// setvbuf gets mode 0 when a buffer or a nonzero count is given, and mode 4 otherwise. The
    /// 64-bit count is cut to 32 bits before the call.
    /// </summary>
    internal static unsafe std.basic_streambuf* Setbuf(std.basic_filebuf* self, sbyte* _Buffer, long _Count)
     { // basic_filebuf<char, char_traits<char>>::setbuf
        // The handle at offset 80 is the same word that Lock, Unlock and Pbackfail read.
        uint file = ((uint)(*(int *)(((nint)self)+80)));
        
        // Returns null when no file is attached or setvbuf reports failure. On success, Init
        // re-initialises the buffer with the open flag and self is returned.
        if (file!= 0)
          if (setvbuf(((_iobuf*)(file)),_Buffer,(null!=_Buffer || 0L!=_Count?0:4),((uint)(_Count)))==0)
            { Init(self, *(int *)(((nint)self)+80),std.basic_filebuf._Initfl._Openfl);
              return (std.basic_streambuf*)(self);
            }
        return null;
    }
    internal static unsafe void Initcvt(std.basic_filebuf* self, std.locale* _Loc)
     { // basic_filebuf<char, char_traits<char>>::_Initcvt
        // The char-to-char codecvt facet is taken from _Loc. Its AlwaysNoconv answer decides
        // whether Pbackfail may hand bytes to ungetc.
        std.codecvt_char_char__Mbstatet* facet = UseFacet(_Loc);
        // When AlwaysNoconv reports true, offset 64 becomes 0, which pbackfail treats as the
        // direct-to-stream case. Otherwise the facet address is kept there and Init is called.
        if (AlwaysNoconv(((std.codecvt_base*)(facet))))
          *(int *)(((nint)(self))+64) = 0;
        else
          { *(int *)(((nint)(self))+64) = (int)(facet);
            // Init runs only when a conversion facet is kept, and only after its address has been
            // stored at offset 64.
            Init(((std.basic_streambuf*)(self)));
          }
    }
    /// <summary>
    /// Steps the read position back by one byte and, unless _Meta is -1, writes _Meta there.
    /// Returns 0 for -1 and _Meta on success. Returns -1 when gptr is null, when nothing lies
    /// behind it, or when a differing byte is refused.
    /// </summary>
    internal static unsafe int Pbackfail(std.basic_stringbuf* self, int _Meta)
     { // basic_stringbuf<char, char_traits<char>, allocator<char> >::pbackfail
        if (Gptr(((std.basic_streambuf*)(self)))!=null && (nuint)((nint)(Gptr(((std.basic_streambuf*)(self))))) > (nuint)((nint)(Eback(((std.basic_streambuf*)(self))))))
          { if (-1!=_Meta)
              { sbyte* previous = (sbyte*)((nint)(Gptr(((std.basic_streambuf*)(self))))-1);
                // Both sides are compared as signed bytes, so _Meta 200 matches a stored -56. A
                // differing byte is refused only when the flag with value 2 is set in the word at
                // offset 60; otherwise it overwrites the previous byte.
                if ((sbyte)(_Meta)!=*previous && 0!=(*(int *)(((nint)(self))+60)&2))
                  return-1;
              }
            // The step back comes before the write, so the byte lands in the slot just behind the
            // old read position.
            Gbump(((std.basic_streambuf*)(self)),-1);
            if (-1!=_Meta)
              *Gptr(((std.basic_streambuf*)(self))) = ((sbyte)(_Meta));
            int result;
            
            if (_Meta==-1) {
              result = 0;
            } else {
              result = _Meta;
            }
            return result;
          }
        return-1;
    }
    /// <summary>
    /// Returns the byte at the read position as a value from 0 to 255, or -1 when none can be made
    /// available. A byte before egptr is returned at once; otherwise the get area may be stretched
    /// over what has been written.
    /// </summary>
    internal static unsafe int Underflow(std.basic_stringbuf* self)
     { // basic_stringbuf<char, char_traits<char>, allocator<char> >::underflow
        if (Gptr(((std.basic_streambuf*)(self)))==null)
          return-1;
        // The byte is widened through byte, so a stored -1 comes back as 255 and stays distinct
        // from the -1 result.
        if ((nuint)((nint)(Gptr(((std.basic_streambuf*)(self))))) < (nuint)((nint)(Egptr(((std.basic_streambuf*)(self))))))
          return(byte)(*Gptr(((std.basic_streambuf*)(self))));
        // Stretching is tried only when the flag with value 4 in the word at offset 60 is clear
        // and a put position exists. It also needs pptr or the address kept at offset 56 to lie
        // past gptr.
        if (0==(*(int *)(((nint)self)+60)&4) && Pptr(((std.basic_streambuf*)(self)))!=null)
          if ((nuint)((nint)(Pptr(((std.basic_streambuf*)(self))))) > (nuint)((nint)(Gptr(((std.basic_streambuf*)(self))))) || (uint)(*(int *)(((nint)self)+56)) > (nuint)((nint)(Gptr(((std.basic_streambuf*)(self))))))
            { if ((uint)(*(int *)(((nint)self)+56)) < (nuint)((nint)(Pptr(((std.basic_streambuf*)(self))))))
                *(int *)(((nint)(self))+56) = (int)(Pptr(((std.basic_streambuf*)(self))));
              // By now offset 56 has been raised to pptr if it was lower, and Setg keeps eback and
              // gptr and makes that address the get-area end. Example: gptr and egptr at 1010,
              // pptr at 1015, offset 56 at 1012. Offset 56 becomes 1015, the get area ends at
              // 1015, and the byte at 1010 is returned.
              Setg(((std.basic_streambuf*)(self)),Eback(((std.basic_streambuf*)(self))),Gptr(((std.basic_streambuf*)(self))),*(int *)(((nint)self)+56));
              return(byte)(*Gptr(((std.basic_streambuf*)(self))));
            }
        return-1;
    }
    /// <summary>
    /// Begin and End for the string vector copy first and last into the caller's iterator and
    /// return it.
    /// </summary>
    internal static unsafe std._Vector_iterator_string* Begin(std.vector_string* self, std._Vector_iterator_string* it)
     { // vector<Element>::begin
        *(int *)(it) = *(int *)(self);
        return it;
    }
    internal static unsafe std._Vector_iterator_string* End(std.vector_string* self, std._Vector_iterator_string* it)
     { // vector<Element>::end
        *(int *)(it) = *(int *)(((nint)self)+4);
        return it;
    }
    /// <summary>
    /// Uses the same clearing order as the other Clear methods.
    /// </summary>
    internal static unsafe void Clear(std.vector_string* self)
     { // vector<string>::clear
        OrphanAll(((std._Container_base0*)(self)));
        // DestroyRange receives first and last typed as string pointers. Last is reset only after
        // it returns.
        DestroyRange(self, (std.basic_string*)*(int *)(self),(std.basic_string*)*(int *)(((nint)self)+4));
        *(int *)(((nint)(self))+4) = *(int *)(self);
    }
    /// <summary>
    /// Zeroes first, last and capacity end, so Begin and End both give address 0 until the first
    /// PushBack.
    /// </summary>
    internal static unsafe std.vector_Compound_Lib_Entry_GC_MS* ConstructVector(std.vector_Compound_Lib_Entry_GC_MS* self)
     { // vector<Compound_Lib_Entry_GC_MS>::vector<Compound_Lib_Entry_GC_MS>
        *(int *)(self) = 0;
        *(int *)(((nint)(self))+4) = 0;
        *(int *)(((nint)(self))+8) = 0;
        return self;
    }
    /// <summary>
    /// Tidy does all teardown for this vector.
    /// </summary>
    internal static unsafe void DestructVector(std.vector_Compound_Lib_Entry_GC_MS* self)
     { // vector<Compound_Lib_Entry_GC_MS>::~vector
        Tidy(self);
    }
    /// <summary>
    /// Begin and End copy the first and last words into the caller's iterator and return it.
    /// </summary>
    internal static unsafe std._Vector_iterator_Compound_Lib_Entry_GC_MS* Begin(std.vector_Compound_Lib_Entry_GC_MS* self, std._Vector_iterator_Compound_Lib_Entry_GC_MS* it)
     { // vector<Compound_Lib_Entry_GC_MS>::begin
        *(int *)(it) = *(int *)(self);
        return it;
    }
    internal static unsafe std._Vector_iterator_Compound_Lib_Entry_GC_MS* End(std.vector_Compound_Lib_Entry_GC_MS* self, std._Vector_iterator_Compound_Lib_Entry_GC_MS* it)
     { // vector<Compound_Lib_Entry_GC_MS>::end
        *(int *)(it) = *(int *)(((nint)self)+4);
        return it;
    }
    /// <summary>
    /// Appends 152-byte elements, with Reserve growing the storage and ConstructCompoundLibEntryGCMS copying.
    /// </summary>
    internal static unsafe void PushBack(std.vector_Compound_Lib_Entry_GC_MS* self, Compound_Lib_Entry_GC_MS* _Val)
     { // vector<Compound_Lib_Entry_GC_MS>::push_back
        uint last = (uint)(*(int *)(((nint)self)+4));
        int inside;
        
        if (!((nuint)((nint)(_Val)) >= last) && !((uint)(*(int *)(((nint)self))) > (nuint)((nint)(_Val)))) {
          inside = 1;
        } else {
          inside = 0;
        }
        if (inside!=0) {
            // Example: _Val 304 bytes past first gives index 2. After Reserve the source is first
            // + 304 in the current storage.
            nint index = ((nint)(_Val)-*(int *)(((nint)self)))/152;
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            Compound_Lib_Entry_GC_MS* source = (Compound_Lib_Entry_GC_MS*)(index*152+*(int *)(((nint)self)));
            Compound_Lib_Entry_GC_MS* slot = (Compound_Lib_Entry_GC_MS*)(*(int *)(((nint)self)+4));
            Compound_Lib_Entry_GC_MS* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                ConstructCompoundLibEntryGCMS(slot, source);
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+152;
          } else {
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            Compound_Lib_Entry_GC_MS* slot = (Compound_Lib_Entry_GC_MS*)(*(int *)(((nint)(self))+4));
            Compound_Lib_Entry_GC_MS* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                ConstructCompoundLibEntryGCMS(slot, _Val);
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+152;
          }
    }
    /// <summary>
    /// Adds one to the stored word and returns self, so the caller gets the advanced iterator back.
    /// </summary>
    internal static unsafe std._String_iterator* Increment(std._String_iterator* self)
     { // increments the stored count
        *(int *)(self) = *(int *)(self)+1;
        return self;
    }
    /// <summary>
    /// Two iterators differ exactly when their stored words differ; no other state takes part.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._String_const_iterator* self, std._String_const_iterator* _Right)
     {
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// cap and caq have identical bodies. Each returns the stored address as a Chromatogram_Peak
    /// pointer, with no null or range check.
    /// </summary>
    internal static unsafe Chromatogram_Peak* cap(std._Vector_iterator_Chromatogram_Peak* self)
     {
        return (Chromatogram_Peak*)(*(int *)(self));
    }
    internal static unsafe Chromatogram_Peak* caq(std._Vector_iterator_Chromatogram_Peak* self)
     {
        return (Chromatogram_Peak*)(*(int *)(self));
    }
    /// <summary>
    /// Compares only the stored addresses, so iterators over different vectors are equal only when
    /// their addresses coincide.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._Vector_const_iterator_Chromatogram_Peak* self, std._Vector_const_iterator_Chromatogram_Peak* _Right)
     { // std::operator!=<Chromatogram_Peak, Chromatogram_Peak, std::default_delete<Chromatogram_Peak>>
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// A zero address marks an iterator that points nowhere yet. It must be assigned before cau or
    /// cav is used on it.
    /// </summary>
    internal static unsafe std._Vector_iterator_Chromatogram_Peak_Group* ConstructIterator(std._Vector_iterator_Chromatogram_Peak_Group* self)
     {
        *(int *)(self) = 0;
        return self;
    }
    /// <summary>
    /// cau and cav both return the stored address as a Chromatogram_Peak_Group pointer, unchanged.
    /// </summary>
    internal static unsafe Chromatogram_Peak_Group* cau(std._Vector_iterator_Chromatogram_Peak_Group* self)
     {
        return (Chromatogram_Peak_Group*)(*(int *)(self));
    }
    internal static unsafe Chromatogram_Peak_Group* cav(std._Vector_iterator_Chromatogram_Peak_Group* self)
     {
        return (Chromatogram_Peak_Group*)(*(int *)(self));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._Vector_const_iterator_Chromatogram_Peak_Group* self, std._Vector_const_iterator_Chromatogram_Peak_Group* _Right)
     { // std::operator!=<Chromatogram_Peak_Group, Chromatogram_Peak_Group, std::default_delete<Chromatogram_Peak_Group>>
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// Tidy does all teardown for this vector.
    /// </summary>
    internal static unsafe void DestructVector(std.vector_Chromatogram_Peak_Group_Compound* self)
     { // vector<Chromatogram_Peak_Group_Compound>::~vector
        Tidy(self);
    }
    /// <summary>
    /// Begin and End copy first and last into the caller's iterator; for an empty vector the two
    /// match.
    /// </summary>
    internal static unsafe std._Vector_iterator_Chromatogram_Peak_Group_Compound* Begin(std.vector_Chromatogram_Peak_Group_Compound* self, std._Vector_iterator_Chromatogram_Peak_Group_Compound* it)
     { // vector<Chromatogram_Peak_Group_Compound>::begin
        *(int *)(it) = *(int *)(self);
        return it;
    }
    internal static unsafe std._Vector_iterator_Chromatogram_Peak_Group_Compound* End(std.vector_Chromatogram_Peak_Group_Compound* self, std._Vector_iterator_Chromatogram_Peak_Group_Compound* it)
     { // vector<Chromatogram_Peak_Group_Compound>::end
        *(int *)(it) = *(int *)(((nint)self)+4);
        return it;
    }
    /// <summary>
    /// Example: first 7000 and last 7408 give 408 / 136 = 3 elements.
    /// </summary>
    internal static unsafe uint Size(std.vector_Chromatogram_Peak_Group_Compound* self)
     { // vector<Chromatogram_Peak_Group_Compound>::size
        return (uint)((*(int *)(((nint)self)+4)-*(int *)(self))/136);
    }
    /// <summary>
    /// Appends 136-byte elements, with Reserve growing the storage and ConstructChromatogramPeakGroupCompound copying.
    /// </summary>
    internal static unsafe void PushBack(std.vector_Chromatogram_Peak_Group_Compound* self, Chromatogram_Peak_Group_Compound* _Val)
     { // vector<Chromatogram_Peak_Group_Compound>::push_back
        uint last = (uint)(*(int *)(((nint)self)+4));
        int inside;
        
        if (!((nuint)((nint)(_Val)) >= last) && !((uint)(*(int *)(((nint)self))) > (nuint)((nint)(_Val)))) {
          inside = 1;
        } else {
          inside = 0;
        }
        if (inside!=0) {
            // Example: _Val 272 bytes past first gives index 2. After Reserve the source is
            // rebuilt as first + 272.
            nint index = ((nint)(_Val)-*(int *)(((nint)self)))/136;
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            Chromatogram_Peak_Group_Compound* source
             = (Chromatogram_Peak_Group_Compound*)(index*136+*(int *)(((nint)self)));
            Chromatogram_Peak_Group_Compound* slot = (Chromatogram_Peak_Group_Compound*)(*(int *)(((nint)self)+4));
            Chromatogram_Peak_Group_Compound* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                ConstructChromatogramPeakGroupCompound(slot, source);
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+136;
          } else {
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            Chromatogram_Peak_Group_Compound* slot = (Chromatogram_Peak_Group_Compound*)(*(int *)(((nint)(self))+4));
            Chromatogram_Peak_Group_Compound* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                ConstructChromatogramPeakGroupCompound(slot, _Val);
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+136;
          }
    }
    /// <summary>
    /// Returns the element address held by the iterator. An end iterator yields the last address,
    /// one past the final element.
    /// </summary>
    internal static unsafe Chromatogram_Peak_Group_Compound* Arrow(std._Vector_iterator_Chromatogram_Peak_Group_Compound* self)
     { // vector<Chromatogram_Peak_Group_Compound>::iterator::operator->
        return (Chromatogram_Peak_Group_Compound*)(*(int *)(self));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._Vector_const_iterator_Chromatogram_Peak_Group_Compound* self, std._Vector_const_iterator_Chromatogram_Peak_Group_Compound* _Right)
     { // std::operator!=<Chromatogram_Peak_Group_Compound, Chromatogram_Peak_Group_Compound, std::_Vector_const_iterator<std::_Vector_val<std::_Simple_types<Chromatogram_Peak_Group_Compound>>>>
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// Begin and End copy first and last into the caller's iterator.
    /// </summary>
    internal static unsafe std._Vector_iterator_Chromatogram_Peak_Group_Identify* Begin(std.vector_Chromatogram_Peak_Group_Identify* self, std._Vector_iterator_Chromatogram_Peak_Group_Identify* it)
     { // vector<Chromatogram_Peak_Group_Identify>::begin
        *(int *)(it) = *(int *)(self);
        return it;
    }
    internal static unsafe std._Vector_iterator_Chromatogram_Peak_Group_Identify* End(std.vector_Chromatogram_Peak_Group_Identify* self, std._Vector_iterator_Chromatogram_Peak_Group_Identify* it)
     { // vector<Chromatogram_Peak_Group_Identify>::end
        *(int *)(it) = *(int *)(((nint)self)+4);
        return it;
    }
    /// <summary>
    /// Appends to a vector of 128-byte elements. Because 128 is a power of two, the index and
    /// source use shifts by 7 instead of division and multiplication.
    /// </summary>
    internal static unsafe void PushBack(std.vector_Chromatogram_Peak_Group_Identify* self, Chromatogram_Peak_Group_Identify* _Val)
     { // vector<Chromatogram_Peak_Group_Identify>::push_back
        uint last = (uint)(*(int *)(((nint)self)+4));
        int inside;
        
        if (!((nuint)((nint)(_Val)) >= last) && !((uint)(*(int *)(((nint)self))) > (nuint)((nint)(_Val)))) {
          inside = 1;
        } else {
          inside = 0;
        }
        if (inside!=0) {
            // Example: _Val 256 bytes past first gives 256 >> 7 = index 2. The source is rebuilt
            // as (2 << 7) + first = first + 256.
            nint index = ((nint)(_Val)-*(int *)(((nint)self)))>>7;
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            Chromatogram_Peak_Group_Identify* source = (Chromatogram_Peak_Group_Identify*)((index<<7)+*(int *)(((nint)self)));
            Chromatogram_Peak_Group_Identify* slot = (Chromatogram_Peak_Group_Identify*)(*(int *)(((nint)self)+4));
            Chromatogram_Peak_Group_Identify* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                ConstructChromatogramPeakGroupIdentify(slot, source);
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+128;
          } else {
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            Chromatogram_Peak_Group_Identify* slot = (Chromatogram_Peak_Group_Identify*)(*(int *)(((nint)(self))+4));
            Chromatogram_Peak_Group_Identify* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                ConstructChromatogramPeakGroupIdentify(slot, _Val);
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+128;
          }
    }
    /// <summary>
    /// Returns the stored address with no check.
    /// </summary>
    internal static unsafe Chromatogram_Peak_Group_Identify* Arrow(std._Vector_iterator_Chromatogram_Peak_Group_Identify* self)
     { // vector<Chromatogram_Peak_Group_Identify>::iterator::operator->
        return (Chromatogram_Peak_Group_Identify*)(*(int *)(self));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._Vector_const_iterator_Chromatogram_Peak_Group_Identify* self, std._Vector_const_iterator_Chromatogram_Peak_Group_Identify* _Right)
     { // std::operator!=<Chromatogram_Peak_Group_Identify, Chromatogram_Peak_Group_Identify, std::_Vector_const_iterator<std::_Vector_val<std::_Simple_types<Chromatogram_Peak_Group_Identify>>>>
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// Zero marks an unset iterator; cbq returns the stored word unchanged as a Spectrum_Data_Point
    /// pointer.
    /// </summary>
    internal static unsafe std._Vector_iterator_Spectrum_Data_Point* ConstructIterator(std._Vector_iterator_Spectrum_Data_Point* self)
     {
        *(int *)(self) = 0;
        return self;
    }
    internal static unsafe Spectrum_Data_Point* cbq(std._Vector_iterator_Spectrum_Data_Point* self)
     {
        return (Spectrum_Data_Point*)(*(int *)(self));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._Vector_const_iterator_Spectrum_Data_Point* self, std._Vector_const_iterator_Spectrum_Data_Point* _Right)
     { // std::operator!=<Spectrum_Data_Point, Spectrum_Data_Point>
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// Compares only the stored addresses.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._Vector_const_iterator_Library_Match_Item* self, std._Vector_const_iterator_Library_Match_Item* _Right)
     {
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// Zero marks an unset iterator; cbv returns the stored address unchanged.
    /// </summary>
    internal static unsafe std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* ConstructIterator(std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* self)
     {
        *(int *)(self) = 0;
        return self;
    }
    internal static unsafe Chromatogram_Peak_Group_Identify_Align* cbv(std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* self)
     {
        return (Chromatogram_Peak_Group_Identify_Align*)(*(int *)(self));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._Vector_const_iterator_Chromatogram_Peak_Group_Identify_Align* self, std._Vector_const_iterator_Chromatogram_Peak_Group_Identify_Align* _Right)
     {
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// Begin and End copy first and last into the caller's iterator.
    /// </summary>
    internal static unsafe std._Vector_iterator_int* Begin(std.vector_int* self, std._Vector_iterator_int* it)
     { // vector<int>::begin
        *(int *)(it) = *(int *)(self);
        return it;
    }
    internal static unsafe std._Vector_iterator_int* End(std.vector_int* self, std._Vector_iterator_int* it)
     { // vector<int>::end
        *(int *)(it) = *(int *)(((nint)self)+4);
        return it;
    }
    /// <summary>
    /// The vector is empty when first equals last, which includes one whose three words were all
    /// zeroed.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Empty(std.vector_int* self)
     { // vector<int>::empty
        return((*(int *)(self)==*(int *)(((nint)self)+4)?1:0)!=0);
    }
    /// <summary>
    /// Appends an int, using shifts by 2 for the 4-byte index and source. Example: _Val 12 bytes
    /// past first gives index 3 and, after Reserve, source first + 12.
    /// </summary>
    internal static unsafe void ght(std.vector_int* self, int* _Val)
     { // vector<int>::push_back
        uint last = (uint)(*(int *)(((nint)self)+4));
        int inside;
        
        if (!((nuint)((nint)(_Val)) >= last) && !((uint)(*(int *)(((nint)self))) > (nuint)((nint)(_Val)))) {
          inside = 1;
        } else {
          inside = 0;
        }
        if (inside!=0) {
            nint index = ((nint)(_Val)-*(int *)(((nint)self)))>>2;
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            int* source = (int*)((index<<2)+*(int *)(((nint)self)));
            int* slot = (int*)(*(int *)(((nint)self)+4));
            int* guard = slot; // _Pnext_for_mutation
            bool constructed = false;
            try {
              if (slot!=null)
                *slot = *source;
              constructed = true;
            } finally {
              if (constructed==false) {
                delete(guard, slot);
              }
            }
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+4;
          } else {
            // In this branch the value is written without the try/finally used in the inside
            // branch. Last still moves up by 4 after the write.
            if ((int)last==*(int *)(((nint)(self))+8))
              Reserve(self, 1u);
            int* slot = (int*)(*(int *)(((nint)(self))+4));
            if (slot!=null)
              *slot = *_Val;
            *(int *)(((nint)(self))+4) = *(int *)(((nint)self)+4)+4;
          }
    }
    /// <summary>
    /// Lowers last by one 4-byte element unless first equals last, so an empty vector is left
    /// unchanged. Example: first 2000 and last 2012 give last 2008, leaving two elements.
    /// </summary>
    internal static unsafe void PopBack(std.vector_int* self)
     { // vector<int>::pop_back
        // Last is read once and compared with first as a signed 32-bit word.
        uint last = (uint)(*(int *)(((nint)self)+4));
        if (*(int *)(self)!=(int)last)
          *(int *)(((nint)self)+4) = (int)(last- 4);
    }
    /// <summary>
    /// As in the double Clear, only last is reset; no destroy step runs and capacity stays.
    /// </summary>
    internal static unsafe void Clear(std.vector_int* self)
     { // vector<int>::clear
        OrphanAll(((std._Container_base0*)(self)));
        *(int *)(((nint)(self))+4) = *(int *)(self);
    }
    /// <summary>
    /// Zero marks an unset iterator; Dereference returns the stored address as a double pointer.
    /// </summary>
    internal static unsafe std._Vector_iterator_double* ConstructIterator(std._Vector_iterator_double* self)
     {
        *(int *)(self) = 0;
        return self;
    }
    internal static unsafe double* Dereference(std._Vector_iterator_double* self)
     { // vector<double>::iterator::operator*
        return (double*)(*(int *)(self));
    }
    /// <summary>
    /// Gives the element distance between two iterators by shifting the byte difference right by 3
    /// for 8-byte doubles. The shift is arithmetic, so the sign survives: 24 gives 3 and -24 gives
    /// -3.
    /// </summary>
    internal static unsafe int Difference(std._Vector_iterator_double* self, std._Vector_const_iterator_double* _Right)
     { // vector<double>::iterator::operator-
        return (*(int *)(self)-*(int *)(_Right))>>3;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._Vector_const_iterator_double* self, std._Vector_const_iterator_double* _Right)
     {
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// Zero marks an unset iterator; Dereference and Arrow below both return the stored address.
    /// </summary>
    internal static unsafe std._Vector_iterator_Data_Point* ConstructIterator(std._Vector_iterator_Data_Point* self)
     {
        *(int *)(self) = 0;
        return self;
    }
    internal static unsafe Data_Point* Dereference(std._Vector_iterator_Data_Point* self)
     { // vector<Data_Point>::iterator::operator*
        return (Data_Point*)(*(int *)(self));
    }
    internal static unsafe Data_Point* Arrow(std._Vector_iterator_Data_Point* self)
     { // vector<Data_Point>::iterator::operator->
        return (Data_Point*)(*(int *)(self));
    }
    /// <summary>
    /// Data_Point elements span 32 bytes here, so the byte difference is shifted right by 5.
    /// Example: iterators 96 bytes apart give 3.
    /// </summary>
    internal static unsafe int Difference(std._Vector_iterator_Data_Point* self, std._Vector_const_iterator_Data_Point* _Right)
     { // vector<Data_Point>::iterator::operator-
        return (*(int *)(self)-*(int *)(_Right))>>5;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std._Vector_const_iterator_Data_Point* self, std._Vector_const_iterator_Data_Point* _Right)
     { // std::operator==<Data_Point, Data_Point, std::_Vector_iterator<std::_Vector_val<std::_Simple_types<Data_Point>>>, void>
        return ((*(int *)(self)==*(int *)(_Right)?1:0)!=0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._Vector_const_iterator_Data_Point* self, std._Vector_const_iterator_Data_Point* _Right)
     { // std::operator!=<Data_Point, Data_Point, std::_Vector_iterator<std::_Vector_val<std::_Simple_types<Data_Point>>>, void>
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// Orders iterators by their addresses compared as unsigned 32-bit values, so the result
    /// follows storage order.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Less(std._Vector_const_iterator_Data_Point* self, std._Vector_const_iterator_Data_Point* _Right)
     { // std::operator<<Data_Point, Data_Point, std::_Vector_iterator<std::_Vector_val<std::_Simple_types<Data_Point>>>, void>
        return (((uint)(*(int *)(self)) < (uint)(*(int *)(_Right))?1:0)!=0);
    }
    /// <summary>
    /// Zero marks an unset iterator; Dereference returns the stored address as a float pointer.
    /// </summary>
    internal static unsafe std._Vector_iterator_float* ConstructIterator(std._Vector_iterator_float* self)
     {
        *(int *)(self) = 0;
        return self;
    }
    internal static unsafe float* Dereference(std._Vector_iterator_float* self)
     { // vector<float>::iterator::operator*
        return (float*)(*(int *)(self));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._Vector_const_iterator_float* self, std._Vector_const_iterator_float* _Right)
     {
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// Zero marks an iterator with no node.
    /// </summary>
    internal static unsafe std._List_iterator_Mass_Trace* ConstructIterator(std._List_iterator_Mass_Trace* self)
     { // iterator default constructor
        *(int *)(self) = 0;
        return self;
    }
    /// <summary>
    /// The node's first 8 bytes hold its links, so the value starts 8 bytes in. Example: a node at
    /// 5000 gives a Mass_Trace at 5008.
    /// </summary>
    internal static unsafe Mass_Trace* ccx(std._List_iterator_Mass_Trace* self)
     { // iterator::operator->, value stored after the node links
        return (Mass_Trace*)(*(int *)(self)+8);
    }
    /// <summary>
    /// AreEqual and NotEqual compare the stored node addresses only.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std.lt* self, std.lt* _Right)
     { // std::operator==<Mass_Trace, Mass_Trace, std::_Vector_iterator<std::_Vector_val<std::_Simple_types<Mass_Trace>>>, void>
        return ((*(int *)(self)==*(int *)(_Right)?1:0)!=0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.lt* self, std.lt* _Right)
     { // std::operator!=<Mass_Trace, Mass_Trace, std::_Vector_iterator<std::_Vector_val<std::_Simple_types<Mass_Trace>>>, void>
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// Returns the stored address as a Spectrum_Scan pointer with no check.
    /// </summary>
    internal static unsafe Spectrum_Scan* cdb(std._Vector_iterator_Spectrum_Scan* self)
     {
        return (Spectrum_Scan*)(*(int *)(self));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.mt* self, std.mt* _Right)
     { // std::operator!=<mz_ratio, mz_ratio>
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// Head and size are zeroed before Buynode0 runs, and Buynode0's result becomes the head address.
    /// </summary>
    internal static unsafe std.ns* ConstructList(std.ns* self)
     { // node-based container constructor: clears head and size, then allocates the head node
        *(int *)(self) = 0;
        *(int *)(((nint)(self))+4) = 0;
        *(int *)(self) = (int)(Buynode0(((std.rv*)(self)),0,0));
        // Returns self, whose offset 0 now holds the Buynode0 result and whose count is zero.
        return self;
    }
    /// <summary>
    /// The end position is the head node that ConstructList stored at offset 0.
    /// </summary>
    internal static unsafe std.op* End(std.ns* self, std.op* it)
     { // iterator at the head node
        *(int *)(it) = *(int *)(self);
        return it;
    }
    /// <summary>
    /// The count is read from offset 4 rather than found by walking the nodes; ConstructList sets
    /// it to zero.
    /// </summary>
    internal static unsafe uint Size(std.ns* self)
     { // size
        return (uint)(*(int *)(((nint)self)+4));
    }
    /// <summary>
    /// Zero marks an iterator with no node.
    /// </summary>
    internal static unsafe std.op* ConstructIterator(std.op* self)
     { // iterator default constructor
        *(int *)(self) = 0;
        return self;
    }
    /// <summary>
    /// As with the Mass_Trace iterator, the value sits 8 bytes past the node address that the
    /// iterator holds.
    /// </summary>
    internal static unsafe Peak_Branch* cdo(std.op* self)
     { // iterator::operator->, value stored after the node links
        return (Peak_Branch*)(*(int *)(self)+8);
    }
    /// <summary>
    /// Compares the stored node addresses only.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.lv* self, std.lv* _Right)
     { // std::operator!=<Peak_Branch, Peak_Branch>
        return ((*(int *)(self)==*(int *)(_Right)?0:1)!=0);
    }
    /// <summary>
    /// Zeroes three words, giving the same empty state as the other vector constructors.
    /// </summary>
    internal static unsafe std.nw* ConstructVector(std.nw* self)
     {
        *(int *)(self) = 0;
        *(int *)(((nint)(self))+4) = 0;
        *(int *)(((nint)(self))+8) = 0;
        return self;
    }
} // Module1
