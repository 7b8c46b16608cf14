/*
 * Starts the Windows Forms application with MainForm and holds unsafe static helpers that work on
 * native standard-library objects through raw 32-bit words, with pointers stored and compared as
 * ints. A string keeps a 16-byte inline buffer at offset 0, its size at byte 16 and its capacity
 * at byte 20, and uses a heap pointer at offset 0 once the capacity reaches 16. A vector keeps
 * three words: the first element, one past the last used element, and the end of storage. Size,
 * UnusedCapacity and IsInside are computed from these words by byte arithmetic. Construction
 * zeroes the words, Tidy releases storage and resets them, and PushBack appends through Reserve.
 * GrowTo and Allocate size new storage within a per-type element limit.
 */
using System;
using System.Windows.Forms;
using MET_PRINENIX_FORM;

internal partial class Module1
{
    /// <summary>
    /// 设置异常指针
    /// </summary>
    /// <param name="Dest">异常指针</param>
    /// <param name="Src">异常指针</param>
    internal unsafe static std.exception_ptr* ConstructExceptionPtr(std.exception_ptr* Dest, std.exception_ptr* Src)
    {
        // __ExceptionPtrCopy fills Dest from Src, and Dest is returned so the call can be used as
        // a constructor result.
        __ExceptionPtrCopy(Dest, Src);
        return Dest;
    }

    /// <summary>
    /// 获取地址
    /// </summary>
    /// <param name="numBytes">字节数</param>
    /// <param name="Where">指向地址的地址</param>
    internal unsafe static void* @new(uint numBytes, void* Where)
    {
        // Placement form: no memory is allocated, and the caller's address Where is returned
        // unchanged.
        return Where;
    }

    internal unsafe static void delete(void* op, void* Where)
    {
    }

    /// <summary>
    /// 获取字符长度
    /// </summary>
    /// <param name="_First">字符</param>
    internal unsafe static uint Length(sbyte* _First)
    {
        // An empty string, whose first byte is the zero terminator, has length 0 and never enters
        // the loop.
        if (_First[0] == 0)
        {
            return 0;
        }
        else
        {
            sbyte* _Ptr = _First;

            // The first byte is already known to be non-zero, so the do-while steps past it before
            // testing. For "abc", _Ptr stops at offset 3 and the result is 3; the terminator is
            // not counted.
            do
            {
                ++_Ptr;
            }
            while (*_Ptr != '\0');

            return (uint)(_Ptr - _First);
        }
    }

    /// <summary>
    /// 字符拷贝
    /// </summary>
    /// <param name="_First1">目标地址</param>
    /// <param name="_First2">源地址</param>
    /// <param name="_Count">拷贝长度</param>
    internal unsafe static sbyte* Copy(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        // A zero count returns the destination without calling memmove.
        if (_Count == 0)
        {
            return _First1;
        }
        else
        {
            // memmove copes with overlapping source and destination, so a shift inside one buffer
            // is allowed. Its result, the destination, is returned as sbyte*.
            return (sbyte*)memmove(_First1, _First2, _Count);
        }
    }

