// Stand-in for the functions of Microsoft's C runtime that other C libraries lack (_time64,
// _localtime64_s, _set_errno, _lock_file/_unlock_file, strncpy_s, __ExceptionPtrCopy), written
// over .NET and the system's libc.
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    private static extern int* __errno_location();

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    private static extern void flockfile(uint stream);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    private static extern void funlockfile(uint stream);

    /// <summary>The seconds since 1970 (UTC), also stored at _Time when it is given.</summary>
    internal static long _time64(long* _Time)
    {
        long now = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        if (_Time != null)
        {
            *_Time = now;
        }
        return now;
    }

    /// <summary>Fills _Tm with the local time of *_Time. It returns 0, or 22 (EINVAL) for null.</summary>
    internal static int _localtime64_s(tm* _Tm, long* _Time)
    {
        if (_Tm == null || _Time == null)
        {
            return 22;
        }
        System.DateTime t = System.DateTimeOffset.FromUnixTimeSeconds(*_Time).LocalDateTime;
        _Tm->tm_sec = t.Second;
        _Tm->tm_min = t.Minute;
        _Tm->tm_hour = t.Hour;
        _Tm->tm_mday = t.Day;
        _Tm->tm_mon = t.Month - 1;
        _Tm->tm_year = t.Year - 1900;
        _Tm->tm_wday = (int)t.DayOfWeek;
        _Tm->tm_yday = t.DayOfYear - 1;
        _Tm->tm_isdst = System.TimeZoneInfo.Local.IsDaylightSavingTime(t) ? 1 : 0;
        return 0;
    }

    internal static int _set_errno(int _Value)
    {
        *__errno_location() = _Value;
        return 0;
    }

    internal static void _lock_file(uint _File)
    {
        flockfile(_File);
    }

    internal static void _unlock_file(uint _File)
    {
        funlockfile(_File);
    }

    /// <summary>
    /// Copies at most _Count bytes of _Src, up to its terminator, into _Dest of _SizeInBytes bytes
    /// and terminates it. With _Count 0xFFFFFFFF (_TRUNCATE) a source too long is cut to fit and
    /// 80 (STRUNCATE) is returned; otherwise a copy that does not fit empties _Dest and returns 34
    /// (ERANGE).
    /// </summary>
    internal static int strncpy_s(sbyte* _Dest, uint _SizeInBytes, sbyte* _Src, uint _Count)
    {
        if (_Dest == null || _SizeInBytes == 0u || _Src == null)
        {
            return 22;
        }
        uint n = 0;
        while (n < _Count && _Src[n] != 0 && n < _SizeInBytes)
        {
            _Dest[n] = _Src[n];
            n++;
        }
        if (n < _SizeInBytes)
        {
            _Dest[n] = 0;
            return 0;
        }
        if (_Count == 4294967295u)
        {
            _Dest[_SizeInBytes - 1] = 0;
            return 80;
        }
        _Dest[0] = 0;
        return 34;
    }

    /// <summary>Copies the two words of an exception pointer.</summary>
    internal static void __ExceptionPtrCopy(void* _Dest, void* _Src)
    {
        *(long*)_Dest = *(long*)_Src;
    }
}
