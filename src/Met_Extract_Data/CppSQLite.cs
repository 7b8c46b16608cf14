/*
 * Declares raw P/Invoke entry points into the native sqlite3 library and the C runtime (msvcrt),
 * plus the SQLite result and type codes that the wrapper classes compare against. Connection,
 * statement and result-table handles, and C-runtime heap blocks, are all passed as uint values, so
 * callers hold them as plain integers. The one managed routine turns a byte string written in an
 * offset-and-escape binary encoding back into raw bytes. Everything here is static and stateless,
 * so the wrapper classes call these members directly through a static using.
 */
namespace Met_Extract_Data
{
    using System.Security;
    using System.Runtime.InteropServices;
    unsafe class CppSQLite
    {
        /// <summary>
        /// Result codes come back from calls such as sqlite3_exec and sqlite3_step, and SQLITE_ROW
        /// and SQLITE_DONE come only from sqlite3_step; SQLITE_NULL is the type code that
        /// sqlite3_column_type returns for a NULL value, not a result code.
        /// </summary>
        public const int SQLITE_OK = 0, SQLITE_ERROR = 1, SQLITE_NULL = 5, SQLITE_ROW = 100, SQLITE_DONE = 101;
        /// <summary>Destructor value that makes SQLite copy a bound text or blob.</summary>
        public const int SQLITE_TRANSIENT = -1;

        /// <summary>
        /// sqlite3_open takes a zero-terminated UTF-8 path and writes the new connection handle
        /// through ppDb; on failure SQLite may still write a handle that needs sqlite3_close.
        /// </summary>
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_open(sbyte* filename, uint* ppDb);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_close(uint db);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern sbyte* sqlite3_errmsg(uint db);
        /// <summary>
        /// Passing 0 for callback means no per-row callback; any message written to errmsg is
        /// allocated by SQLite and must be released with sqlite3_free.
        /// </summary>
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_exec(uint db, sbyte* sql, uint callback, uint arg, sbyte** errmsg);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_changes(uint db);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern long sqlite3_last_insert_rowid(uint db);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_busy_timeout(uint db, int ms);
        /// <summary>
        /// The result is an array of (nrow + 1) * ncol string pointers whose first ncol entries are
        /// column names; it must be released with sqlite3_free_table.
        /// </summary>
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_get_table(uint db, sbyte* sql, uint* result, int* nrow, int* ncol, sbyte** errmsg);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern void sqlite3_free_table(uint result);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern void sqlite3_free(uint p);
        /// <summary>
        /// A negative nByte makes SQLite read sql up to its zero terminator; pzTail receives the
        /// start of any text after the first statement.
        /// </summary>
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_prepare_v2(uint db, sbyte* sql, int nByte, uint* ppStmt, sbyte** pzTail);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_step(uint stmt);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_reset(uint stmt);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_finalize(uint stmt);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_column_count(uint stmt);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern sbyte* sqlite3_column_name(uint stmt, int iCol);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_column_type(uint stmt, int iCol);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern byte* sqlite3_column_text(uint stmt, int iCol);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_column_int(uint stmt, int iCol);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern long sqlite3_column_int64(uint stmt, int iCol);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern double sqlite3_column_double(uint stmt, int iCol);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern byte* sqlite3_column_blob(uint stmt, int iCol);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_column_bytes(uint stmt, int iCol);
        /// <summary>
        /// Passing SQLITE_TRANSIENT (-1) as destructor makes SQLite copy the text before returning,
        /// so the caller's buffer may be freed right after binding; a negative n reads up to the
        /// zero terminator.
        /// </summary>
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_bind_text(uint stmt, int i, sbyte* text, int n, int destructor);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_bind_int(uint stmt, int i, int value);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_bind_double(uint stmt, int i, double value);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_bind_blob(uint stmt, int i, byte* blob, int n, int destructor);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_bind_null(uint stmt, int i);
        [DllImport("sqlite3", CallingConvention = CallingConvention.Cdecl)] public static extern int sqlite3_bind_parameter_index(uint stmt, sbyte* name);
        /// <summary>
        /// A block from malloc must go back to this free, not to sqlite3_free, and memory SQLite
        /// allocates must go back to SQLite.
        /// </summary>
        [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)] public static extern uint malloc(uint size);
        [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)] public static extern void free(uint p);
        [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)] public static extern int atoi(sbyte* s);
        [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)] public static extern double atof(sbyte* s);
        [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)] public static extern int strcmp(sbyte* a, sbyte* b);

        /// <summary>
        /// Decodes _in into _out and returns the number of bytes written, or -1 on a bad escape.
        /// The first input byte is an offset added to every decoded byte, and decoding stops at the
        /// first zero byte. A byte 1 starts an escape: a following 1, 2 or 3 stands for 0, 1 or the
        /// quote character before the offset is added. _out must hold at least as many bytes as the
        /// input has after the offset byte.
        /// </summary>
        public static int sqlite3_decode_binary(byte* _in, byte* _out)
        {

            int b = 0;

            int c;
            int _size = 0;

            // For example, input 3, 5, 1, 1, 0 sets b to 3, writes 5+3 = 8, turns the escape 1, 1
            // into 0 and writes 0+3 = 3, then stops at the zero and returns 2.
            b = *_in;
            _in++;


            _size = 0;
            while ((c = *_in++) != 0)
            {

                if (c == 1)
                {
                    c = *_in++;
                    if (c == 1)
                    {
                        c = 0;
                    }
                    else if (c == 2)
                    {
                        c = 1;
                    }
                    else if (c == 3)
                    {
                        c = '\'';
                    }
                    else
                    {
                        // Any other byte after an escape, including the terminating zero, aborts
                        // the decode; bytes already written to _out stay there.
                        return -1;
                    }
                }
                // The sum is cast to byte, so it wraps modulo 256: an offset of 200 and a decoded
                // 100 give 44.
                _out[_size++] = (byte)(c + b);

            }
            return _size;
        }

    }
}