    /// <summary>
    /// 字符拷贝
    /// </summary>
    /// <param name="_Left">目标</param>
    /// <param name="_Right">源地址</param>
    internal unsafe static void Assign(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal unsafe static void Adopt(std._Iterator_base0* self, void* _Parent)
    {
    }

    /// <summary>
    /// The two words of Dest are cleared before Assign runs.
    /// </summary>
    internal unsafe static std._Iterator_base12* ConstructIteratorBase12(std._Iterator_base12* Dest, std._Iterator_base12* Src)
    {
        *(int*)Dest = 0;
        *((int*)Dest + 1) = 0;

        // Assign then copies from Src into the cleared Dest, and Dest is returned for chaining.
        Assign(Dest, Src);
        return Dest;
    }

    internal unsafe static void DestructIteratorBase12(std._Iterator_base12* self)
    {
    }

    /// <summary>
    /// Dest is returned as it is; Src is never read.
    /// </summary>
    internal unsafe static std.bt* bbz(std.bt* Dest, std.bt* Src)
    {
        return Dest;
    }

    internal unsafe static void DestructRuntimeError(std.runtime_error* ptr)
    {
        // A runtime_error is torn down through its exception base, and DestructException receives
        // the same address cast to that base.
        DestructException((std.exception*)ptr);
    }

    /// <summary>
    /// 判断是否相等
    /// </summary>
    /// <param name="Left">左边</param>
    /// <param name="Right">右边</param>
    internal unsafe static bool AreEqual(std.error_category* Left, std.error_category* Right)
    {
        // Two categories are equal only when they are the same object: the test compares
        // addresses, not contents.
        return (byte)(Left == Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// An error_code keeps its int value in the first word.
    /// </summary>
    internal unsafe static int Value(std.error_code* this_)
    {
        return *(int*)this_;
    }

    internal unsafe static std.error_category* Category(std.error_code* this_)
    {
        // The second word holds the category pointer as a 32-bit int, which is cast back to a
        // pointer here.
        return (std.error_category*)*((int*)this_ + 1);
    }

    /// <summary>
    /// Layout: the value is at offset 0 and the category pointer at offset 4. DefaultErrorCondition writes the same
    /// layout with its arguments in a different order.
    /// </summary>
    internal unsafe static std.error_condition* ConstructErrorCondition(std.error_condition* ptr, int _Val, std.error_category* _Cat)
    {
        *(int*)ptr = _Val;
        *((int*)ptr + 1) = (int)_Cat;

        return ptr;
    }

    /// <summary>
    /// An error_condition uses the same layout as error_code, with the value in the first word.
    /// </summary>
    internal unsafe static int Value(std.error_condition* this_)
    {
        return *(int*)this_;
    }

    internal unsafe static std.error_category* Category(std.error_condition* this_)
    {
        return (std.error_category*)*((int*)this_ + 1);
    }

    internal unsafe static bool AreEqual(std.error_condition* Left, std.error_condition* Right)
    {
        int result;

        // Both words must match. The category word at offset 4 is compared first, then the value
        // at offset 0, so value 2 in category A differs from value 2 in category B.
        if ((byte)(*((int*)Left + 1) == *((int*)Right + 1) ? 1 : 0) != 0 && *(int*)Left == *(int*)Right)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return (byte)result != 0;
    }

    /// <summary>
    /// The default condition for _Errval is that same value in the given category _Cat, written
    /// into this_.
    /// </summary>
    internal unsafe static std.error_condition* DefaultErrorCondition(std.error_category* _Cat, std.error_condition* this_, int _Errval)
    {
        *(int*)this_ = _Errval;
        *((int*)this_ + 1) = (int)_Cat;

        return this_;
    }

    internal unsafe static bool Equivalent(std.error_category* Category, std.error_code* Right, int Errval)
    {
        int result;

        // Matches only when Right belongs to exactly this Category, compared by address, and
        // carries Errval. An error code from another category with the same number gives false.
        if ((byte)((int)Category == *((int*)Right + 1) ? 1 : 0) != 0 && *(int*)Right == Errval)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return (byte)result != 0;
    }

    internal unsafe static void DestructSystemError(std.system_error* ptr)
    {
        // A system_error is torn down through its exception base.
        DestructException((std.exception*)ptr);
    }

    internal unsafe static void DestructFailure(std.ios_base.failure* ptr)
    {
        // An ios_base failure is likewise torn down through its exception base.
        DestructException((std.exception*)ptr);
    }

    /// <summary>
    /// Runs DestructEngine on the engine first. The memory is freed only when bit 0 of flags is set, so flags
    /// 0 tears down the engine without releasing its storage.
    /// </summary>
    internal unsafe static void* ScalarDeletingDestructor(CMET_PRINENIX_Engine* this_, uint flags)
    {
        DestructEngine(this_);

        if ((flags & 1) != 0)
        {
            delete(this_);
        }

        // this_ is returned even after its memory was freed, so callers that passed flags with bit
        // 0 set must not dereference the result.
        return this_;
    }

    internal unsafe static Mass_Trace* ConstructMassTrace(Mass_Trace* this_)
    {
        // The Data_Point vector member sits at byte offset 16 inside Mass_Trace. Its three words
        // are zeroed so it starts empty with no storage.
        std.vector_Data_Point* next = (std.vector_Data_Point*)((int*)this_ + 16 / sizeof(int));

        *(int*)next = 0;
        *((int*)next + 1) = 0;
        *((int*)next + 2) = 0;

        return this_;
    }

    internal unsafe static void DestructMassTrace(Mass_Trace* this_)
    {
        // Only the embedded vector at byte 16 is released here, through its Tidy.
        Tidy((std.vector_Data_Point*)((int*)this_ + 16 / sizeof(int)));
    }

    /// <summary>
    /// 主方法
    /// </summary>
    /// <param name="args"></param>
    [STAThread]
    internal static int Main(string[] args)
    {
        MainForm mainForm = null;
        // Visual styles and the text rendering default have to be set before the first form is
        // created, which is why both calls come before new MainForm().
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        MainForm form = new MainForm();

        // isInRange records whether Application.Run returned normally, and the finally block uses
        // it to tell the exception path apart.
        bool isInRange = false;

        try
        {
            mainForm = form;
            // Blocks on the message loop until the main form closes.
            Application.Run(mainForm);
            isInRange = true;
        }
        finally
        {
            // Only when Run threw: the form is disposed here and the exception keeps propagating,
            // so the Dispose after the block is not reached.
            if (!isInRange)
            {
                mainForm.Dispose();
            }
        }

        mainForm.Dispose();
        // On a normal exit, the form is disposed once after the loop ends and 0 is returned as the
        // exit code.
        return 0;
    }

    /// <summary>
    /// Copy constructor: size and capacity at offsets 16 and 20 are zeroed, so the string starts
    /// inline, and then all of Src is copied through Assign.
    /// </summary>
    internal unsafe static std.basic_string* ConstructString(std.basic_string* Dest, std.basic_string* Src)
    {
        // next points at bytes 16 and 20 of the string, its size and capacity words, which are
        // zeroed so Dest starts as an empty inline string.
        std._Container_base0* next = (std._Container_base0*)((int*)Dest + 16 / sizeof(int));

        *(int*)next = 0;
        *((int*)next + 1) = 0;

        // Tidy with false runs before the copy; no buffer exists yet that would need releasing.
        Tidy(Dest, false, 0u);
        // Position 0 with count uint.MaxValue asks for the whole of Src.
        Assign(Dest, Src, 0u, uint.MaxValue);

        return Dest;
    }

    /// <summary>
    /// Default constructor: the size and capacity words are zeroed and Tidy is run, leaving an
    /// empty string.
    /// </summary>
    internal unsafe static std.basic_string* ConstructString(std.basic_string* this_)
    {
        std._Container_base0* next = (std._Container_base0*)((int*)this_ + 16 / sizeof(int));

        *(int*)next = 0;
        *((int*)next + 1) = 0;

        Tidy(this_, false, 0u);

        return this_;
    }

    internal unsafe static std.basic_string* ConstructString(std.basic_string* this_, sbyte* src)
    {
        std._Container_base0* basic = (std._Container_base0*)((int*)this_ + 16 / sizeof(int));

        *(int*)basic = 0;
        *((int*)basic + 1) = 0;

        Tidy(this_, false, 0u);

        uint _Count;

        // Same terminator scan as Length: an empty src gives _Count 0 and "ab" gives 2, without
        // the terminator.
        if (*src == 0)
        {
            _Count = 0;
        }
        else
        {
            sbyte* end = src;

            do
            {
                ++end;
            }
            while (*end != '\0');

            _Count = (uint)(int)(end - src);
        }

        // Assign copies exactly _Count bytes from src into this_.
        Assign(this_, src, _Count);
        return this_;
    }

    /// <summary>
    /// Move constructor: this starts empty and then takes Src's contents through AssignRv.
    /// </summary>
    internal unsafe static std.basic_string* MoveConstructString(std.basic_string* Dest, std.basic_string* Src)
    {
        std._Container_base0* next = (std._Container_base0*)((int*)Dest + 16 / sizeof(int));

        *(int*)next = 0;
        *((int*)next + 1) = 0;

        Tidy(Dest, false, 0u);
        // AssignRv moves Src's heap pointer or inline bytes into Dest and finishes by running Tidy
        // on Src.
        AssignRv(Dest, Src);

        return Dest;
    }

    internal unsafe static std.basic_string* MoveAssign(std.basic_string* Dest, std.basic_string* Src)
    {
        // A self-move is skipped. Otherwise Tidy with true releases Dest's current contents first,
        // so an owned heap buffer is not lost when AssignRv overwrites the pointer word.
        if (Dest != Src)
        {
            Tidy(Dest, true, 0u);
            AssignRv(Dest, Src);
        }
        return Dest;
    }

    internal unsafe static void DestructString(std.basic_string* this_)
    {
        // Tidy with true releases any heap buffer the string owns.
        Tidy(this_, true, 0u);
    }

    internal unsafe static std.basic_string* CopyAssign(std.basic_string* Dest, std.basic_string* Src)
    {
        // Self-assignment is skipped; otherwise all of Src is copied.
        if (Dest != Src)
        {
            Assign(Dest, Src, 0u, uint.MaxValue);
        }
        return Dest;
    }

    /// <summary>
    /// Vector layout: word 0 is the first element, word 1 is one past the last used element, and
    /// word 2 is the end of storage. Three zero words mean an empty vector with no storage.
    /// </summary>
    internal unsafe static std.vector_Data_Point* ConstructVector(std.vector_Data_Point* this_)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;

        return this_;
    }

    internal unsafe static void DestructVector(std.vector_Data_Point* this_)
    {
        // Tidy frees the storage and resets all three words.
        Tidy(this_);
    }

    internal unsafe static uint Size(std.vector_Data_Point* this_)
    {
        // Byte distance from first to last shifted right by 5, for 32-byte elements: 96 bytes
        // gives 3. Subtraction binds tighter than >>, so the shift applies to the whole
        // difference.
        return (uint)(*((int*)this_ + 1)
            - *(int*)this_ >> 5);
    }

    internal unsafe static uint Size(std.vector_Spectrum_Data_Point* this_)
    {
        // The same count for 16-byte elements: 48 bytes gives 3.
        return (uint)(*((int*)this_ + 1)
            - *(int*)this_ >> 4);
    }

    /// <summary>
    /// Begin copies the first-element pointer into dest, and dest is returned.
    /// </summary>
    internal unsafe static std._Vector_iterator_Library_Match_Item* Begin(std.vector_Library_Match_Item* this_, std._Vector_iterator_Library_Match_Item* dest)
    {
        *(int*)dest = *(int*)this_;

        return dest;
    }

    internal unsafe static std.vector_Chromatogram_Peak_Group_Identify_Align* ConstructVector(std.vector_Chromatogram_Peak_Group_Identify_Align* this_)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;

        return this_;
    }

    internal unsafe static void DestructVector(std.vector_Chromatogram_Peak_Group_Identify_Align* this_)
    {
        Tidy(this_);
    }

    internal unsafe static uint Size(std.vector_Chromatogram_Peak_Group_Identify_Align* this_)
    {
        // Elements are 168 bytes each, so a 336-byte span holds 2.
        return (uint)((*((int*)this_ + 1)
            - *(int*)this_) / 168);
    }

    internal unsafe static std.vector_double* ConstructVector(std.vector_double* this_)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;

        return this_;
    }

