// The C runtime types that the program uses, the C library functions it calls (from the real
// C library: Mono maps "msvcrt" to the system's libc), and the program's own one-argument
// operator new and delete over malloc and free.
using System.Runtime.InteropServices;

/// <summary>A C stream (FILE); only its address is used.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)] internal struct _iobuf { }

/// <summary>The C broken-down time: nine ints, seconds first.</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
internal struct tm
{
    [FieldOffset(0)] internal int tm_sec;
    [FieldOffset(4)] internal int tm_min;
    [FieldOffset(8)] internal int tm_hour;
    [FieldOffset(12)] internal int tm_mday;
    [FieldOffset(16)] internal int tm_mon;
    [FieldOffset(20)] internal int tm_year;
    [FieldOffset(24)] internal int tm_wday;
    [FieldOffset(28)] internal int tm_yday;
    [FieldOffset(32)] internal int tm_isdst;
}

/// <summary>
/// A directory stream of opendir/readdir/closedir: the current entry (a dirent) in bytes 0-271, the find data
/// at 272, the first-entry flag at 592, the search handle at 596 and the search path from 600.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 864)] internal struct DIR { }

/// <summary>A directory entry: the name in bytes 0-260, its length at 264 and its type at 268.</summary>
[StructLayout(LayoutKind.Explicit, Size = 272)] internal struct dirent { }

/// <summary>A window handle; only its address is passed on.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)] internal struct HWND__ { }

internal unsafe partial class Module1
{
    /// <summary>
    /// Allocates numBytes through malloc. It returns null when no memory is left.
    /// </summary>
    internal static void* @new(uint numBytes)
    {
        return malloc(numBytes);
    }

    internal static void delete(void* op)
    {
        free(op);
    }

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* malloc(uint size);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void free(void* memblock);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* memmove(void* dest, void* src, uint count);

    /// <summary>
    /// The C library's strchr, which the C++ overload strchr hands on to. The terminator counts as
    /// part of the string, so a 0 finds the end.
    /// </summary>
    [DllImport("msvcrt", EntryPoint = "strchr", CallingConvention = CallingConvention.Cdecl)]
    internal static extern sbyte* NativeStrchr(sbyte* _Str, int _Ch);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int fgetc(_iobuf* stream);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int fputc(int c, _iobuf* stream);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int ungetc(int c, _iobuf* stream);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int setvbuf(_iobuf* stream, sbyte* buffer, int mode, uint size);
}
