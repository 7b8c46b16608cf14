/*
 * Provides low-level helpers that work on raw unmanaged memory laid out as C++ standard-library
 * objects with 32-bit pointers, along with a directory reader built on the Win32 find API and
 * cleanup and extraction calls for the engine's working buffers. A vector is read as three 32-bit
 * pointers at offsets 0, 4 and 8 (first element, one past the last element, end of storage), so
 * sizes come from dividing the byte span by the element size. A string keeps its length at offset
 * 16 and its capacity at 20, and its characters sit inline at offset 0 while the capacity is below
 * 16. Push operations share one sequence: call Reserve when the vector is full, copy-construct
 * into the slot at the last pointer, then advance that pointer by one element. Directory use must
 * go opendir, then readdir until it returns null, then closedir, which frees the block that every
 * returned entry points into.
 */
using System;
using System.Windows.Forms;
using ZedGraph;

    unsafe partial class Module1
    {
        /// <summary>
        /// Data_Point elements need no teardown, so this does nothing; PopBack for the same vector
        /// also just moves the last pointer back.
        /// </summary>
        internal static void DestroyElement(std.allocator_Data_Point* self, Data_Point* _Ptr)
        {
        }
        internal static void DestroyElement(std.allocator_Chromatogram_Peak_Group_Identify_Align* self, Chromatogram_Peak_Group_Identify_Align* _Ptr)
        {
            // Runs the element's destructor in place without freeing its memory, because the
            // vector's storage still owns the bytes.
            DestructChromatogramPeakGroupIdentifyAlign(_Ptr);
        }
        internal static void DestroyElement(std.allocator_string* self, std.basic_string* _Ptr)
        {
            // Tidy with true releases any heap buffer the string holds and leaves the string
            // object itself in place for the owning container.
            Tidy(_Ptr, true, 0u);
        }
        internal static void* ScalarDeletingDestructor(Chromatogram_Peak_Group_Identify_Align* self, uint flags)
        {
            // The destructor always runs first, and bit 0 of flags then decides whether memory is
            // freed: flags 1 destroys and deletes, flags 0 only destroys.
            DestructChromatogramPeakGroupIdentifyAlign(self);
            if ((flags & 1u) != 0u)
            {
                delete(self);
            }
            // The same pointer is returned whether or not it was deleted, so a caller that passed
            // bit 0 must not use it afterwards.
            return self;
        }
        internal static void* ScalarDeletingDestructor(std.basic_string* self, uint flags)
        {
            // Frees the string's heap buffer before the optional delete, matching the element
            // destructor used by the string allocator.
            Tidy(self, true, 0u);
            if ((flags & 1u) != 0u)
            {
                delete(self);
            }
            return self;
        }
        /// <summary>
        /// Copy-constructs a string into raw storage at _Ptr. Length at 16 and capacity at 20 are
        /// zeroed first so Tidy(false) starts from a blank inline state rather than leftover bytes,
        /// then Assign copies _Val from position 0 with a count of uint.MaxValue, which takes
        /// everything to its end.
        /// </summary>
        internal static void ConstructValue(std.allocator_string* self, std.basic_string* _Ptr, std.basic_string* _Val)
        {
            std.basic_string* block = _Ptr;
            bool done = false;
            try
            {
                // A null slot skips construction but still counts as finished, so nothing is
                // deleted in that case.
                if (_Ptr != null)
                {
                    *(int*)((ulong)(long)_Ptr + 16L) = 0;
                    *(int*)((ulong)(long)_Ptr + 20L) = 0;
                    Tidy(_Ptr, false, 0u);
                    Assign(_Ptr, _Val, 0u, uint.MaxValue);
                }
                done = true;
            }
            finally
            {
                // done stays false only if Tidy or Assign threw; the slot's block then goes to
                // delete before the exception continues outward.
                if (!done)
                {
                    delete(block, _Ptr);
                }
            }
        }
        internal static void ConstructValue(std.allocator_int* self, int* _Ptr, int* _Val)
        {
            // A null slot is left alone; otherwise the int is copied directly.
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
        }
        internal static void DestroyElement(std.allocator_int* self, int* _Ptr)
        {
        }
        internal static sbyte* strchr(sbyte* _Str, int _Ch)
        {
            // With _Ch set to 0 this returns a pointer to the terminator, which opendir uses to
            // find the end of the resolved path.
            return NativeStrchr(_Str, _Ch);
        }
        /// <summary>
        /// Compares _Count bytes as unsigned values and returns -1, 0 or 1; a zero count returns 0
        /// without reading either pointer.
        /// </summary>
        internal static int Compare(sbyte* _First1, sbyte* _First2, uint _Count)
        {
            int result;
            if (_Count == 0u)
            {
                result = 0;
            }
            else
            {
                uint remaining = _Count;
                sbyte* cursor = _First2;
                // order starts at -1 so every exit that does not set it reports the first range as
                // smaller.
                int order = -1;
                byte left = *(byte*)_First1;
                byte right = *(byte*)_First2;
                // If the very first byte of _First1 is smaller, the loop never runs and -1 is
                // returned.
                if (left >= right)
                {
                    // offset lets one cursor walk both ranges: cursor steps through _First2 and
                    // offset + cursor reads the same position in _First1.
                    int offset = (int)((ulong)_First1 - (ulong)_First2);
                    while (true)
                    {
                        if (left > right)
                        {
                            order = 1;
                            break;
                        }
                        // Trace "abc" against "abd" with count 3: a equals a, b equals b, then c
                        // is below d and the loop breaks with -1; with count 2 the loop reaches
                        // this check after b and returns 0.
                        if (remaining == 1u)
                        {
                            order = 0;
                            break;
                        }
                        remaining -= 1u;
                        cursor = cursor + 1L;
                        left = *(byte*)(offset + cursor);
                        right = *(byte*)cursor;
                        // A smaller left byte leaves the loop with order still -1; a larger one is
                        // caught at the top of the next pass and gives 1.
                        if (left < right)
                        {
                            break;
                        }
                    }
                }
                result = order;
            }
            return result;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool Eq(sbyte* _Left, sbyte* _Right)
        {
            // Compares the two characters directly; signedness does not affect equality.
            return (*_Left == *_Right) ? true : false;
        }
        internal static sbyte ToCharType(int* _Meta)
        {
            return (sbyte)(*_Meta);
        }
        /// <summary>
        /// Reads through byte so the value is zero-extended: a 0xFF character gives 255 rather than
        /// -1 and cannot be mistaken for Eof.
        /// </summary>
        internal static int ToIntType(sbyte* _Ch)
        {
            return *(byte*)_Ch;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool EqIntType(int* _Left, int* _Right)
        {
            return (*_Left == *_Right) ? true : false;
        }
        /// <summary>
        /// Returns the value unchanged unless it is -1, which becomes 0, so the result never equals
        /// Eof's -1.
        /// </summary>
        internal static int NotEof(int* _Meta)
        {
            int value = *_Meta;
            int result;
            if (value == -1)
            {
                result = 0;
            }
            else
            {
                result = value;
            }
            return result;
        }
        internal static int Eof()
        {
            return -1;
        }
        /// <summary>
        /// Always null: this iterator base keeps no link back to its container.
        /// </summary>
        internal static std._Container_base0* Getcont(std._Iterator_base0* self)
        {
            return null;
        }
        /// <summary>
        /// Stores the result of Init(true) as a 32-bit value in the locale's first field.
        /// </summary>
        internal static std.locale* ConstructLocale(std.locale* self)
        {
            *(int*)self = (int)Init(true);
            return self;
        }
        internal static void DestructSentry(std.basic_istream.sentry* self)
        {
            // Hands the sentry to its base part's destructor, the only teardown it performs.
            DestructSentryBase((std.basic_istream._Sentry_base*)self);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool Fgetc(sbyte* _Byte, _iobuf* _File)
        {
            // fgetc returns -1 at end of input or on error; in that case *_Byte is left untouched
            // and false is returned.
            int ch = fgetc(_File);
            bool result;
            if (ch == -1)
            {
                result = false;
            }
            else
            {
                *_Byte = (sbyte)ch;
                // Otherwise the int is narrowed to the single byte it holds before true is
                // returned.
                result = true;
            }
            return result;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool Fputc(sbyte _Byte, _iobuf* _File)
        {
            int result;
            // True unless fputc reports -1; the byte is passed as given.
            if (fputc(_Byte, _File) == -1)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
            return result != 0;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool Ungetc(sbyte* _Byte, _iobuf* _File)
        {
            int result;
            // The byte is zero-extended before ungetc, so a 0xFF byte is pushed back as 255 and
            // not read as -1.
            if (ungetc(*(byte*)_Byte, _File) == -1)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
            return result != 0;
        }

        internal static int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
        {
            // Forwards to MessageBoxW, so text and caption must be wide (UTF-16) strings.
            return MessageBoxW(hWnd, lpText, lpCaption, uType);
        }
        /// <summary>
        /// Allocates an 864-byte block holding the current entry at its start (name in the first
        /// 261 bytes, length at 264, type at 268), find data at 272, a first-entry flag at 592, the
        /// find handle at 596 and the search pattern at 600. Returns null with errno set when the
        /// name is null, too long, cannot be resolved or matches nothing.
        /// </summary>
        internal static DIR* opendir(sbyte* dirname)
        {
            if (dirname == null)
            {
                _set_errno(2);
                return null;
            }
            sbyte* end = dirname;
            // Counts the characters of dirname; an empty name leaves end equal to dirname and a
            // length of 0.
            if (*dirname != 0)
            {
                do
                {
                    end = end + 1L;
                } while (*end != 0);
            }
            // Three bytes are added to the name length before the limit check: a 256-byte name
            // gives 259 and passes, a 257-byte name gives 260 and is refused.
            int length = (int)((ulong)end - (ulong)dirname + 3UL);
            if ((ulong)length >= 260UL)
            {
                _set_errno(38);
                return null;
            }
            // The pattern buffer at 600 takes the 260 bytes passed to GetFullPathNameA, ending at
            // 860, inside the 864-byte block.
            DIR* dir = (DIR*)malloc(864u);
            if (dir != null)
            {
                DIR* fullPath = (DIR*)((ulong)dir + 600UL);
                // GetFullPathNameA returns 0 on failure, which leads to the error branch below;
                // the resolved path is written to the pattern buffer at offset 600.
                if (GetFullPathNameA(dirname, 260u, (sbyte*)fullPath, null) != 0u)
                {
                    // Finds the terminator of the resolved path so bytes can be appended after it.
                    sbyte* tail = NativeStrchr((sbyte*)fullPath, 0);
                    // Only a non-empty path has a last character to test; if it is 92 or 58
                    // nothing is inserted, otherwise 92 is written at the terminator and tail
                    // moves past it before the pattern byte 42 and a new terminator are added.
                    if ((ulong)fullPath < (ulong)tail)
                    {
                        sbyte last = *(tail - 1L);
                        if (last != 92)
                        {
                            if (last != 58)
                            {
                                *tail = 92;
                                tail = tail + 1L;
                            }
                        }
                    }
                    *tail = 42;
                    *(tail + 1L) = 0;
                    // The search handle is kept as a 32-bit int at 596; -1 means the search could
                    // not start.
                    int handle = (int)FindFirstFileA((sbyte*)fullPath, (_WIN32_FIND_DATAA*)((ulong)dir + 272UL));
                    *(int*)((ulong)dir + 596UL) = handle;
                    // Flag 1 at 592 tells readdir that the find data already holds the first
                    // match, so its first call must not ask for the next file.
                    if (handle != -1)
                    {
                        *(int*)((ulong)dir + 592UL) = 1;
                        return dir;
                    }
                    _set_errno(2);
                }
                else
                {
                    _set_errno(12);
                }
                // Every failure path after the allocation frees the block here, so a null result
                // never needs closedir.
                free(dir);
                dir = null;
            }
            return dir;
        }
        /// <summary>
        /// Returns a pointer into the DIR block itself, so each call overwrites the entry returned
        /// by the previous one and closedir invalidates them all.
        /// </summary>
        internal static unsafe dirent* readdir(DIR* dirp)
        {
            if (dirp == null)
            {
                _set_errno(9);
                return null;
            }
            dirent* entry = (dirent*)((IntPtr)dirp);
            // The first call after opendir only clears the flag and uses the match FindFirstFileA
            // already stored.
            if (*(int*)((System.IntPtr)dirp + 592) != 0)
            {
                *(int*)((System.IntPtr)dirp + 592) = 0;
            }
            else
            {
                uint handle = (uint)(*(int*)((System.IntPtr)dirp + 596));
                // A handle of -1 means an earlier call already reached the end, so later calls
                // keep returning null without calling Win32.
                if (handle == 4294967295u)
                {
                    return null;
                }
                // When FindNextFileA returns 0 the handle is closed at once and set to -1, so
                // closedir does not close it a second time.
                if (FindNextFileA(handle, (_WIN32_FIND_DATAA*)((System.IntPtr)dirp + 272)) == 0)
                {
                    FindClose(*(int*)((System.IntPtr)dirp + 596));
                    *(int*)((System.IntPtr)dirp + 596) = -1;
                    return null;
                }
            }
            // Copies the file name from offset 316, which lies 44 bytes into the find data at 272,
            // into the 261-byte name field at the start of the block; the byte written at 260
            // keeps the field terminated even at full length.
            strncpy_s((sbyte*)dirp, 261u, (sbyte*)dirp + 316L, 4294967295u);
            *(sbyte*)((System.IntPtr)dirp + 260) = (sbyte)'\0';
            sbyte* end = (sbyte*)entry;
            if (*(sbyte*)entry != (sbyte)'\0')
            {
                do
                {
                    end = end + 1L;
                } while (*end != (sbyte)'\0');
            }
            // The stored length is the byte count before the terminator: a name of "data.csv"
            // gives 8.
            int length = (int)((long)end - (long)dirp);
            *(int*)((System.IntPtr)dirp + 264) = length;
            // The attribute word is the first four bytes of the find data; bit 64 is tested before
            // bit 16, so an entry with both bits set is given 8192, and an entry with neither gets
            // 32768.
            uint attributes = (uint)(*(int*)((System.IntPtr)dirp + 272));
            if ((attributes & 64u) != 0u)
            {
                *(int*)((System.IntPtr)dirp + 268) = 8192;
            }
            else if ((attributes & 16u) != 0u)
            {
                *(int*)((System.IntPtr)dirp + 268) = 16384;
            }
            else
            {
                *(int*)((System.IntPtr)dirp + 268) = 32768;
            }
            return entry;
        }

        /// <summary>
        /// A null block returns -1 with errno set; otherwise any open handle is closed and the
        /// block freed, and 0 is returned. Entries from readdir point into this block and must not
        /// be used afterwards.
        /// </summary>
        internal static int closedir(DIR* dirp)
        {
            int result;
            if (dirp == null)
            {
                _set_errno(9);
                result = -1;
            }
            else
            {
                uint handle = (uint)(*(int*)((System.IntPtr)dirp + 596));
                // A handle already set to -1 by readdir at end of search is skipped here.
                if (handle != 4294967295u)
                {
                    FindClose(handle);
                    *(int*)((System.IntPtr)dirp + 596) = -1;
                }
                free(dirp);
                result = 0;
            }
            return result;
        }
        internal static sbyte* GetText(CppSQLite3Buffer* self)
        {
            // Reads the buffer's first 32-bit field and returns it as the text pointer, without
            // copying the text.
            return (sbyte*)(*(int*)((IntPtr)((void*)self)));
        }
        internal static int localtime_s(tm* _Tm, long* _Time)
        {
            // Forwards to the 64-bit form, so _Time is read as a 64-bit time value.
            return _localtime64_s(_Tm, _Time);
        }
        internal static long time(long* _Time)
        {
            // Forwards to _time64; the result is returned and, through the 64-bit routine, also
            // stored at _Time.
            return _time64(_Time);
        }

        /// <summary>
        /// Treats the object at self + 112 as the complete stream: its fstream destructor runs
        /// first and then the ios destructor on the same address, derived part before base part.
        /// </summary>
        internal static void VbaseDestructor(std.basic_fstream* self)
        {
            std.basic_fstream* stream = (std.basic_fstream*)((ulong)(long)self + 112L);
            DestructFstream(stream);
            DestructIos((std.basic_ios*)stream);
        }
        /// <summary>
        /// Same two-step teardown as the fstream version, with the complete object 104 bytes past
        /// self.
        /// </summary>
        internal static void VbaseDestructor(std.basic_ifstream* self)
        {
            std.basic_ifstream* stream = (std.basic_ifstream*)((ulong)(long)self + 104L);
            DestructIfstream(stream);
            DestructIos((std.basic_ios*)stream);
        }
        /// <summary>
        /// The node starts with a string: zeroing its length and capacity, then Tidy(false), gives
        /// an empty inline string, the same steps ConstructValue uses for a string slot.
        /// </summary>
        internal static adduct_configure_node* ConstructAdductConfigureNode(adduct_configure_node* self)
        {
            *(int*)((ulong)(long)self + 16UL) = 0;
            *(int*)((ulong)(long)self + 20UL) = 0;
            Tidy((std.basic_string*)self, false, 0u);
            return self;
        }
        internal static void DestructAdductConfigureNode(adduct_configure_node* self)
        {
            // Releases the leading string's heap buffer, the only teardown the node needs here.
            Tidy((std.basic_string*)self, true, 0u);
        }
        /// <summary>
        /// Same two-step teardown as the other stream forms, with the complete object 96 bytes past
        /// self.
        /// </summary>
        internal static void VbaseDestructor(std.basic_ofstream* self)
        {
            std.basic_ofstream* stream = (std.basic_ofstream*)((ulong)(long)self + 96L);
            DestructOfstream(stream);
            DestructIos((std.basic_ios*)stream);
        }
        /// <summary>
        /// Copies the double at 0 and the ints at 8 and 12 field by field, and builds the
        /// Data_Point vector at 16 through ConstructVector instead of copying its three raw
        /// pointers.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Mass_Trace* ConstructMassTrace(Mass_Trace* self, Mass_Trace* other)
        {
            *(double*)((ulong)(long)self) = *(double*)other;
            *(int*)((ulong)(long)self + 8UL) = *(int*)((ulong)(long)other + 8UL);
            *(int*)((ulong)(long)self + 12UL) = *(int*)((ulong)(long)other + 12UL);
            ConstructVector((std.vector_Data_Point*)((ulong)(long)self + 16UL), (std.vector_Data_Point*)((ulong)(long)other + 16UL));
            return self;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool compareByABS(double p, double q)
        {
            double absP;
            if (p > 0.0)
            {
                absP = p;
            }
            else
            {
                absP = -p;
            }
            double absQ;
            if (q > 0.0)
            {
                absQ = q;
            }
            else
            {
                absQ = -q;
            }
            int result;
            if (absP > absQ)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            return result != 0;
        }
        /// <summary>
        /// The group begins with a Data_Point vector at offset 0, which Tidy tears down.
        /// </summary>
        internal static void DestructChromatogramPeakGroup(Chromatogram_Peak_Group* self)
        {
            Tidy((std.vector_Data_Point*)self);
        }
        /// <summary>
        /// Zeroing the first, last and end pointers makes the leading vector empty with no storage.
        /// </summary>
        internal static Chromatogram_Peak_Group* ConstructChromatogramPeakGroup(Chromatogram_Peak_Group* self)
        {
            *(int*)((ulong)(long)self) = 0;
            *(int*)((ulong)(long)self + 4UL) = 0;
            *(int*)((ulong)(long)self + 8UL) = 0;
            return self;
        }
        internal static void DestructPeakBranch(Peak_Branch* self)
        {
            // A branch begins with a vector of further branches at offset 0, so tearing one down
            // goes through that vector's Tidy.
            Tidy((std.vector_Peak_Branch*)self);
        }
        internal static void DestructPair(std.pair_uint_vector_Peak_Branch* self)
        {
            // The pair holds a uint at 0 and the vector at 4; only the vector needs teardown.
            Tidy((std.vector_Peak_Branch*)((ulong)(long)self + 4UL));
        }
        /// <summary>
        /// Zeroes the leading branch vector so the new branch starts with no children.
        /// </summary>
        internal static Peak_Branch* ConstructPeakBranch(Peak_Branch* self)
        {
            *(int*)((ulong)(long)self) = 0;
            *(int*)((ulong)(long)self + 4UL) = 0;
            *(int*)((ulong)(long)self + 8UL) = 0;
            return self;
        }
        /// <summary>
        /// The peak begins with a Data_Point vector; zeroing its three pointers leaves the peak's
        /// later fields as they were.
        /// </summary>
        internal static Chromatogram_Peak* ConstructChromatogramPeak(Chromatogram_Peak* self)
        {
            *(int*)((ulong)(long)self) = 0;
            *(int*)((ulong)(long)self + 4UL) = 0;
            *(int*)((ulong)(long)self + 8UL) = 0;
            return self;
        }
        /// <summary>
        /// Only the leading Data_Point vector is torn down; the remaining fields are plain values.
        /// </summary>
        internal static void DestructChromatogramPeak(Chromatogram_Peak* self)
        {
            Tidy((std.vector_Data_Point*)self);
        }
        /// <summary>
        /// Copies the Data_Point vector with the vector Assign, then copies the scalar fields from
        /// 12 to 76 one by one; the last field ends at 80, which matches the 80-byte element size
        /// the peak vector divides by.
        /// </summary>
        internal static Chromatogram_Peak* Assign(Chromatogram_Peak* self, Chromatogram_Peak* other)
        {
            Assign((std.vector_Data_Point*)self, (std.vector_Data_Point*)other);
            *(int*)((ulong)(long)self + 12UL) = *(int*)((ulong)(long)other + 12UL);
            *(int*)((ulong)(long)self + 16UL) = *(int*)((ulong)(long)other + 16UL);
            *(double*)((ulong)(long)self + 24UL) = *(double*)((ulong)(long)other + 24UL);
            *(int*)((ulong)(long)self + 32UL) = *(int*)((ulong)(long)other + 32UL);
            *(double*)((ulong)(long)self + 40UL) = *(double*)((ulong)(long)other + 40UL);
            *(double*)((ulong)(long)self + 48UL) = *(double*)((ulong)(long)other + 48UL);
            *(double*)((ulong)(long)self + 56UL) = *(double*)((ulong)(long)other + 56UL);
            *(double*)((ulong)(long)self + 64UL) = *(double*)((ulong)(long)other + 64UL);
            *(int*)((ulong)(long)self + 72UL) = *(int*)((ulong)(long)other + 72UL);
            *(int*)((ulong)(long)self + 76UL) = *(int*)((ulong)(long)other + 76UL);
            return self;
        }
        internal static void DestructPair(std.pair_uint_vector_double* self)
        {
            // Same layout as the branch pair: a uint at 0, then a vector of doubles at 4, which is
            // the only part torn down.
            Tidy((std.vector_double*)((ulong)(long)self + 4UL));
        }
        internal static Sample_Group_Component* ConstructSampleGroupComponent(Sample_Group_Component* self)
        {
            // The component's vector lives at offset 8; the constructor leaves the first 8 bytes
            // untouched.
            std.vector_Spectrum_Data_Point* components = (std.vector_Spectrum_Data_Point*)((ulong)(long)self + 8L);
            *(int*)((ulong)(long)components) = 0;
            *(int*)((ulong)(long)components + 4UL) = 0;
            *(int*)((ulong)(long)components + 8UL) = 0;
            return self;
        }
        internal static void DestructSampleGroupComponent(Sample_Group_Component* self)
        {
            // Tears down only the vector at offset 8, matching the constructor's layout.
            Tidy((std.vector_Spectrum_Data_Point*)((ulong)(long)self + 8L));
        }
        /// <summary>
        /// Frees the seven array buffers held at offsets 176 to 200 and empties the engine's
        /// containers, keeping their storage.
        /// </summary>
        internal static void ReleaseBuffers(CMET_PRINENIX_Engine* self)
        {
            uint buffer1 = (uint)(*(int*)((System.IntPtr)self + 176));
            // Each pointer is zeroed right after DeleteArray, so a second call skips it instead of
            // freeing it twice, and ExtractEic would then pass 0 for it.
            if (buffer1 != 0u)
            {
                DeleteArray(buffer1);
                *(int*)((System.IntPtr)self + 176) = 0;
            }
            uint buffer2 = (uint)(*(int*)((System.IntPtr)self + 180));
            if (buffer2 != 0u)
            {
                DeleteArray(buffer2);
                *(int*)((System.IntPtr)self + 180) = 0;
            }
            uint buffer3 = (uint)(*(int*)((System.IntPtr)self + 184));
            if (buffer3 != 0u)
            {
                DeleteArray(buffer3);
                *(int*)((System.IntPtr)self + 184) = 0;
            }
            uint buffer4 = (uint)(*(int*)((System.IntPtr)self + 188));
            if (buffer4 != 0u)
            { 
            DeleteArray(buffer4); *(int*)((IntPtr)self + 188) = 0;
            }
            uint buffer5 = (uint)(*(int*)((System.IntPtr)self + 192));
            if (buffer5 != 0u)
            { 
            DeleteArray(buffer5); *(int*)((IntPtr)self + 192) = 0;
            }
            uint buffer6 = (uint)(*(int*)((System.IntPtr)self + 196));
            if (buffer6 != 0u)
            {
                DeleteArray(buffer6);
                *(int*)((System.IntPtr)self + 196) = 0;
            }
            uint buffer7 = (uint)(*(int*)((System.IntPtr)self + 200));
            if (buffer7 != 0u)
            {
                DeleteArray(buffer7);
                *(int*)((System.IntPtr)self + 200) = 0;
            }
            // The scan vector and the mass-trace list are emptied through their own Clear
            // routines.
            Clear((std.vector_Spectrum_Scan*)((System.IntPtr)self + 204));
            Clear((std.list_Mass_Trace*)((System.IntPtr)self + 216));
            // The three peak vectors are cleared inline: iterators are orphaned, elements from
            // first to last are destroyed, then last is set back to first while the end pointer,
            // and so the capacity, is kept.
            std.vector_Chromatogram_Peak* vectorA = (std.vector_Chromatogram_Peak*)((System.IntPtr)self + 224);
            OrphanAll((std._Container_base0*)vectorA);
            Destroy(vectorA, *(int*)vectorA, *(int*)((System.IntPtr)vectorA + 4));
            *(int*)((System.IntPtr)vectorA + 4) = *(int*)vectorA;
            std.vector_Chromatogram_Peak_Group* vectorB = (std.vector_Chromatogram_Peak_Group*)((System.IntPtr)self + 236);
            OrphanAll((std._Container_base0*)vectorB);
            Destroy(vectorB, *(int*)vectorB, *(int*)((System.IntPtr)vectorB + 4));
            *(int*)((System.IntPtr)vectorB + 4) = *(int*)vectorB;
            std.vector_Chromatogram_Peak_Group_Identify_Align* vectorC = (std.vector_Chromatogram_Peak_Group_Identify_Align*)((System.IntPtr)self + 248);
            OrphanAll((std._Container_base0*)vectorC);
            // The aligned-group vector uses DestroyRange over the same first-to-last span, after
            // which its last pointer is reset the same way.
            DestroyRange(vectorC, (Chromatogram_Peak_Group_Identify_Align*)*(int*)vectorC, (Chromatogram_Peak_Group_Identify_Align*)*(int*)((System.IntPtr)vectorC + 4));
            *(int*)((System.IntPtr)vectorC + 4) = *(int*)vectorC;
            // The two double vectors and the identify-item vector are emptied last.
            Clear((std.vector_double*)((System.IntPtr)self + 476));
            Clear((std.vector_double*)((System.IntPtr)self + 488));
            Clear((std.vector_Detect_Compound_Identify_Item*)((System.IntPtr)self + 500));
        }
        /// <summary>
        /// Passes the engine's bin range and buffers to the binning routine. Note the order: the
        /// size buffer comes from offset 188 and the m/z buffer from 184. Keep this order if the
        /// buffers are rearranged.
        /// </summary>
        internal static void ExtractEic(CMET_PRINENIX_Engine* self, double mass_bin, double ppm, double bin_size, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool PPM_DA, Mass_Trace* EIC_extracted)
        {
            // The bin start comes from offset 168 and the size from 172, the two fields just
            // before the buffer pointers.
            uint bin_start = (uint)(*(int*)((System.IntPtr)self + 168));
            uint size = (uint)(*(int*)((System.IntPtr)self + 172));
            // bin_end is a copy of bin_start, so the binning routine receives the same value for
            // both, with 0u passed just before it.
            uint bin_end = bin_start;
            uint rt_buffer = (uint)(*(int*)((System.IntPtr)self + 176));
            uint start_buffer = (uint)(*(int*)((System.IntPtr)self + 180));
            uint size_buffer = (uint)(*(int*)((System.IntPtr)self + 188));
            uint mz_buffer = (uint)(*(int*)((System.IntPtr)self + 184));
            uint intensity_buffer = (uint)(*(int*)((System.IntPtr)self + 192));
            uint number_buffer = (uint)(*(int*)((System.IntPtr)self + 196));
            // Buffer addresses go through as 32-bit ints; after ReleaseBuffers they are all 0.
            Module1.EIC_extraction_binning(bin_start, size, 0u, bin_end, (int)rt_buffer, (int)start_buffer, (int)size_buffer, (int)mz_buffer, (int)intensity_buffer, (int)number_buffer, mass_bin, ppm, bin_size, PPM_DA, EIC_extracted);
        }

        /// <summary>
        /// Counts the C string's length, then assigns that many bytes: "abc" gives 3, and an empty
        /// string gives 0 without entering the loop.
        /// </summary>
        internal static std.basic_string* CopyAssign(std.basic_string* self, sbyte* _Ptr)
        {
            uint length;
            if (*_Ptr == 0)
            {
                length = 0u;
            }
            else
            {
                sbyte* end = _Ptr;
                do
                {
                    end = end + 1L;
                } while (*end != 0);
                length = (uint)((int)((ulong)end - (ulong)_Ptr));
            }
            return Assign(self, _Ptr, length);
        }
        internal static uint Size(std.basic_string* self)
        {
            // The length lives at offset 16, the same field Empty tests against 0.
            return (uint)(*(int*)((ulong)(long)self + 16UL));
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool Empty(std.basic_string* self)
        {
            return (*(int*)((ulong)(long)self + 16UL) == 0) ? true : false;
        }
        /// <summary>
        /// Measures the C string the same way CopyAssign does, then searches for that many bytes
        /// starting at _Off.
        /// </summary>
        internal static uint Find(std.basic_string* self, sbyte* _Ptr, uint _Off)
        {
            uint length;
            if (*_Ptr == 0)
            {
                length = 0u;
            }
            else
            {
                sbyte* end = _Ptr;
                do
                {
                    end = end + 1L;
                } while (*end != 0);
                length = (uint)((int)((ulong)end - (ulong)_Ptr));
            }
            return Find(self, _Ptr, _Off, length);
        }
        /// <summary>
        /// Same length scan as Find, then searches backwards from _Off with the measured length.
        /// </summary>
        internal static uint Rfind(std.basic_string* self, sbyte* _Ptr, uint _Off)
        {
            uint length;
            if (*_Ptr == 0)
            {
                length = 0u;
            }
            else
            {
                sbyte* end = _Ptr;
                do
                {
                    end = end + 1L;
                } while (*end != 0);
                length = (uint)((int)((ulong)end - (ulong)_Ptr));
            }
            return Rfind(self, _Ptr, _Off, length);
        }
        /// <summary>
        /// Compares all of self against all of _Right: the right string's characters are read from
        /// the heap pointer at offset 0 when its capacity is 16 or more, and from the inline bytes
        /// at self otherwise, so a capacity of 15 uses the inline bytes.
        /// </summary>
        internal static int Compare(std.basic_string* self, std.basic_string* _Right)
        {
            uint length = (uint)(*(int*)((ulong)(long)_Right + 16UL));
            sbyte* data;
            if (16u <= (uint)(*(int*)((ulong)(long)_Right + 20UL)))
            {
                data = (sbyte*)(*(int*)((ulong)(long)_Right));
            }
            else
            {
                data = (sbyte*)_Right;
            }
            // Position 0 and self's full length make this a whole-string comparison.
            return Compare(self, 0u, (uint)(*(int*)((ulong)(long)self + 16UL)), data, length);
        }
        /// <summary>
        /// Measures the C string first so the comparison uses its exact length rather than stopping
        /// at self's terminator.
        /// </summary>
        internal static int Compare(std.basic_string* self, sbyte* _Ptr)
        {
            uint length;
            if (*_Ptr == 0)
            {
                length = 0u;
            }
            else
            {
                sbyte* end = _Ptr;
                do
                {
                    end = end + 1L;
                } while (*end != 0);
                length = (uint)((int)((ulong)end - (ulong)_Ptr));
            }
            return Compare(self, 0u, (uint)(*(int*)((ulong)(long)self + 16UL)), _Ptr, length);
        }
        internal static sbyte buy(std.cu* self)
        {
            // Returns the byte at offset 12 of self; buz reads the one after it.
            return *(sbyte*)((ulong)(long)self + 12UL);
        }
        internal static sbyte buz(std.cu* self)
        {
            return *(sbyte*)((ulong)(long)self + 13UL);
        }
        /// <summary>
        /// Stores the container's address as a 32-bit value in the iterator's only field.
        /// </summary>
        internal static std.al* ConstructBackInsertIterator(std.al* self, std.basic_string* _Cont)
        {
            *(int*)((ulong)(long)self) = (int)((ulong)(long)_Cont);
            return self;
        }
        /// <summary>
        /// Zeroing the three pointers gives an empty float vector with no storage.
        /// </summary>
        internal static std.vector_float* ConstructVector(std.vector_float* self)
        {
            *(int*)((ulong)(long)self) = 0;
            *(int*)((ulong)(long)self + 4UL) = 0;
            *(int*)((ulong)(long)self + 8UL) = 0;
            return self;
        }
        internal static void DestructVector(std.vector_float* self)
        {
            Tidy(self);
        }
        internal static std._Vector_iterator_float* Begin(std.vector_float* self, std._Vector_iterator_float* dest)
        {
            *(int*)((ulong)(long)dest) = *(int*)((ulong)(long)self);
            return dest;
        }
        internal static std._Vector_iterator_float* End(std.vector_float* self, std._Vector_iterator_float* dest)
        {
            *(int*)((ulong)(long)dest) = *(int*)((ulong)(long)self + 4UL);
            return dest;
        }
        /// <summary>
        /// The byte span shifted right by 2 gives the count of 4-byte floats: first 1000 and last
        /// 1040 give 10.
        /// </summary>
        internal static uint Size(std.vector_float* self)
        {
            return (uint)(*(int*)((ulong)(long)self + 4UL) - *(int*)((ulong)(long)self) >> 2);
        }
        /// <summary>
        /// Appends a copy of *_Val, even when _Val points at an element of this same vector.
        /// </summary>
        internal static void PushBack(std.vector_float* self, float* _Val)
        {
            uint last = (uint)(*(int*)((ulong)(long)self + 4UL));
            int inside;
            // _Val counts as inside only when it lies in [first, last); anything else is treated
            // as outside storage.
            if ((ulong)_Val >= last)
            {
                inside = 0;
            }
            else if ((uint)(*(int*)((ulong)(long)self)) > (ulong)_Val)
            {
                inside = 0;
            }
            else
            {
                inside = 1;
            }
            float* slot;
            float* block;
            if (inside != 0)
            {
                // The element index is taken before Reserve because Reserve may move the storage
                // and leave _Val dangling: a value at first + 8 is index 2.
                long index = (long)_Val - *(int*)((ulong)(long)self) >> 2;
                // Reserve runs only when last has reached the end pointer, that is, when the
                // vector is full.
                if ((int)last == *(int*)((ulong)(long)self + 8UL))
                {
                    Reserve(self, 1u);
                }
                // The source is rebuilt from the possibly new first pointer: index 2 gives new
                // first + 8.
                float* source = (float*)(index * 4L + *(int*)((ulong)(long)self));
                slot = (float*)(*(int*)((ulong)(long)self + 4UL));
                block = slot;
                bool done = false;
                try
                {
                    if (slot != null)
                    {
                        *slot = *source;
                    }
                    done = true;
                }
                finally
                {
                    if (!done)
                    {
                        delete(block, slot);
                    }
                }
                *(int*)((ulong)(long)self + 4UL) = *(int*)((ulong)(long)self + 4UL) + 4;
                return;
            }

            // For an outside value no index is needed, since growing the vector cannot move what
            // _Val points to.
            if ((int)last == *(int*)((ulong)(long)self + 8UL))
            {
                Reserve(self, 1u);
            }
            slot = (float*)(*(int*)((ulong)(long)self + 4UL));
            if (slot != null)
            {
                *slot = *_Val;
            }
            *(int*)((ulong)(long)self + 4UL) = *(int*)((ulong)(long)self + 4UL) + 4;
        }
        /// <summary>
        /// Floats need no destruction, so clearing just orphans iterators and sets last back to
        /// first; the capacity is kept.
        /// </summary>
        internal static void Clear(std.vector_float* self)
        {
            OrphanAll((std._Container_base0*)self);
            *(int*)((ulong)(long)self + 4UL) = *(int*)((ulong)(long)self);
        }

        internal static std._Vector_iterator_Data_Point* Begin(std.vector_Data_Point* self, std._Vector_iterator_Data_Point* dest)
        {
            *(int*)((ulong)(long)dest) = *(int*)((ulong)(long)self);
            return dest;
        }
        internal static std._Vector_iterator_Data_Point* End(std.vector_Data_Point* self, std._Vector_iterator_Data_Point* dest)
        {
            *(int*)((ulong)(long)dest) = *(int*)((ulong)(long)self + 4UL);
            return dest;
        }

        /// <summary>
        /// Returns the first-element pointer, which is null for a vector that never allocated.
        /// </summary>
        internal static Data_Point* Data(std.vector_Data_Point* self)
        {
            return (Data_Point*)(*(int*)((ulong)(long)self));
        }

        /// <summary>
        /// Elements are 32 bytes and are not destroyed; popping an empty vector does nothing.
        /// </summary>
        internal static void PopBack(std.vector_Data_Point* self)
        {
            uint last = (uint)(*(int*)((ulong)(long)self + 4UL));
            if ((int)last != *(int*)self)
            {
                *(int*)((ulong)(long)self + 4UL) = (int)last - 32;
            }

        }

        internal static void Assign(std.vector_Data_Point* self, uint _Count, Data_Point* _Val)
        {
            // Replaces the contents with _Count copies of *_Val through AssignN.
            Module1.AssignN(self, _Count, _Val);
        }

        internal static std.vector_Peak_Branch* ConstructVector(std.vector_Peak_Branch* self)
        {
            *(int*)((ulong)(long)self) = 0;
            *(int*)((ulong)(long)self + 4UL) = 0;
            *(int*)((ulong)(long)self + 8UL) = 0;
            return self;
        }
        internal static void DestructVector(std.vector_Peak_Branch* self)
        {
            Tidy(self);
        }
        internal static std._Vector_iterator_Peak_Branch* Begin(std.vector_Peak_Branch* self, std._Vector_iterator_Peak_Branch* dest)
        {
            *(int*)((ulong)(long)dest) = *(int*)((ulong)(long)self);
            return dest;
        }
        internal static std._Vector_iterator_Peak_Branch* End(std.vector_Peak_Branch* self, std._Vector_iterator_Peak_Branch* dest)
        {
            *(int*)((ulong)(long)dest) = *(int*)((ulong)(long)self + 4UL);
            return dest;
        }
        internal static uint Size(std.vector_Peak_Branch* self)
        {
            // Peak branches are 24 bytes each, so a 72-byte span gives 3.
            return (uint)((*(int*)((ulong)(long)self + 4UL) - *(int*)((ulong)(long)self)) / 24L);
        }
        internal static std.vector_Spectrum_Data_Point* ConstructVector(std.vector_Spectrum_Data_Point* self)
        {
            *(uint*)((ulong)(long)self) = 0u;
            *(uint*)((ulong)(long)self + 4UL) = 0u;
            *(uint*)((ulong)(long)self + 8UL) = 0u;
            return self;
        }
        internal static void DestructVector(std.vector_Spectrum_Data_Point* self)
        {
            Tidy(self);
        }
        internal static std._Vector_iterator_Spectrum_Data_Point* Begin(std.vector_Spectrum_Data_Point* self, std._Vector_iterator_Spectrum_Data_Point* dest)
        {
            *(uint*)((ulong)(long)dest) = *(uint*)((ulong)(long)self);
            return dest;
        }
        internal static std._Vector_iterator_Spectrum_Data_Point* End(std.vector_Spectrum_Data_Point* self, std._Vector_iterator_Spectrum_Data_Point* dest)
        {
            *(uint*)((ulong)(long)dest) = *(uint*)((ulong)(long)self + 4UL);
            return dest;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool Empty(std.vector_Spectrum_Data_Point* self)
        {
            // Empty when the first and last pointers are equal, including the all-zero state left
            // by the constructor.
            return (*(int*)((ulong)(long)self) == *(int*)((ulong)(long)self + 4UL)) ? true : false;
        }
        /// <summary>
        /// Only the last pointer is reset to first; no per-element teardown runs and the capacity
        /// is kept.
        /// </summary>
        internal static void Clear(std.vector_Spectrum_Data_Point* self)
        {
            OrphanAll((std._Container_base0*)self);
            *(uint*)((ulong)(long)self + 4UL) = *(uint*)((ulong)(long)self);
        }
        internal static std.vector_Library_Match_Item* ConstructVector(std.vector_Library_Match_Item* self)
        {
            *(uint*)self = 0u;
            *(uint*)((ulong)(long)self + 4UL) = 0u;
            *(uint*)((ulong)(long)self + 8UL) = 0u;
            return self;
        }
        internal static void DestructVector(std.vector_Library_Match_Item* self)
        {
            Tidy(self);
        }
        internal static std._Vector_iterator_Library_Match_Item* End(std.vector_Library_Match_Item* self, std._Vector_iterator_Library_Match_Item* dest)
        {
            *(uint*)((ulong)(long)dest) = *(uint*)((ulong)(long)self + 4UL);
            return dest;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool Empty(std.vector_Library_Match_Item* self)
        {
            // Same first-equals-last test as the other vectors.
            return (*(int*)((ulong)(long)self) == *(int*)((ulong)(long)self + 4UL)) ? true : false;
        }
        internal static Library_Match_Item* Data(std.vector_Library_Match_Item* self)
        {
            // Returns the first-element pointer for direct access, null when nothing was ever
            // allocated.
            return (Library_Match_Item*)(*(int*)((ulong)(long)self));
        }
        internal static std.vector_Spectrum_Scan* ConstructVector(std.vector_Spectrum_Scan* self)
        {
            *(uint*)self = 0u;
            *(uint*)((ulong)(long)self + 4UL) = 0u;
            *(uint*)((ulong)(long)self + 8UL) = 0u;
            return self;
        }
        internal static void DestructVector(std.vector_Spectrum_Scan* self)
        {
            Tidy(self);
        }
        internal static std._Vector_iterator_Spectrum_Scan* Begin(std.vector_Spectrum_Scan* self, std._Vector_iterator_Spectrum_Scan* dest)
        {
            *(int*)((ulong)(long)dest) = *(int*)((ulong)(long)self);
            return dest;
        }
        internal static std._Vector_iterator_Spectrum_Scan* End(std.vector_Spectrum_Scan* self, std._Vector_iterator_Spectrum_Scan* dest)
        {
            *(int*)((ulong)(long)dest) = *(int*)((ulong)(long)self + 4UL);
            return dest;
        }
        internal static uint Size(std.vector_Spectrum_Scan* self)
        {
            // Scans are 48 bytes: first 1000 and last 1240 give 5 scans.
            return (uint)((*(int*)((ulong)(long)self + 4UL) - *(int*)((ulong)(long)self)) / 48L);
        }
        /// <summary>
        /// Same aliasing-safe append as the float vector, but each 48-byte scan is copy-constructed
        /// through ConstructSpectrumScan.
        /// </summary>
        internal static void PushBack(std.vector_Spectrum_Scan* self, Spectrum_Scan* _Val)
        {
            uint last = (uint)(*(int*)((ulong)(long)self + 4UL));
            int inside;
            if ((ulong)_Val >= last)
            {
                inside = 0;
            }
            else if ((uint)(*(int*)((ulong)(long)self)) > (ulong)_Val)
            {
                inside = 0;
            }
            else
            {
                inside = 1;
            }
            Spectrum_Scan* block;
            if (inside != 0)
            {
                // The index is computed before Reserve can move the storage: a value at first + 96
                // is index 2, and after growth it is read again from new first + 96.
                long index = ((long)_Val - *(uint*)((ulong)(long)self)) / 48L;
                if ((int)last == *(int*)((ulong)(long)self + 8UL))
                {
                    Reserve(self, 1u);
                }
                Spectrum_Scan* source = (Spectrum_Scan*)(index * 48L + *(int*)((ulong)(long)self));
                Spectrum_Scan* slot = (Spectrum_Scan*)(*(int*)((ulong)(long)self + 4UL));
                block = slot;
                bool done = false;
                try
                {
                    if (slot != null)
                    {
                        ConstructSpectrumScan(slot, source);
                    }
                    done = true;
                }
                finally
                {
                    if (!done)
                    {
                        // If the copy throws, the slot is handed to delete and the exception skips
                        // the last-pointer increment, so the size is unchanged.
                        delete(block, slot);
                    }
                }
                *(int*)((ulong)(long)self + 4UL) = *(int*)((ulong)(long)self + 4UL) + 48;
                return;
            }

            if ((int)last == *(int*)((ulong)(long)self + 8UL))
            {
                Reserve(self, 1u);
            }
            Spectrum_Scan* newSlot = (Spectrum_Scan*)(*(int*)((ulong)(long)self + 4UL));
            block = newSlot;
            bool copied = false;
            try
            {
                if (newSlot != null)
                {
                    // Outside values are copied straight from _Val into the slot at the last
                    // pointer.
                    ConstructSpectrumScan(newSlot, _Val);
                }
                copied = true;
            }
            finally
            {
                if (!copied)
                {
                    delete(block, newSlot);
                }
            }
            *(int*)((ulong)(long)self + 4UL) = *(int*)((ulong)(long)self + 4UL) + 48;
        }
        /// <summary>
        /// The head pointer and the count are zeroed first, then the sentinel node returned by
        /// Buynode becomes the head.
        /// </summary>
        internal static std.list_Mass_Trace* ConstructList(std.list_Mass_Trace* self)
        {
            *(int*)self = 0;
            *(int*)((ulong)(long)self + 4UL) = 0;
            *(int*)self = (int)Buynode((std._List_alloc_Mass_Trace*)self, 0u, 0);
            return self;
        }
        internal static std._List_iterator_Mass_Trace* End(std.list_Mass_Trace* self, std._List_iterator_Mass_Trace* dest)
        {
            *(int*)dest = *(int*)self;
            return dest;
        }
        internal static uint Size(std.list_Mass_Trace* self)
        {
            // The element count is stored at offset 4, so Size reads it without walking the nodes.
            return (uint)(*(int*)((ulong)(long)self + 4UL));
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool Empty(std.list_Mass_Trace* self)
        {
            // Tests the stored count instead of comparing node links.
            return (*(int*)((ulong)(long)self + 4UL) == 0) ? true : false;
        }
        internal static std.vector_Chromatogram_Peak* ConstructVector(std.vector_Chromatogram_Peak* self)
        {
            *(int*)self = 0;
            *(int*)((ulong)(long)self + 4UL) = 0;
            *(int*)((ulong)(long)self + 8UL) = 0;
            return self;
        }
        internal static void DestructVector(std.vector_Chromatogram_Peak* self)
        {
            Tidy(self);
        }
        internal static std._Vector_iterator_Chromatogram_Peak* Begin(std.vector_Chromatogram_Peak* self, std._Vector_iterator_Chromatogram_Peak* dest)
        {
            *(int*)dest = *(int*)self;
            return dest;
        }
        internal static std._Vector_iterator_Chromatogram_Peak* End(std.vector_Chromatogram_Peak* self, std._Vector_iterator_Chromatogram_Peak* dest)
        {
            *(int*)dest = *(int*)((ulong)(long)self + 4UL);
            return dest;
        }
        internal static uint Size(std.vector_Chromatogram_Peak* self)
        {
            // Peaks are 80 bytes: a 240-byte span gives 3.
            return (uint)((*(int*)((ulong)(long)self + 4UL) - *(int*)((ulong)(long)self)) / 80L);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool Empty(std.vector_Chromatogram_Peak* self)
        {
            return (*(int*)((ulong)(long)self) == *(int*)((ulong)(long)self + 4UL)) ? true : false;
        }
        /// <summary>
        /// Same aliasing-safe append as the other vectors, with 80-byte peaks copy-constructed
        /// through ConstructChromatogramPeak.
        /// </summary>
        internal static void PushBack(std.vector_Chromatogram_Peak* self, Chromatogram_Peak* _Val)
        {
            uint last = (uint)(*(int*)((ulong)(long)self + 4UL));
            int inside;
            if ((ulong)_Val >= last)
            {
                inside = 0;
            }
            else if ((uint)(*(int*)((ulong)(long)self)) > (ulong)_Val)
            {
                inside = 0;
            }
            else
            {
                inside = 1;
            }
            Chromatogram_Peak* block;
            if (inside != 0)
            {
                // A value at first + 160 is index 2 and is read back from new first + 160 after
                // any Reserve.
                long index = ((long)_Val - *(uint*)((ulong)(long)self)) / 80L;
                if ((int)last == *(int*)((ulong)(long)self + 8UL))
                {
                    Reserve(self, 1u);
                }
                Chromatogram_Peak* source = (Chromatogram_Peak*)(index * 80L + *(int*)((ulong)(long)self));
                Chromatogram_Peak* slot = (Chromatogram_Peak*)(*(int*)((ulong)(long)self + 4UL));
                block = slot;
                bool done = false;
                try
                {
                    if (slot != null)
                    {
                        ConstructChromatogramPeak(slot, source);
                    }
                    done = true;
                }
                finally
                {
                    if (!done)
                    {
                        // A failed copy leaves the last pointer where it was, so the vector keeps
                        // its old size.
                        delete(block, slot);
                    }
                }
                *(int*)((ulong)(long)self + 4UL) = *(int*)((ulong)(long)self + 4UL) + 80;
                return;
            }
            if ((int)last == *(int*)((ulong)(long)self + 8UL))
            {
                Reserve(self, 1u);
            }
            Chromatogram_Peak* newSlot = (Chromatogram_Peak*)(*(int*)((ulong)(long)self + 4UL));
            block = newSlot;
            bool copied = false;
            try
            {
                if (newSlot != null)
                {
                    ConstructChromatogramPeak(newSlot, _Val);
                }
                copied = true;
            }
            finally
            {
                if (!copied)
                {
                    delete(block, newSlot);
                }
            }
            *(int*)((ulong)(long)self + 4UL) = *(int*)((ulong)(long)self + 4UL) + 80;
        }
        /// <summary>
        /// Unlike the Data_Point version, this one destroys the back element at last - 80 before
        /// moving last back; an empty vector is left alone.
        /// </summary>
        internal static void PopBack(std.vector_Chromatogram_Peak* self)
        {
            uint last = (uint)(*(int*)((ulong)(long)self + 4UL));
            if ((int)last != *(int*)self)
            {
                Chromatogram_Peak* back = (Chromatogram_Peak*)(last - 80u);
                DestructChromatogramPeak(back);
                *(int*)((ulong)(long)self + 4UL) = *(int*)((ulong)(long)self + 4UL) + -80;
            }
        }
        /// <summary>
        /// Orphans iterators, destroys every element from first to last, then sets last back to
        /// first; the storage itself is kept.
        /// </summary>
        internal static void Clear(std.vector_Chromatogram_Peak* self)
        {
            OrphanAll((std._Container_base0*)self);
            Destroy(self, *(int*)self, *(int*)((ulong)(long)self + 4UL));
            *(int*)((ulong)(long)self + 4UL) = *(int*)self;
        }
        internal static std.vector_Chromatogram_Peak_Group* ConstructVector(std.vector_Chromatogram_Peak_Group* self)
        {
            *(int*)self = 0;
            *(int*)((ulong)(long)self + 4UL) = 0;
            *(int*)((ulong)(long)self + 8UL) = 0;
            return self;
        }
        internal static void DestructVector(std.vector_Chromatogram_Peak_Group* self)
        {
            Tidy(self);
        }
        internal static std._Vector_iterator_Chromatogram_Peak_Group* Begin(std.vector_Chromatogram_Peak_Group* self, std._Vector_iterator_Chromatogram_Peak_Group* dest)
        {
            *(int*)dest = *(int*)self;
            return dest;
        }
        internal static std._Vector_iterator_Chromatogram_Peak_Group* End(std.vector_Chromatogram_Peak_Group* self, std._Vector_iterator_Chromatogram_Peak_Group* dest)
        {
            *(int*)dest = *(int*)((ulong)(long)self + 4UL);
            return dest;
        }
        internal static uint Size(std.vector_Chromatogram_Peak_Group* self)
        {
            // Groups are 88 bytes: a 176-byte span gives 2.
            return (uint)((*(int*)((ulong)(long)self + 4UL) - *(int*)((ulong)(long)self)) / 88L);
        }
    }