    internal unsafe static void DestructVector(std.vector_double* this_)
    {
        Tidy(this_);
    }

    /// <summary>
    /// Appends a copy of *_Val. _Val may point into this vector's own elements, and Reserve can move
    /// the storage when the vector is full. So the element's offset is saved first and the source
    /// is found again from the new base. For example, _Val at base + 24 gives _Off 3, read back as
    /// new base + 24.
    /// </summary>
    internal unsafe static void PushBack(std.vector_double* this_, double* _Val)
    {
        uint _Mylast = (uint)*((int*)this_ + 1);
        // inside is true when _Val lies in [first, last), meaning it points at an existing element
        // of this vector. A pointer equal to last counts as outside.
        bool inside = !((uint)_Val >= _Mylast) && !((uint)(*(int*)this_) > (uint)_Val);

        if (inside)
        {
            // Element index from the byte offset over 8. This index still holds after Reserve,
            // while the raw pointer might not.
            int _Off = ((int)_Val - *(int*)this_) >> 3;

            // Storage is full when last equals the end-of-storage word, and only then is Reserve
            // called.
            if ((int)_Mylast == *((int*)this_ + 2))
            {
                Reserve(this_, 1u);
            }

            // The source address is rebuilt from the current first word, which Reserve may have
            // changed.
            double* _P = (double*)(_Off * 8 + *(int*)this_);
            double* _Ptr1 = (double*)*((int*)this_ + 1);

            // The new slot is written only through a non-null last pointer, and the last word then
            // advances by one 8-byte element.
            if (_Ptr1 != null)
            {
                *_Ptr1 = *_P;
            }

            *((int*)this_ + 1) += 8;
        }
        else
        {
            // When _Val is outside this vector, Reserve cannot move it, so it is read directly
            // after growing.
            if ((int)_Mylast == *((int*)this_ + 2))
            {
                Reserve(this_, 1u);
            }

            double* _Ptr2 = (double*)*((int*)this_ + 1);

            if (_Ptr2 != null)
            {
                *_Ptr2 = *_Val;
            }

            *((int*)this_ + 1) += 8;
        }
    }

    internal unsafe static std._Vector_iterator_Detect_Compound_Identify_Item* Begin(std.vector_Detect_Compound_Identify_Item* this_, std._Vector_iterator_Detect_Compound_Identify_Item* dest)
    {
        *(int*)dest = *(int*)this_;

        return dest;
    }

    internal unsafe static std._Vector_iterator_Detect_Compound_Identify_Item* End(std.vector_Detect_Compound_Identify_Item* this_, std._Vector_iterator_Detect_Compound_Identify_Item* dest)
    {
        *(int*)dest = *((int*)this_ + 1);

        return dest;
    }

