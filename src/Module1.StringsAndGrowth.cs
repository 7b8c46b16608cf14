// The string core (tidy, growth, assign, find, compare), the growth and teardown of the vectors
// that the engine keeps, the list head node and clear, the uninitialized copy and move steps, and
// the small runtime pieces they rest on: array new and delete, the exception and locale
// internals.
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// The characters of a string: the heap buffer at offset 0 when the capacity (offset 20) is 16
    /// or more, otherwise the 16 inline bytes at the start of the object.
    /// </summary>
    internal static sbyte* StringData(std.basic_string* self)
     { // basic_string::_Myptr
        return 16u <= *(uint*)((nint)self + 20) ? (sbyte*)*(int*)self : (sbyte*)self;
    }

    /// <summary>
    /// Sets the size at offset 16 and writes the terminator after the last character.
    /// </summary>
    internal static void SetStringSize(std.basic_string* self, uint _Newsize)
     { // basic_string::_Eos
        *(uint*)((nint)self + 16) = _Newsize;
        StringData(self)[_Newsize] = 0;
    }

    /// <summary>
    /// With _Built set and the characters on the heap, the first _Newsize of them are moved inline
    /// and the heap buffer is freed. The string is then inline: capacity 15, size _Newsize and the
    /// terminator after it. With _Built clear the old contents are not looked at, as in a
    /// constructor where they are not yet set.
    /// </summary>
    internal static void Tidy(std.basic_string* self, bool _Built, uint _Newsize)
     { // basic_string::_Tidy
        if (_Built && 16u <= *(uint*)((nint)self + 20))
          { sbyte* heap = (sbyte*)*(int*)self;
            Copy((sbyte*)self, heap, _Newsize);
            delete(heap);
          }
        *(int*)((nint)self + 20) = 15;
        SetStringSize(self, _Newsize);
    }

    /// <summary>
    /// Moves the characters to a new heap buffer for at least _Newsize characters, keeping the
    /// first _Oldlen. The new capacity is _Newsize | 15, or the old capacity plus half of it when
    /// that is larger; the buffer has one more byte for the terminator. Example: 16 characters
    /// asked of an inline string give capacity 31 and a 32-byte buffer.
    /// </summary>
    internal static void ReallocateString(std.basic_string* self, uint _Newsize, uint _Oldlen)
     { // basic_string::_Copy
        uint capacity = *(uint*)((nint)self + 20);
        uint limit = MaxSize(self);
        uint newCapacity = _Newsize | 15u;
        if (limit < newCapacity)
          newCapacity = _Newsize;
        else if (capacity / 2u > newCapacity / 3u)
          newCapacity = capacity <= limit - capacity / 2u ? capacity + capacity / 2u : limit;
        sbyte* buffer = Allocate((std.allocator_char*)self, newCapacity + 1u);
        Copy(buffer, StringData(self), _Oldlen);
        Tidy(self, true, 0u);
        *(int*)self = (int)buffer;
        *(uint*)((nint)self + 20) = newCapacity;
        SetStringSize(self, _Oldlen);
    }

    /// <summary>
    /// Makes room for _Newsize characters, keeping the current ones, and reports whether there
    /// are any to write. A size of 0 empties the string.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool GrowString(std.basic_string* self, uint _Newsize)
     { // basic_string::_Grow
        if (MaxSize(self) < _Newsize)
          { XbadAlloc();
            return false;
          }
        if (*(uint*)((nint)self + 20) < _Newsize)
          ReallocateString(self, _Newsize, *(uint*)((nint)self + 16));
        else if (_Newsize == 0u)
          SetStringSize(self, 0u);
        return 0u < _Newsize;
    }

    /// <summary>
    /// Assigns the characters [_Roff, _Roff + _Count) of _Right, cut at its end; uint.MaxValue as
    /// _Count takes all the rest. _Right may be this string: the count is then never above its
    /// size, so nothing is reallocated and memmove brings the kept characters down.
    /// </summary>
    internal static std.basic_string* Assign(std.basic_string* self, std.basic_string* _Right, uint _Roff, uint _Count)
     { // basic_string::assign(const basic_string&, size_type, size_type)
        uint size = *(uint*)((nint)_Right + 16);
        if (size < _Roff)
          throw new ArgumentOutOfRangeException("_Roff", "invalid string position");
        uint count = size - _Roff < _Count ? size - _Roff : _Count;
        if (GrowString(self, count))
          { Copy(StringData(self), StringData(_Right) + _Roff, count);
            SetStringSize(self, count);
          }
        return self;
    }

    /// <summary>
    /// Assigns _Count characters from _Ptr. A _Ptr inside this string's own characters is taken as
    /// a part of it, so growing cannot free the source first.
    /// </summary>
    internal static std.basic_string* Assign(std.basic_string* self, sbyte* _Ptr, uint _Count)
     { // basic_string::assign(const char*, size_type)
        if (IsInside(self, _Ptr))
          return Assign(self, self, (uint)(_Ptr - StringData(self)), _Count);
        if (GrowString(self, _Count))
          { Copy(StringData(self), _Ptr, _Count);
            SetStringSize(self, _Count);
          }
        return self;
    }

    /// <summary>
    /// The first position at or after _Off where the _Count characters of _Ptr occur, or
    /// uint.MaxValue (npos). An empty pattern is found at _Off while _Off is within the size.
    /// </summary>
    internal static uint Find(std.basic_string* self, sbyte* _Ptr, uint _Off, uint _Count)
     { // basic_string::find(const char*, size_type, size_type)
        uint size = *(uint*)((nint)self + 16);
        if (_Count == 0u && _Off <= size)
          return _Off;
        if (_Off < size && _Count <= size - _Off)
          { sbyte* data = StringData(self);
            for (uint at = _Off; at <= size - _Count; at++)
              if (data[at] == *_Ptr && Compare(data + at, _Ptr, _Count) == 0)
                return at;
          }
        return uint.MaxValue;
    }

    /// <summary>
    /// The last position at or before _Off where the _Count characters of _Ptr occur, or
    /// uint.MaxValue (npos). An empty pattern is found at _Off, or at the size when _Off is past
    /// it.
    /// </summary>
    internal static uint Rfind(std.basic_string* self, sbyte* _Ptr, uint _Off, uint _Count)
     { // basic_string::rfind(const char*, size_type, size_type)
        uint size = *(uint*)((nint)self + 16);
        if (_Count == 0u)
          return _Off < size ? _Off : size;
        if (_Count <= size)
          { sbyte* data = StringData(self);
            for (uint at = _Off < size - _Count ? _Off : size - _Count; ; at--)
              { if (data[at] == *_Ptr && Compare(data + at, _Ptr, _Count) == 0)
                  return at;
                if (at == 0u)
                  break;
              }
          }
        return uint.MaxValue;
    }

    /// <summary>
    /// Compares the _N0 characters from _Off (cut at the end) with the _Count characters of _Ptr:
    /// bytes as unsigned values through Compare, then the shorter one first. Example: "sixteen chars"
    /// against "sixteen" gives 1.
    /// </summary>
    internal static int Compare(std.basic_string* self, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
     { // basic_string::compare(size_type, size_type, const char*, size_type)
        uint size = *(uint*)((nint)self + 16);
        if (size < _Off)
          throw new ArgumentOutOfRangeException("_Off", "invalid string position");
        if (size - _Off < _N0)
          _N0 = size - _Off;
        int order = Compare(StringData(self) + _Off, _Ptr, _N0 < _Count ? _N0 : _Count);
        return order != 0 ? order : _N0 < _Count ? -1 : _N0 == _Count ? 0 : 1;
    }

    /// <summary>
    /// Assignment of _Iterator_base12: Dest takes the proxy of the container that Src's proxy
    /// stands for (the proxy's container at its offset 0, the container's proxy at the
    /// container's offset 0). A null proxy in Src, or the one Dest holds already, changes nothing.
    /// </summary>
    internal static std._Iterator_base12* Assign(std._Iterator_base12* Dest, std._Iterator_base12* Src)
     { // _Iterator_base12::operator=
        int proxy = *(int*)Src;
        if (*(int*)Dest != proxy && proxy != 0)
          { int container = *(int*)proxy;
            if (container != 0)
              *(int*)Dest = *(int*)container;
          }
        return Dest;
    }

    /// <summary>
    /// Storage for _Count 32-byte points. A count of 0 gives null; a count past MaxSize, or no
    /// memory, calls XbadAlloc.
    /// </summary>
    internal static Data_Point* Allocate(std.allocator_Data_Point* _this, uint _Count)
    {
        if (_Count == 0u)
        {
            return null;
        }
        if (_Count > MaxSize(_this))
        {
            XbadAlloc();
            return null;
        }
        void* memory = @new(_Count << 5);
        if (memory == null)
        {
            XbadAlloc();
        }
        return (Data_Point*)memory;
    }

    /// <summary>
    /// Copy constructor: storage for exactly _Right's points, which are copied into it. An empty
    /// _Right leaves all three pointers null.
    /// </summary>
    internal static std.vector_Data_Point* ConstructVector(std.vector_Data_Point* self, std.vector_Data_Point* _Right)
     { // vector<Data_Point>::vector<Data_Point>(const vector&)
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        uint count = Size(_Right);
        if (count != 0u)
          { Data_Point* block = Allocate((std.allocator_Data_Point*)self, count);
            memmove(block, (void*)*(int*)_Right, count * 32u);
            *(int*)self = (int)block;
            *(int*)((nint)self + 4) = (int)block + (int)(count * 32u);
            *(int*)((nint)self + 8) = (int)block + (int)(count * 32u);
          }
        return self;
    }

    /// <summary>
    /// Copy assignment. The points are copied over the old ones while they fit in the capacity;
    /// otherwise the old block is freed and one of exactly _Right's size is taken.
    /// Self-assignment changes nothing.
    /// </summary>
    internal static std.vector_Data_Point* Assign(std.vector_Data_Point* self, std.vector_Data_Point* _Right)
     { // vector<Data_Point>::operator=
        if (self != _Right)
          { OrphanAll((std._Container_base0*)self);
            uint count = Size(_Right);
            if ((uint)(*(int*)((nint)self + 8) - *(int*)self) >> 5 < count)
              { if (*(int*)self != 0)
                  delete((void*)*(int*)self);
                *(int*)self = 0;
                *(int*)((nint)self + 4) = 0;
                *(int*)((nint)self + 8) = 0;
                Data_Point* block = Allocate((std.allocator_Data_Point*)self, count);
                *(int*)self = (int)block;
                *(int*)((nint)self + 8) = (int)block + (int)(count * 32u);
              }
            if (count != 0u)
              memmove((void*)*(int*)self, (void*)*(int*)_Right, count * 32u);
            *(int*)((nint)self + 4) = *(int*)self + (int)(count * 32u);
          }
        return self;
    }

    /// <summary>
    /// Makes the vector _Count copies of *_Val (the assign(count, value) of Assign). The value is
    /// copied first, because _Val may point into this vector. When the capacity is too small the
    /// old block is replaced by one of the old capacity plus half, at least _Count.
    /// </summary>
    internal static void AssignN(std.vector_Data_Point* self, uint _Count, Data_Point* _Val)
     { // vector<Data_Point>::_Assign_n
        Data_Point value = *_Val;
        OrphanAll((std._Container_base0*)self);
        *(int*)((nint)self + 4) = *(int*)self;
        if (_Count == 0u)
          return;
        uint capacity = (uint)(*(int*)((nint)self + 8) - *(int*)self) >> 5;
        if (capacity < _Count)
          { uint limit = MaxSize((std.allocator_Data_Point*)self);
            if (limit < _Count)
              { XbadAlloc();
                return;
              }
            uint grown = limit - capacity / 2u < capacity ? 0u : capacity + capacity / 2u;
            uint newCapacity = grown < _Count ? _Count : grown;
            Data_Point* block = Allocate((std.allocator_Data_Point*)self, newCapacity);
            if (*(int*)self != 0)
              delete((void*)*(int*)self);
            *(int*)self = (int)block;
            *(int*)((nint)self + 4) = (int)block;
            *(int*)((nint)self + 8) = (int)block + (int)(newCapacity * 32u);
          }
        Data_Point* slot = (Data_Point*)*(int*)((nint)self + 4);
        for (uint i = 0u; i < _Count; i++)
          slot[i] = value;
        *(int*)((nint)self + 4) = (int)slot + (int)(_Count * 32u);
    }

    /// <summary>
    /// Makes room for _Count more strings. While the spare capacity suffices nothing changes.
    /// Otherwise the strings are moved (UninitializedMove) to a block of the capacity GrowTo gives, the old ones
    /// destroyed and the old block freed.
    /// </summary>
    internal static void Reserve(std.vector_string* self, uint _Count)
     { // vector<string>::_Reserve
        std.basic_string* first = (std.basic_string*)*(int*)self;
        std.basic_string* last = (std.basic_string*)*(int*)((nint)self + 4);
        uint size = bgs(self);
        if (MaxSize(self) - _Count < size)
          { XbadAlloc();
            return;
          }
        if (UnusedCapacity(self) < _Count)
          { uint newCapacity = GrowTo(self, size + _Count);
            std.basic_string* block = Allocate((std._Wrap_alloc_allocator_string*)self, newCapacity);
            UninitializedMove(first, last, block, (std._Wrap_alloc_allocator_string*)self);
            if (first != null)
              { DestroyRange(self, first, last);
                delete(first);
              }
            OrphanAll((std._Container_base0*)self);
            *(int*)((nint)self + 8) = (int)block + (int)(newCapacity * 24u);
            *(int*)((nint)self + 4) = (int)block + (int)(size * 24u);
            *(int*)self = (int)block;
          }
    }

    /// <summary>
    /// Storage for _Count 4-byte floats, with the checks of the other Allocate functions.
    /// </summary>
    internal static float* Allocate(std.allocator_float* _this, uint _Count)
    {
        if (_Count == 0u)
        {
            return null;
        }
        if (_Count > MaxSize(_this))
        {
            XbadAlloc();
            return null;
        }
        void* memory = @new(_Count << 2);
        if (memory == null)
        {
            XbadAlloc();
        }
        return (float*)memory;
    }

    /// <summary>
    /// The same growth for 4-byte floats, moved by UninitializedMove. Example: 10 floats in a capacity of 10
    /// grow to 15.
    /// </summary>
    internal static void Reserve(std.vector_float* self, uint _Count)
     { // vector<float>::_Reserve
        int first = *(int*)self;
        int last = *(int*)((nint)self + 4);
        uint size = (uint)(last - first) >> 2;
        if ((uint)(*(int*)((nint)self + 8) - last) >> 2 < _Count)
          { uint capacity = (uint)(*(int*)((nint)self + 8) - first) >> 2;
            uint limit = MaxSize((std.allocator_float*)self);
            if (limit - size < _Count)
              { XbadAlloc();
                return;
              }
            uint grown = limit - capacity / 2u < capacity ? 0u : capacity + capacity / 2u;
            uint newCapacity = grown < size + _Count ? size + _Count : grown;
            float* block = Allocate((std.allocator_float*)self, newCapacity);
            if (first != 0)
              { UninitializedMove((float*)first, (float*)last, block, (std._Wrap_alloc_allocator_float*)self);
                delete((void*)first);
              }
            OrphanAll((std._Container_base0*)self);
            *(int*)((nint)self + 8) = (int)block + (int)(newCapacity << 2);
            *(int*)((nint)self + 4) = (int)block + (int)(size << 2);
            *(int*)self = (int)block;
          }
    }

    /// <summary>
    /// The same growth for 48-byte scan records, copied by ConstructWithCleanup (ConstructSpectrumScan).
    /// </summary>
    internal static void Reserve(std.vector_Spectrum_Scan* self, uint _Count)
     { // vector<Spectrum_Scan>::_Reserve
        int first = *(int*)self;
        int last = *(int*)((nint)self + 4);
        uint size = (uint)(last - first) / 48u;
        if ((uint)(*(int*)((nint)self + 8) - last) / 48u < _Count)
          { uint capacity = Capacity(self);
            uint limit = MaxSize((std.allocator_Spectrum_Scan*)self);
            if (limit - size < _Count)
              { XbadAlloc();
                return;
              }
            uint grown = limit - capacity / 2u < capacity ? 0u : capacity + capacity / 2u;
            uint newCapacity = grown < size + _Count ? size + _Count : grown;
            Spectrum_Scan* block = Allocate((std.allocator_Spectrum_Scan*)self, newCapacity);
            Spectrum_Scan* dest = block;
            for (int source = first; source != last; source += 48)
              { ConstructWithCleanup((std._Wrap_alloc_allocator_Spectrum_Scan*)self, dest, (Spectrum_Scan*)source);
                dest = (Spectrum_Scan*)((nint)dest + 48);
              }
            if (first != 0)
              Deallocate((std.allocator_Spectrum_Scan*)self, (Spectrum_Scan*)first, capacity);
            OrphanAll((std._Container_base0*)self);
            *(int*)((nint)self + 8) = (int)block + (int)(newCapacity * 48u);
            *(int*)((nint)self + 4) = (int)block + (int)(size * 48u);
            *(int*)self = (int)block;
          }
    }

    /// <summary>
    /// The same growth for 80-byte peaks: ConstructWithCleanup copies (ConstructChromatogramPeak), Destroy destroys the old ones. If a copy
    /// throws, the copies made so far are destroyed, the new block is freed and the vector stays
    /// as it was.
    /// </summary>
    internal static void Reserve(std.vector_Chromatogram_Peak* self, uint _Count)
     { // vector<Chromatogram_Peak>::_Reserve
        int first = *(int*)self;
        int last = *(int*)((nint)self + 4);
        uint size = (uint)(last - first) / 80u;
        if ((uint)(*(int*)((nint)self + 8) - last) / 80u < _Count)
          { uint capacity = Capacity(self);
            uint limit = MaxSize((std.allocator_Chromatogram_Peak*)self);
            if (limit - size < _Count)
              { XbadAlloc();
                return;
              }
            uint grown = limit - capacity / 2u < capacity ? 0u : capacity + capacity / 2u;
            uint newCapacity = grown < size + _Count ? size + _Count : grown;
            Chromatogram_Peak* block = Allocate((std.allocator_Chromatogram_Peak*)self, newCapacity);
            Chromatogram_Peak* dest = block;
            bool copied = false;
            try {
              for (int source = first; source != last; source += 80)
                { ConstructWithCleanup((std._Wrap_alloc_allocator_Chromatogram_Peak*)self, dest, (Chromatogram_Peak*)source);
                  dest = (Chromatogram_Peak*)((nint)dest + 80);
                }
              copied = true;
            } finally {
              if (copied == false) {
                Destroy(self, (int)block, (int)dest);
                Deallocate((std.allocator_Chromatogram_Peak*)self, block, newCapacity);
              }
            }
            if (first != 0)
              { Destroy(self, first, last);
                Deallocate((std.allocator_Chromatogram_Peak*)self, (Chromatogram_Peak*)first, capacity);
              }
            OrphanAll((std._Container_base0*)self);
            *(int*)((nint)self + 8) = (int)block + (int)(newCapacity * 80u);
            *(int*)((nint)self + 4) = (int)block + (int)(size * 80u);
            *(int*)self = (int)block;
          }
    }

    /// <summary>
    /// Destroys the 80-byte peaks from _First up to _Last through DestructChromatogramPeak.
    /// </summary>
    internal static void Destroy(std.vector_Chromatogram_Peak* self, int _First, int _Last)
     { // vector<Chromatogram_Peak>::_Destroy
        for (int item = _First; item != _Last; item += 80)
          DestructChromatogramPeak((Chromatogram_Peak*)item);
    }

    /// <summary>
    /// Destroys the 88-byte groups from _First up to _Last through DestructChromatogramPeakGroup.
    /// </summary>
    internal static void Destroy(std.vector_Chromatogram_Peak_Group* self, int _First, int _Last)
     { // vector<Chromatogram_Peak_Group>::_Destroy
        for (int item = _First; item != _Last; item += 88)
          DestructChromatogramPeakGroup((Chromatogram_Peak_Group*)item);
    }

    /// <summary>
    /// Frees the storage when there is any and nulls the three pointers; a second call does
    /// nothing. Floats need no destruction.
    /// </summary>
    internal static void Tidy(std.vector_float* self)
     { // vector<float>::_Tidy
        Tidy((std.vector_Data_Point*)self);
    }

    /// <summary>
    /// Each 24-byte branch is destroyed through DestructPeakBranch, which releases its own branch vector, before
    /// the storage is freed.
    /// </summary>
    internal static void Tidy(std.vector_Peak_Branch* self)
     { // vector<Peak_Branch>::_Tidy
        if (*(int*)self != 0)
          { OrphanAll((std._Container_base0*)self);
            for (int item = *(int*)self; item != *(int*)((nint)self + 4); item += 24)
              DestructPeakBranch((Peak_Branch*)item);
            delete((void*)*(int*)self);
            *(int*)self = 0;
            *(int*)((nint)self + 4) = 0;
            *(int*)((nint)self + 8) = 0;
          }
    }

    /// <summary>
    /// The 16-byte points need no destruction; only the storage is freed, as Tidy frees it.
    /// </summary>
    internal static void Tidy(std.vector_Spectrum_Data_Point* self)
     { // vector<Spectrum_Data_Point>::_Tidy
        Tidy((std.vector_Data_Point*)self);
    }

    /// <summary>
    /// Each 48-byte match is destroyed (its point vector at 32, then its string at 8) before the
    /// storage is freed.
    /// </summary>
    internal static void Tidy(std.vector_Library_Match_Item* self)
     { // vector<Library_Match_Item>::_Tidy
        if (*(int*)self != 0)
          { OrphanAll((std._Container_base0*)self);
            for (int item = *(int*)self; item != *(int*)((nint)self + 4); item += 48)
              { Tidy((std.vector_Spectrum_Data_Point*)(item + 32));
                Tidy((std.basic_string*)(item + 8), true, 0u);
              }
            delete((void*)*(int*)self);
            *(int*)self = 0;
            *(int*)((nint)self + 4) = 0;
            *(int*)((nint)self + 8) = 0;
          }
    }

    /// <summary>
    /// The 48-byte scan records need no destruction; only the storage is freed, as Tidy frees it.
    /// </summary>
    internal static void Tidy(std.vector_Spectrum_Scan* self)
     { // vector<Spectrum_Scan>::_Tidy
        Tidy((std.vector_Data_Point*)self);
    }

    /// <summary>
    /// The peaks are destroyed through Destroy before the storage is freed.
    /// </summary>
    internal static void Tidy(std.vector_Chromatogram_Peak* self)
     { // vector<Chromatogram_Peak>::_Tidy
        if (*(int*)self != 0)
          { OrphanAll((std._Container_base0*)self);
            Destroy(self, *(int*)self, *(int*)((nint)self + 4));
            delete((void*)*(int*)self);
            *(int*)self = 0;
            *(int*)((nint)self + 4) = 0;
            *(int*)((nint)self + 8) = 0;
          }
    }

    /// <summary>
    /// The groups are destroyed through Destroy before the storage is freed.
    /// </summary>
    internal static void Tidy(std.vector_Chromatogram_Peak_Group* self)
     { // vector<Chromatogram_Peak_Group>::_Tidy
        if (*(int*)self != 0)
          { OrphanAll((std._Container_base0*)self);
            Destroy(self, *(int*)self, *(int*)((nint)self + 4));
            delete((void*)*(int*)self);
            *(int*)self = 0;
            *(int*)((nint)self + 4) = 0;
            *(int*)((nint)self + 8) = 0;
          }
    }

    /// <summary>
    /// The 128-byte records are destroyed (their string at 88 and point vector at 0) before the
    /// storage is freed.
    /// </summary>
    internal static void Tidy(std.vector_Chromatogram_Peak_Group_Identify* self)
     { // vector<Chromatogram_Peak_Group_Identify>::_Tidy
        if (*(int*)self != 0)
          { OrphanAll((std._Container_base0*)self);
            DestroyRange((Chromatogram_Peak_Group_Identify*)*(int*)self, (Chromatogram_Peak_Group_Identify*)*(int*)((nint)self + 4), (std.allocator_Chromatogram_Peak_Group_Identify*)self);
            delete((void*)*(int*)self);
            *(int*)self = 0;
            *(int*)((nint)self + 4) = 0;
            *(int*)((nint)self + 8) = 0;
          }
    }

    /// <summary>
    /// The scan records need no destruction, so only the end moves back to the start; the
    /// storage stays.
    /// </summary>
    internal static void Clear(std.vector_Spectrum_Scan* self)
     { // vector<Spectrum_Scan>::clear
        OrphanAll((std._Container_base0*)self);
        *(int*)((nint)self + 4) = *(int*)self;
    }

    /// <summary>
    /// The 28-byte records need no destruction, so only the end moves back to the start; the
    /// storage stays.
    /// </summary>
    internal static void Clear(std.vector_Detect_Compound_Identify_Item* self)
     { // vector<mz_ratio>::clear
        OrphanAll((std._Container_base0*)self);
        *(int*)((nint)self + 4) = *(int*)self;
    }

    /// <summary>
    /// Makes a 40-byte list node: the next link at 0, the previous link at 4 and room for the
    /// Mass_Trace at 8, which is left unbuilt. A null _Next makes both links point at the node
    /// itself, as the head node of an empty list has them.
    /// </summary>
    internal static std._List_node_Mass_Trace* Buynode(std._List_alloc_Mass_Trace* self, uint _Next, uint _Prev)
     { // list<Mass_Trace>::_Buynode
        int node = (int)@new(40u);
        if (node == 0)
          { XbadAlloc();
            return null;
          }
        if (_Next == 0u)
          { _Next = (uint)node;
            _Prev = (uint)node;
          }
        *(int*)node = (int)_Next;
        *(int*)(node + 4) = (int)_Prev;
        return (std._List_node_Mass_Trace*)node;
    }

    /// <summary>
    /// Empties the list: the head node's links point back at itself and the size becomes 0, then
    /// every other node's Mass_Trace is destroyed (DestructMassTrace) and the node freed. The head node stays.
    /// </summary>
    internal static void Clear(std.list_Mass_Trace* self)
     { // list<Mass_Trace>::clear
        int head = *(int*)self;
        int node = *(int*)head;
        *(int*)head = head;
        *(int*)(head + 4) = head;
        *(int*)((nint)self + 4) = 0;
        while (node != head)
          { int next = *(int*)node;
            DestructMassTrace((Mass_Trace*)(node + 8));
            delete((void*)node);
            node = next;
          }
    }

    /// <summary>
    /// Destructor: the strings at 132 and 88, then the point vector at 0.
    /// </summary>
    internal static void DestructChromatogramPeakGroupIdentifyAlign(Chromatogram_Peak_Group_Identify_Align* self)
     { // Chromatogram_Peak_Group_Identify_Align::~Chromatogram_Peak_Group_Identify_Align
        Tidy((std.basic_string*)((nint)self + 132), true, 0u);
        Tidy((std.basic_string*)((nint)self + 88), true, 0u);
        Tidy((std.vector_Data_Point*)self);
    }

    /// <summary>
    /// Copy constructor: the scan record owns no memory, so all 48 bytes are copied as they are.
    /// </summary>
    internal static Spectrum_Scan* ConstructSpectrumScan(Spectrum_Scan* self, Spectrum_Scan* _Right)
     { // Spectrum_Scan::Spectrum_Scan(const Spectrum_Scan&)
        *self = *_Right;
        return self;
    }

    /// <summary>
    /// Copy-constructs the strings of [_First, _Last) into the raw storage at _Dest and returns
    /// the end of the copies.
    /// </summary>
    internal static std.basic_string* UninitializedCopy(std._Vector_const_iterator_string _First, std._Vector_const_iterator_string _Last, std.basic_string* _Dest, std._Wrap_alloc_allocator_string* _Al, std._Nonscalar_ptr_iterator_tag _Tag)
     { // _Uninit_copy
        for (; NotEqual(&_First, &_Last); Increment(&_First))
          { Construct(_Al, _Dest, Dereference(&_First));
            _Dest = (std.basic_string*)((nint)_Dest + 24);
          }
        return _Dest;
    }

    /// <summary>
    /// Copies the ints of [_First, _Last) into the raw storage at _Dest and returns the end of the
    /// copies.
    /// </summary>
    internal static int* UninitializedCopy(std._Vector_const_iterator_int _First, std._Vector_const_iterator_int _Last, int* _Dest, std._Wrap_alloc_allocator_int* _Al, std._Nonscalar_ptr_iterator_tag _Tag)
     { // _Uninit_copy
        for (; NotEqual(&_First, &_Last); Increment(&_First))
          { Construct(_Al, _Dest, Dereference(&_First));
            _Dest++;
          }
        return _Dest;
    }

    /// <summary>
    /// Move-constructs the strings of [_First, _Last) into the raw storage at _Dest (a heap
    /// buffer changes hands, inline characters are copied, the source is left empty) and returns
    /// the end of the moved strings.
    /// </summary>
    internal static std.basic_string* UninitializedMove(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std._Wrap_alloc_allocator_string* _Al, std.basic_string* _Kind, std._Nonscalar_ptr_iterator_tag _Tag)
     { // _Uninit_move
        for (; _First != _Last; _First = (std.basic_string*)((nint)_First + 24))
          { ConstructGuarded(_Al, _Dest, _First);
            _Dest = (std.basic_string*)((nint)_Dest + 24);
          }
        return _Dest;
    }

    /// <summary>
    /// This release layout keeps no list of iterators, so there are none to orphan.
    /// </summary>
    internal static void OrphanAll(std._Container_base0* self)
     { // _Container_base0::_Orphan_all
    }

    /// <summary>
    /// Array new: a raw block of _Size bytes.
    /// </summary>
    internal static void* NewArray(uint _Size)
     { // operator new[]
        return @new(_Size);
    }

    /// <summary>
    /// Array delete: frees a block from NewArray.
    /// </summary>
    internal static void DeleteArray(void* _Ptr)
     { // operator delete[]
        delete(_Ptr);
    }

    /// <summary>
    /// Array delete of a block whose address is kept in a 32-bit slot.
    /// </summary>
    internal static void DeleteArray(uint _Ptr)
     { // operator delete[]
        DeleteArray((void*)_Ptr);
    }

    /// <summary>
    /// Destructor of the 12-byte exception: the message at offset 4 is freed when the flag at
    /// offset 8 says the exception owns it, and both are cleared.
    /// </summary>
    internal static void DestructException(std.exception* self)
     { // exception::~exception
        if (*(int*)((nint)self + 8) != 0)
          free((void*)*(int*)((nint)self + 4));
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// The global locale implementation, made by Init on first use and kept to the end of the
    /// program.
    /// </summary>
    private static int globalLocimp;

    /// <summary>
    /// Returns the global locale implementation: 32 bytes with the reference count at offset 4
    /// (held once by the global itself) and no facets of its own (UseFacet hands out the one
    /// codecvt). _Do_incref adds the caller's reference.
    /// </summary>
    internal static void* Init(bool _Do_incref)
     { // locale::_Init
        if (globalLocimp == 0)
          { int impl = (int)@new(32u);
            if (impl == 0)
              XbadAlloc();
            for (int offset = 0; offset < 32; offset += 4)
              *(int*)(impl + offset) = 0;
            *(int*)(impl + 4) = 1;
            globalLocimp = impl;
          }
        if (_Do_incref)
          *(int*)(globalLocimp + 4) += 1;
        return (void*)globalLocimp;
    }
}