    /// <summary>
    /// Empty when the first and last words are equal.
    /// </summary>
    internal unsafe static bool Empty(std.vector_Detect_Compound_Identify_Item* this_)
    {
        return (byte)(*(int*)this_ == *((int*)this_ + 1) ? 1 : 0) != 0;
    }

    /// <summary>
    /// The buffer from NewArray(size) is stored as the object's only word.
    /// </summary>
    internal unsafe static msclr.interop.details.char_buffer_char* ConstructCharBuffer(msclr.interop.details.char_buffer_char* this_, uint size)
    {
        *(int*)this_ = (int)NewArray(size);
        return this_;
    }

    internal unsafe static void DestructCharBuffer(msclr.interop.details.char_buffer_char* this_)
    {
        // Frees the buffer stored at offset 0 through DeleteArray.
        DeleteArray((void*)*(int*)this_);
    }

    /// <summary>
    /// Returns the buffer without giving up ownership, so DestructCharBuffer still frees it.
    /// </summary>
    internal unsafe static sbyte* Get(msclr.interop.details.char_buffer_char* this_)
    {
        return (sbyte*)*(int*)this_;
    }

    internal unsafe static sbyte* Release(msclr.interop.details.char_buffer_char* this_)
    {
        // Hands the buffer to the caller and clears the stored pointer, so DestructCharBuffer later frees nothing
        // the caller now owns.
        int result = *(int*)this_;
        *(int*)this_ = 0;

        return (sbyte*)result;
    }

    internal unsafe static std.vector_string* ConstructVector(std.vector_string* this_)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;

        return this_;
    }

    /// <summary>
    /// Same self-aliasing append as PushBack, for 24-byte strings. The slot index is kept across Reserve
    /// because the string being copied may live in this vector.
    /// </summary>
    internal unsafe static void PushBack(std.vector_string* this_, std.basic_string* _Val)
    {
        uint olast = (uint)*((int*)this_ + 1);
        bool inside = !((uint)_Val >= olast) && !((uint)(*(int*)this_) > (uint)_Val);

        if (inside)
        {
            // Slot index from the byte offset over 24, the size of one string.
            int index = ((int)_Val - *(int*)this_) / 24;

            if ((int)olast == *((int*)this_ + 2))
            {
                Reserve(this_, 1u);
            }

            std.basic_string* source = (std.basic_string*)(index * 24 + *(int*)this_);
            std.basic_string* b1 = (std.basic_string*)*((int*)this_ + 1);

            if (b1 != null)
            {
                *((int*)b1 + 4) = 0;
                *((int*)b1 + 5) = 0;

                Tidy(b1, false, 0u);
                // AssignRv moves source's data into b1 and then runs Tidy on source, which is
                // still an element of this vector.
                AssignRv(b1, source);
            }

            *((int*)this_ + 1) += 24;
        }
        else
        {
            if ((int)olast == *((int*)this_ + 2))
            {
                Reserve(this_, 1u);
            }

            std.basic_string* a1 = (std.basic_string*)*((int*)this_ + 1);

            if (a1 != null)
            {
                *((int*)a1 + 4) = 0;
                *((int*)a1 + 5) = 0;

                Tidy(a1, false, 0u);
                // The same move for a string outside the vector; after the call, _Val's pointer
                // word is cleared if it had a heap buffer.
                AssignRv(a1, _Val);
            }

            *((int*)this_ + 1) += 24;
        }
    }

    internal unsafe static void DestructVector(std.vector_string* this_)
    {
        Tidy(this_);
    }

    internal unsafe static std.vector_int* ConstructVector(std.vector_int* this_)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;

        return this_;
    }

    /// <summary>
    /// Same self-aliasing append for 4-byte ints, grown through Reserve.
    /// </summary>
    internal unsafe static void PushBack(std.vector_int* this_, int* _Val)
    {
        uint _Mylast = (uint)*((int*)this_ + 1);
        bool inside = !((uint)_Val >= _Mylast) && !((uint)(*(int*)this_) > (uint)_Val);

        if (inside)
        {
            // Index of the int from the byte offset over 4, kept across Reserve.
            int _Off = ((int)_Val - *(int*)this_) >> 2;

            if ((int)_Mylast == *((int*)this_ + 2))
            {
                Reserve(this_, 1u);
            }

            // The source is found again from the possibly new first word.
            int* _P = (int*)(_Off * 4 + *(int*)this_);
            int* _Ptr1 = (int*)*((int*)this_ + 1);

            if (_Ptr1 != null)
            {
                *_Ptr1 = *_P;
            }

            *((int*)this_ + 1) += 4;
        }
        else
        {
            // When _Val is outside the vector, it is read directly after any growth.
            if ((int)_Mylast == *((int*)this_ + 2))
            {
                Reserve(this_, 1u);
            }

            int* _Ptr2 = (int*)*((int*)this_ + 1);

            if (_Ptr2 != null)
            {
                *_Ptr2 = *_Val;
            }

            *((int*)this_ + 1) += 4;
        }
    }

    internal unsafe static void DestructVector(std.vector_int* this_)
    {
        Tidy(this_);
    }

    internal unsafe static std.vector_Chromatogram_Peak_Group_Identify* ConstructVector(std.vector_Chromatogram_Peak_Group_Identify* this_)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;
        return this_;
    }

    internal unsafe static void DestructVector(std.vector_Chromatogram_Peak_Group_Identify* this_)
    {
        Tidy(this_);
    }

    internal unsafe static uint Size(std.vector_Chromatogram_Peak_Group_Identify* this_)
    {
        // The shift by 7 divides by 128 bytes per element: 256 bytes gives 2.
        return (uint)(*((int*)this_ + 1)
            - *(int*)this_ >> 7);
    }

    internal unsafe static Detect_Compound_Identify_Item* bfh(std._Vector_iterator_Detect_Compound_Identify_Item* this_)
    {
        // The iterator's single word is the element address, returned as a pointer.
        return (Detect_Compound_Identify_Item*)*(int*)this_;
    }

    /// <summary>
    /// Returns true when the two iterators differ. AreEqual is the equality test.
    /// </summary>
    internal unsafe static bool NotEqual(std._Vector_const_iterator_Detect_Compound_Identify_Item* Left, std._Vector_const_iterator_Detect_Compound_Identify_Item* Right)
    {
        int result;

        // Compares the two stored element addresses and reports a mismatch as 1.
        if ((byte)(*(int*)Left == *(int*)Right ? 1 : 0) == 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return (byte)result != 0;
    }

    internal unsafe static Library_Match_Item* bfk(std._Vector_iterator_Library_Match_Item* this_)
    {
        return (Library_Match_Item*)*(int*)this_;
    }

    internal unsafe static void AssignRv(std.basic_string* this_, std.basic_string* Src)
    {
        // Capacity below 16 means Src's characters are inline in its first 16 bytes, so they are
        // copied: size + 1 bytes, terminator included. A size of 5 copies 6 bytes.
        if ((uint)*((int*)Src + 5) < 16u)
        {
            uint _Count = (uint)(*((int*)Src + 4) + 1);
            if (_Count != 0)
            {
                memmove(this_, Src, _Count);
            }
        }
        else
        {
            // Heap case: Dest takes over the buffer pointer and Src's pointer word is cleared, so
            // the buffer has a single owner.
            if (this_ != null)
            {
                *(int*)this_ = *(int*)Src;
            }

            *(int*)Src = 0;
        }

        *((int*)this_ + 4) = *((int*)Src + 4);
        *((int*)this_ + 5) = *((int*)Src + 5);

        // Tidy on Src runs last, after its size and capacity have been copied into this_.
        Tidy(Src, false, 0u);
    }

    internal unsafe static std.basic_string* Assign(std.basic_string* this_, std.basic_string* Src)
    {
        // Whole-string copy: position 0 and count uint.MaxValue.
        return Assign(this_, Src, 0u, uint.MaxValue);
    }

    internal unsafe static std.basic_string* Assign(std.basic_string* this_, sbyte* _Ptr)
    {
        uint _Count;
        // Terminator scan as in Length; an empty _Ptr gives _Count 0.
        if (*_Ptr == 0)
        {
            _Count = 0;
        }
        else
        {
            sbyte* end = _Ptr;

            do
            {
                ++end;
            }
            while (*end != '\0');
            _Count = (uint)(int)(end - _Ptr);
        }

        return Assign(this_, _Ptr, _Count);
    }

    internal unsafe static std._String_iterator* Begin(std.basic_string* this_, std._String_iterator* dest)
    {
        sbyte* data;

        // Capacity 16 or more means word 0 is a heap pointer; otherwise the characters start at
        // the string's own address.
        if (16u <= (uint)*((int*)this_ + 5))
        {
            data = (sbyte*)*(int*)this_;
        }
        else
        {
            data = (sbyte*)this_;
        }

        *(int*)dest = (int)data;
        return dest;
    }

    internal unsafe static std._String_iterator* End(std.basic_string* this_, std._String_iterator* dest)
    {
        sbyte* data;

        if (16u <= (uint)*((int*)this_ + 5))
        {
            data = (sbyte*)*(int*)this_;
        }
        else
        {
            data = (sbyte*)this_;
        }

        *(int*)dest = *((int*)this_ + 4) + (int)data;
        return dest;
    }

    internal unsafe static uint Length(std.basic_string* this_)
    {
        // The size word at byte 16, without the terminator.
        return (uint)(*((int*)this_ + 4));
    }

    internal unsafe static std.allocator_char* ConstructAllocator(std.allocator_char* this_)
    {
        return this_;
    }

    /// <summary>
    /// Only the size and capacity words are zeroed; the 16 data bytes are not touched.
    /// </summary>
    internal unsafe static std._String_alloc* ConstructStringAlloc(std._String_alloc* this_, std.allocator_char* _Al)
    {
        *((int*)this_ + 4) = 0;
        *((int*)this_ + 5) = 0;

        return this_;
    }

    internal unsafe static void ChangeAlloc(std._String_alloc* this_, std._Wrap_alloc_allocator_char* _Al)
    {
    }

    /// <summary>
    /// Returns dest without writing to it.
    /// </summary>
    internal unsafe static std._Wrap_alloc_allocator_char* Getal(std._String_alloc* this_, std._Wrap_alloc_allocator_char* dest)
    {
        return dest;
    }

    internal unsafe static std._Wrap_alloc_allocator_char* SelectOnCopy(std._Wrap_alloc_allocator_char* this_, std._Wrap_alloc_allocator_char* _Al)
    {
        return _Al;
    }

    internal unsafe static void Tidy(std.vector_Data_Point* this_)
    {
        // A null first word means there is no storage: nothing is freed and the words stay as they
        // are, so a second Tidy does nothing.
        if (*(int*)this_ != 0)
        {
            // OrphanAll runs before delete, while the storage is still allocated.
            OrphanAll((std._Container_base0*)this_);
            delete((void*)*(int*)this_);
            *(int*)this_ = 0;
            *((int*)this_ + 1) = 0;
            *((int*)this_ + 2) = 0;
        }
    }

    internal unsafe static std.allocator_Data_Point* ConstructAllocator(std.allocator_Data_Point* this_)
    {
        return this_;
    }

    internal unsafe static std._Vector_alloc_Data_Point* ConstructVectorAlloc(std._Vector_alloc_Data_Point* this_, std.allocator_Data_Point* _Al)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;
        return this_;
    }

    internal unsafe static std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* End(std.vector_Chromatogram_Peak_Group_Identify_Align* this_, std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* dest)
    {
        *(int*)dest = *((int*)this_ + 1);

        return dest;
    }

    /// <summary>
    /// Each 168-byte peak group element is destroyed through DestroyRange before the block is freed.
    /// </summary>
    internal unsafe static void Tidy(std.vector_Chromatogram_Peak_Group_Identify_Align* this_)
    {
        if (*(int*)this_ != 0)
        {
            OrphanAll((std._Container_base0*)this_);
            // The elements are destroyed before their block is freed, and the words are then
            // zeroed so the vector reads as empty.
            DestroyRange(this_, (Chromatogram_Peak_Group_Identify_Align*)*(int*)this_, (Chromatogram_Peak_Group_Identify_Align*)*((int*)this_ + 1));
            delete((void*)*(int*)this_);
            *(int*)this_ = 0;
            *((int*)this_ + 1) = 0;
            *((int*)this_ + 2) = 0;
        }
    }

    internal unsafe static std.allocator_Chromatogram_Peak_Group_Identify_Align* ConstructAllocator(std.allocator_Chromatogram_Peak_Group_Identify_Align* this_)
    {
        return this_;
    }

    internal unsafe static std._Vector_alloc_Chromatogram_Peak_Group_Identify_Align* ConstructVectorAlloc(std._Vector_alloc_Chromatogram_Peak_Group_Identify_Align* this_, std.allocator_Chromatogram_Peak_Group_Identify_Align* _Al)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;
        return this_;
    }

    /// <summary>
    /// (last - first) &gt;&gt; 3 counts 8-byte doubles: 40 bytes gives 5.
    /// </summary>
    internal unsafe static uint bgh(std.vector_double* this_)
    {
        return (uint)(*((int*)this_ + 1)
            - *(int*)this_ >> 3);
    }

    internal unsafe static bool IsInside(std.vector_double* this_, double* _Ptr)
    {
        int result;

        // Half-open range test: first counts as inside, last does not.
        if (!((uint)_Ptr >= (uint)(*((int*)this_ + 1))) && !((uint)(*(int*)this_) > (uint)_Ptr))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return (byte)result != 0;
    }

    internal unsafe static void Tidy(std.vector_double* this_)
    {
        if (*(int*)this_ != 0)
        {
            OrphanAll((std._Container_base0*)this_);
            delete((void*)*(int*)this_);
            *(int*)this_ = 0;
            *((int*)this_ + 1) = 0;
            *((int*)this_ + 2) = 0;
        }
    }

    internal unsafe static void OrphanRange(std.vector_double* this_, double* _First, double* _Last)
    {
    }

    internal unsafe static std.allocator_double* ConstructAllocator(std.allocator_double* this_)
    {
        return this_;
    }

    internal unsafe static std._Vector_alloc_double* ConstructVectorAlloc(std._Vector_alloc_double* this_, std.allocator_double* _Al)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;
        return this_;
    }

    internal unsafe static std._Wrap_alloc_allocator_double* Getal(std._Vector_alloc_double* this_, std._Wrap_alloc_allocator_double* dest)
    {
        return dest;
    }

    /// <summary>
    /// A const iterator over strings holds just the element address taken from word 0.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_string* Begin(std.vector_string* this_, std._Vector_const_iterator_string* dest)
    {
        *(int*)dest = *(int*)this_;

        return dest;
    }

    internal unsafe static std._Vector_const_iterator_string* End(std.vector_string* this_, std._Vector_const_iterator_string* dest)
    {
        *(int*)dest = *((int*)this_ + 1);

        return dest;
    }

    internal unsafe static uint bgs(std.vector_string* this_)
    {
        // Byte span over 24 gives the string count: 72 bytes gives 3.
        return (uint)((*((int*)this_ + 1)
            - *(int*)this_) / 24);
    }

    internal unsafe static bool IsInside(std.vector_string* this_, std.basic_string* _Ptr)
    {
        int result;

        if (!((uint)_Ptr >= (uint)(*((int*)this_ + 1))) && !((uint)(*(int*)this_) > (uint)_Ptr))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return (byte)result != 0;
    }

    /// <summary>
    /// Each 24-byte string is released with Tidy before the block is freed.
    /// </summary>
    internal unsafe static void Tidy(std.vector_string* this_)
    {
        if (*(int*)this_ != 0)
        {
            OrphanAll((std._Container_base0*)this_);
            // Each string in [first, last) is released before the block is freed.
            DestroyRange(this_, (std.basic_string*)*(int*)this_, (std.basic_string*)*((int*)this_ + 1));
            delete((void*)*(int*)this_);
            *(int*)this_ = 0;
            *((int*)this_ + 1) = 0;
            *((int*)this_ + 2) = 0;
        }
    }

    internal unsafe static void OrphanRange(std.vector_string* this_, std.basic_string* _First, std.basic_string* _Last)
    {
    }

    internal unsafe static std.allocator_string* ConstructAllocator(std.allocator_string* this_)
    {
        return this_;
    }

    internal unsafe static std._Vector_alloc_string* ConstructVectorAlloc(std._Vector_alloc_string* this_, std.allocator_string* _Al)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;
        return this_;
    }

    internal unsafe static std._Wrap_alloc_allocator_string* Getal(std._Vector_alloc_string* this_, std._Wrap_alloc_allocator_string* dest)
    {
        return dest;
    }

    internal unsafe static std._Wrap_alloc_allocator_string* SelectOnCopy(std._Wrap_alloc_allocator_string* this_, std._Wrap_alloc_allocator_string* _Al)
    {
        return _Al;
    }

    internal unsafe static std._Vector_const_iterator_int* Begin(std.vector_int* this_, std._Vector_const_iterator_int* dest)
    {
        *(int*)dest = *(int*)this_;

        return dest;
    }

    internal unsafe static std._Vector_const_iterator_int* End(std.vector_int* this_, std._Vector_const_iterator_int* dest)
    {
        *(int*)dest = *((int*)this_ + 1);

        return dest;
    }

    /// <summary>
    /// The shift by 2 counts 4-byte ints: 20 bytes gives 5.
    /// </summary>
    internal unsafe static uint bhe(std.vector_int* this_)
    {
        return (uint)(*((int*)this_ + 1)
            - *(int*)this_ >> 2);
    }

    internal unsafe static bool IsInside(std.vector_int* this_, int* _Ptr)
    {
        int result;

        if (!((uint)_Ptr >= (uint)(*((int*)this_ + 1))) && !((uint)(*(int*)this_) > (uint)_Ptr))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return (byte)result != 0;
    }

    internal unsafe static void Tidy(std.vector_int* this_)
    {
        if (*(int*)this_ != 0)
        {
            OrphanAll((std._Container_base0*)this_);
            delete((void*)*(int*)this_);
            *(int*)this_ = 0;
            *((int*)this_ + 1) = 0;
            *((int*)this_ + 2) = 0;
        }
    }

    internal unsafe static void OrphanRange(std.vector_int* this_, int* _First, int* _Last)
    {
    }

    internal unsafe static std.allocator_int* ConstructAllocator(std.allocator_int* this_)
    {
        return this_;
    }

    internal unsafe static std._Vector_alloc_int* ConstructVectorAlloc(std._Vector_alloc_int* this_, std.allocator_int* _Al)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;
        return this_;
    }

    internal unsafe static std._Wrap_alloc_allocator_int* Getal(std._Vector_alloc_int* this_, std._Wrap_alloc_allocator_int* dest)
    {
        return dest;
    }

    internal unsafe static std._Wrap_alloc_allocator_int* SelectOnCopy(std._Wrap_alloc_allocator_int* this_, std._Wrap_alloc_allocator_int* _Al)
    {
        return _Al;
    }

    internal unsafe static std.allocator_Chromatogram_Peak_Group_Identify* ConstructAllocator(std.allocator_Chromatogram_Peak_Group_Identify* this_)
    {
        return this_;
    }

    internal unsafe static std._Vector_alloc_Chromatogram_Peak_Group_Identify* ConstructVectorAlloc(std._Vector_alloc_Chromatogram_Peak_Group_Identify* this_, std.allocator_Chromatogram_Peak_Group_Identify* _Al)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;
        return this_;
    }

    /// <summary>
    /// Only the element address _Parg is written into the iterator.
    /// </summary>
    internal unsafe static std._Vector_iterator_Detect_Compound_Identify_Item* ConstructIterator(std._Vector_iterator_Detect_Compound_Identify_Item* this_, Detect_Compound_Identify_Item* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)this_ = (int)_Parg;

        return this_;
    }

    internal unsafe static Detect_Compound_Identify_Item* bht(std._Vector_iterator_Detect_Compound_Identify_Item* this_)
    {
        return (Detect_Compound_Identify_Item*)*(int*)this_;
    }

    /// <summary>
    /// Advances by 28 bytes, one Detect_Compound_Identify_Item, with no end check.
    /// </summary>
    internal unsafe static std._Vector_iterator_Detect_Compound_Identify_Item* Increment(std._Vector_iterator_Detect_Compound_Identify_Item* this_)
    {
        *(int*)this_ = *(int*)this_ + 28;

        return this_;
    }

    internal unsafe static bool AreEqual(std._Vector_const_iterator_Detect_Compound_Identify_Item* Left, std._Vector_const_iterator_Detect_Compound_Identify_Item* Right)
    {
        // Equal when both iterators hold the same element address.
        return (byte)(*(int*)Left == *(int*)Right ? 1 : 0) != 0;
    }

    internal unsafe static std._Vector_iterator_Library_Match_Item* ConstructIterator(std._Vector_iterator_Library_Match_Item* this_, Library_Match_Item* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)this_ = (int)_Parg;

        return this_;
    }

    internal unsafe static Library_Match_Item* bhw(std._Vector_iterator_Library_Match_Item* this_)
    {
        return (Library_Match_Item*)*(int*)this_;
    }

    internal unsafe static Chromatogram_Peak_Group_Identify_Align* bhx(std._Vector_iterator_Chromatogram_Peak_Group_Identify_Align* this_)
    {
        return (Chromatogram_Peak_Group_Identify_Align*)*(int*)this_;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static Detect_Compound_Identify_Item* bhz(Detect_Compound_Identify_Item* _Val)
    {
        return _Val;
    }

    internal unsafe static Library_Match_Item* bia(Library_Match_Item* _Val)
    {
        return _Val;
    }

    internal unsafe static std._Wrap_alloc_allocator_char* ConstructAllocator(std._Wrap_alloc_allocator_char* this_)
    {
        return this_;
    }

    internal unsafe static std._Wrap_alloc_allocator_char* ConstructAllocator(std._Wrap_alloc_allocator_char* this_, std.allocator_char* _Right)
    {
        return this_;
    }

    /// <summary>
    /// Frees the character block with delete.
    /// </summary>
    internal unsafe static void Deallocate(std._Wrap_alloc_allocator_char* this_, sbyte* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal unsafe static std.allocator_char* ConstructAllocator(std.allocator_char* this_, std.allocator_char* _Right)
    {
        return this_;
    }

    /// <summary>
    /// Zeroes the size and capacity words at bytes 16 and 20.
    /// </summary>
    internal unsafe static std._String_val* ConstructStringVal(std._String_val* this_)
    {
        *((int*)this_ + 4) = 0;
        *((int*)this_ + 5) = 0;
        return this_;
    }

    internal unsafe static void bik(std.vector_Data_Point* this_, Data_Point* _First, Data_Point* _Last)
    {
    }

    internal unsafe static std._Wrap_alloc_allocator_Data_Point* Getal(std._Vector_alloc_Data_Point* this_, std._Wrap_alloc_allocator_Data_Point* dest)
    {
        return dest;
    }

    internal unsafe static void Deallocate(std._Wrap_alloc_allocator_Data_Point* this_, Data_Point* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Zeroes the three vector words.
    /// </summary>
    internal unsafe static std.fs* ResetVectorValue(std.fs* this_)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;
        return this_;
    }

    /// <summary>
    /// Walks [first, last) in 168-byte steps. An empty range destroys nothing.
    /// </summary>
    internal unsafe static void DestroyRange(std.vector_Chromatogram_Peak_Group_Identify_Align* this_,
        Chromatogram_Peak_Group_Identify_Align* first, Chromatogram_Peak_Group_Identify_Align* last)
    {
        Chromatogram_Peak_Group_Identify_Align* _First = first;
        // The empty-range check comes first because the do-while body would otherwise destroy the
        // element at first.
        if (first != last)
        {
            do
            {
                DestructChromatogramPeakGroupIdentifyAlign(_First);

                // The pointer is stepped as int*, so 168 / sizeof(int) is 42 ints, or 168 bytes.
                _First = (Chromatogram_Peak_Group_Identify_Align*)((int*)_First + 168 / sizeof(int));
            }
            while (_First != last);
        }
    }

    internal unsafe static std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify_Align* Getal(std._Vector_alloc_Chromatogram_Peak_Group_Identify_Align* this_, std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify_Align* dest)
    {
        return dest;
    }

    internal unsafe static void Deallocate(std._Wrap_alloc_allocator_Chromatogram_Peak_Group_Identify_Align* this_, Chromatogram_Peak_Group_Identify_Align* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal unsafe static std.fw* ResetVectorValue(std.fw* this_)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;
        return this_;
    }

    internal unsafe static uint UnusedCapacity(std.vector_double* this_)
    {
        // Free slots after last: (end - last) >> 3, so 24 spare bytes give 3 doubles.
        return (uint)(*((int*)this_ + 2)
            - *((int*)this_ + 1) >> 3);
    }

    internal unsafe static uint MaxSize(std.vector_double* this_)
    {
        // Element limit for GrowTo: 536870911 * 8 is 4294967288, which still fits in 32 bits.
        return 536870911u;
    }

    internal unsafe static void DestroyRange(std.vector_double* this_, double* _First, double* _Last)
    {
    }

    internal unsafe static uint GrowTo(std.vector_double* this_, uint _Count)
    {
        uint _Newcapacity, grown;
        // Current capacity in elements, from the span between first and end of storage.
        uint capacity = (uint)(*((int*)this_ + 2)
            - *(int*)this_ >> 3);
        uint half = capacity >> 1;
        // When adding half would pass the element limit, grown becomes 0, so the requested count
        // always wins.
        if (536870911u - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            grown = half + capacity;
        }

        _Newcapacity = grown;

        uint _Count1;
        // Takes the larger of the 1.5x growth and the requested count. Capacity 10 gives grown 15,
        // so a request of 11 returns 15 and a request of 20 returns 20; an empty vector gives
        // grown 0, so the request itself is returned.
        if (grown >= _Count)
        {
            _Count1 = _Newcapacity;
        }
        else
        {
            _Count1 = _Count;
        }

        _Newcapacity = _Count1;
        return _Newcapacity;
    }

    internal unsafe static std._Wrap_alloc_allocator_double* ConstructAllocator(std._Wrap_alloc_allocator_double* this_)
    {
        return this_;
    }

    internal unsafe static void Deallocate(std._Wrap_alloc_allocator_double* this_, double* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal unsafe static std.fx* ResetVectorValue(std.fx* this_)
    {
        *(int*)this_ = 0;
        *((int*)this_ + 1) = 0;
        *((int*)this_ + 2) = 0;
        return this_;
    }

    internal unsafe static uint UnusedCapacity(std.vector_string* this_)
    {
        // Spare bytes after last divided by 24: 48 bytes give 2 strings.
        return (uint)((*((int*)this_ + 2)
            - *((int*)this_ + 1)) / 24);
    }

    internal unsafe static uint MaxSize(std.vector_string* this_)
    {
        // 178956970 * 24 is 4294967280, the largest multiple of 24 within 32 bits.
        return 178956970u;
    }

    /// <summary>
    /// Walks [first, last) in 24-byte steps, releasing each string.
    /// </summary>
    internal unsafe static void DestroyRange(std.vector_string* this_, std.basic_string* first, std.basic_string* last)
    {
        std.basic_string* _First = first;
        if (first != last)
        {
            do
            {
                // Tidy with true releases any heap buffer of each string.
                Tidy(_First, true, 0u);
                // 24 / sizeof(int) is 6 ints, one 24-byte string.
                _First = (std.basic_string*)((int*)_First + 24 / sizeof(int));
            }
            while (_First != last);
        }
    }

    internal unsafe static uint GrowTo(std.vector_string* this_, uint _Count)
    {
        uint _Newcapacity, grown;
        uint capacity = (uint)((*((int*)this_ + 2)
            - *(int*)this_) / 24);
        uint half = capacity >> 1;
        // Same 1.5x rule as for doubles: capacity 4 grows to 6, and near the limit grown becomes 0
        // so _Count is returned.
        if (178956970u - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            grown = half + capacity;
        }

        _Newcapacity = grown;

        uint _Count1;
        if (grown >= _Count)
        {
            _Count1 = _Newcapacity;
        }
        else
        {
            _Count1 = _Count;
        }

        _Newcapacity = _Count1;
        return _Newcapacity;
    }

    internal unsafe static std._Wrap_alloc_allocator_string* ConstructAllocator(std._Wrap_alloc_allocator_string* this_)
    {
        return this_;
    }

    internal unsafe static std._Wrap_alloc_allocator_string* ConstructAllocator(std._Wrap_alloc_allocator_string* this_, std.allocator_string* _Right)
    {
        return this_;
    }

    internal unsafe static std.basic_string* Allocate(std._Wrap_alloc_allocator_string* this_, uint _Count)
    {
        void* memory = null;

        // A count of 0 skips allocation and returns null.
        if (_Count != 0)
        {
            // A count above the limit would overflow _Count * 24u, so XbadAlloc is called and null is
            // returned before allocating.
            if (178956970u < _Count)
            {
                XbadAlloc();
                return null;
            }

            // At most 178956970 * 24 = 4294967280 bytes are requested here, so the product cannot
            // wrap.
            memory = @new(_Count * 24u);

            // A null block from @new also goes through XbadAlloc before null is returned.
            if (memory == null)
            {
                XbadAlloc();
                return null;
            }
        }

        return (std.basic_string*)memory;
    }

    internal unsafe static void Deallocate(std._Wrap_alloc_allocator_string* this_, std.basic_string* _Ptr, uint _Count)
    {
        // Frees the block of strings with delete; the strings must already have been destroyed.
        delete(_Ptr);
    }

    internal unsafe static std.allocator_string* ConstructAllocator(std.allocator_string* this_, std.allocator_string* _Right)
    {
        return this_;
    }
}
