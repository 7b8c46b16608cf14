/*
 * Implements part of a managed wrapper over the native SQLite calls: a holder for an
 * SQLite-allocated buffer, a binary-data holder, typed field readers for a stepped statement and
 * for a get_table result, named-parameter binding, and connection settings. Members that release a
 * native block in CppSQLite3Buffer, CppSQLite3Binary and CppSQLite3Table free it only when the
 * handle is non-zero and then zero it, so repeating the call does nothing. The typed readers check
 * for NULL first and return the caller's default in that case; otherwise they convert through the
 * matching sqlite3_column_* call or through C atoi/atof. Name-based overloads resolve the name to
 * a column or parameter index and then delegate to the index-based overload.
 */
using System;
using static Met_Extract_Data.CppSQLite;



namespace Met_Extract_Data
{
    using System.Security;
    using System.Runtime.InteropServices;
    public unsafe partial class CppSQLite3Buffer
    {
        /// <summary>
        /// Starts with no buffer; 0 is the empty marker that free and operator_instead test before
        /// releasing.
        /// </summary>
        public CppSQLite3Buffer()
        {
            mBuf = 0;
        }
    }

    public unsafe partial class CppSQLite3Buffer
    {
        /// <summary>
        /// Releases with sqlite3_free, so mBuf must hold memory SQLite allocated; zeroing it
        /// afterwards makes a second call see 0 and do nothing.
        /// </summary>
        void free()
        {

            uint buffer = mBuf;
            if (buffer != 0)
            {
                sqlite3_free(buffer);
                mBuf = 0;
            }
        }
    }

    public unsafe partial class CppSQLite3Buffer
    {
        /// <summary>
        /// Performs the same release as free: returns mBuf to SQLite and zeroes it.
        /// </summary>
        void operator_instead()
        {

            uint buffer = mBuf;
            if (buffer != 0)
            {
                sqlite3_free(buffer);
                mBuf = 0;
            }
        }
    }

    public unsafe partial class CppSQLite3Binary
    {
        /// <summary>
        /// Starts in the same state that _clear leaves after freeing a buffer: no block, all
        /// lengths 0 and not encoded.
        /// </summary>
        public CppSQLite3Binary()
        {
            mpBuf = 0;
            mnBinaryLen = 0;
            mnBufferLen = 0;
            mnEncodedLen = 0;
            mbEncoded = false;
        }
    }

    public unsafe partial class CppSQLite3Binary
    {
        public void Clear()  //清除数据
        {
            _clear();
        }
    }

    public unsafe partial class CppSQLite3Binary
    {
        /// <summary>
        /// checkBinary runs before mnBinaryLen is read, so any work it does on the stored data
        /// takes effect before the length is returned.
        /// </summary>
        public int getBinayLength()
        {
            checkBinary();
            return mnBinaryLen;
        }
    }

    public unsafe partial class CppSQLite3Binary
    {
        /// <summary>
        /// Releases mpBuf with the C runtime free (through the static import of CppSQLite), so the
        /// block must come from malloc, not from SQLite. The lengths and the encoded flag are reset
        /// only when a buffer exists; with mpBuf already 0 those fields keep their values.
        /// </summary>
        void _clear()
        {
            uint pBuf = mpBuf;
            if (pBuf != 0)
            {
                mnBinaryLen = 0;
                mnBufferLen = 0;
                mnEncodedLen = 0;
                free(pBuf);
                mpBuf = 0;
                mbEncoded = false;
            }
        }
    }



    public unsafe partial class CppSQLite3Query
    {
        /// <summary>
        /// Resolves the name with fieldIndex and returns SQLite's text for that column of the
        /// current row with no NULL check; the pointer belongs to SQLite and stays valid only until
        /// the statement steps, resets or is finalized.
        /// </summary>
        public sbyte* fieldValue(sbyte* szField) // throw(CppSQLite3Exception)
        {
            int nField = fieldIndex(szField);
            return (sbyte*)sqlite3_column_text(mpVM, nField);
        }

        public int fieldValue(int nField, int nNullValue) // throw(CppSQLite3Exception)
        {
            // Checking the type first lets a stored 0 be told apart from NULL, since
            // sqlite3_column_int reports 0 for both.
            if (fieldDataType(nField) == SQLITE_NULL)
            {
                return nNullValue;
            }
            else
            {
                return sqlite3_column_int(mpVM, nField);
            }
        }

        public int fieldValue(sbyte* szField, int nNullValue) // throw(CppSQLite3Exception)
        {
            int value;

            int nField = fieldIndex(szField);

            if (fieldDataType(nField) == SQLITE_NULL)
            {
                value = nNullValue;
            }
            else
            {
                value = sqlite3_column_int(mpVM, nField);
            }

            return value;
        }

        /// <summary>
        /// Same pattern for 64-bit values: with nNullValue of -1, a NULL column returns -1 while a
        /// stored 0 returns 0.
        /// </summary>
        public long fieldValue(int nField, Int64 nNullValue) // throw(CppSQLite3Exception)
        {
            if (fieldDataType(nField) == SQLITE_NULL)
            {
                return nNullValue;
            }
            else
            {
                return sqlite3_column_int64(mpVM, nField);
            }
        }

        public long fieldValue(sbyte* szField, Int64 nNullValue) // throw(CppSQLite3Exception)
        {
            Int64 value;

            int nField = fieldIndex(szField);

            if (fieldDataType(nField) == SQLITE_NULL)
            {
                value = nNullValue;
            }
            else
            {
                value = sqlite3_column_int64(mpVM, nField);
            }

            return value;
        }

        public Double fieldValue(int nField, Double fNullValue) // throw(CppSQLite3Exception)
        {
            if (fieldDataType(nField) == SQLITE_NULL)
            {
                return fNullValue;
            }
            else
            {
                return sqlite3_column_double(mpVM, nField);
            }
        }

        public Double fieldValue(sbyte* szField, Double fNullValue) // throw(CppSQLite3Exception)
        {
            Double value;

            int nField = fieldIndex(szField);

            if (fieldDataType(nField) == SQLITE_NULL)
            {
                value = fNullValue;
            }
            else
            {
                value = sqlite3_column_double(mpVM, nField);
            }

            return value;
        }



        /// <summary>
        /// For NULL the caller's own pointer comes back unchanged, so szNullValue must outlive its
        /// use; otherwise the pointer belongs to SQLite.
        /// </summary>
        public sbyte* fieldValue(int nField, sbyte* szNullValue) // throw(CppSQLite3Exception)
        {
            if (fieldDataType(nField) == SQLITE_NULL)
            {
                return szNullValue;
            }
            else
            {
                return (sbyte*)sqlite3_column_text(mpVM, nField);
            }
        }

        public sbyte* fieldValue(sbyte* szField, sbyte* szNullValue) // throw(CppSQLite3Exception)
        {
            sbyte* value;

            int nField = fieldIndex(szField);

            if (fieldDataType(nField) == SQLITE_NULL)
            {
                value = szNullValue;
            }
            else
            {
                value = (sbyte*)sqlite3_column_text(mpVM, nField);
            }

            return value;
        }

        /// <summary>
        /// Name-based form of the blob reader: it resolves szField with fieldIndex and hands that
        /// index and pnLen to the index overload.
        /// </summary>
        public byte* fieldValue(sbyte* szField, int* pnLen) // throw(CppSQLite3Exception)
        {
            int nField = fieldIndex(szField);
            return fieldValue(nField, pnLen);
        }

        /// <summary>
        /// U1 marshalling makes the result a one-byte boolean when it crosses into native code,
        /// rather than a four-byte Win32 BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool fieldIsNull(int nField) // throw(CppSQLite3Exception)
        {
            return (fieldDataType(nField) == SQLITE_NULL);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool fieldIsNull(sbyte* szField) // throw(CppSQLite3Exception)
        {
            int nField = fieldIndex(szField);
            return (fieldDataType(nField) == SQLITE_NULL);
        }
    }

    public unsafe partial class CppSQLite3Table
    {
        /// <summary>
        /// sqlite3_get_table allocated this array, so sqlite3_free_table must release it; zeroing
        /// mresult makes a repeated call do nothing.
        /// </summary>
        public void free()
        {
            uint szResults = mresult;
            if (szResults != 0)
            {
                sqlite3_free_table(szResults);
                mresult = 0;
            }
        }
    }


    public unsafe partial class CppSQLite3Table
    {
        /// <summary>
        /// Table cells are held as text, so numbers are parsed with atoi: "42" and "42abc" both
        /// give 42, and text with no leading digits gives 0, the same as a stored 0.
        /// </summary>
        public int fieldValue(int nField, int nNullValue)  // throw(CppSQLite3Exception)
        {
            if (fieldIsNull(nField))
            {
                return nNullValue;
            }
            else
            {
                return atoi(fieldValue(nField));
            }
        }

        public int fieldValue(sbyte* szField, int nNullValue) // throw(CppSQLite3Exception)
        {
            if (fieldIsNull(szField))
            {
                return nNullValue;
            }
            else
            {
                return atoi(fieldValue(szField));
            }
        }

        /// <summary>
        /// atof parses leading numeric text the same way: "3.5kg" gives 3.5 and non-numeric text
        /// gives 0.0.
        /// </summary>
        public double fieldValue(int nField, double fNullValue) // throw(CppSQLite3Exception)
        {
            if (fieldIsNull(nField))
            {
                return fNullValue;
            }
            else
            {
                return atof(fieldValue(nField));
            }
        }

        public Double fieldValue(sbyte* szField, Double fNullValue) // throw(CppSQLite3Exception)
        {
            if (fieldIsNull(szField))
            {
                return fNullValue;
            }
            else
            {
                return atof(fieldValue(szField));
            }
        }

        /// <summary>
        /// Returns the caller's pointer for NULL; otherwise it points into the array held by
        /// mresult, which becomes invalid once free releases it.
        /// </summary>
        public sbyte* fieldValue(int nField, sbyte* szNullValue) // throw(CppSQLite3Exception)
        {
            if (fieldIsNull(nField))
            {
                return szNullValue;
            }
            else
            {
                return fieldValue(nField);
            }
        }

        public sbyte* fieldValue(sbyte* szField, sbyte* szNullValue) // throw(CppSQLite3Exception)
        {
            if (fieldIsNull(szField))
            {
                return szNullValue;
            }
            else
            {
                return fieldValue(szField);
            }
        }


    }



    public unsafe partial class CppSQLite3Statement
    {
        /// <summary>
        /// Transfers the prepared statement: the new object takes both handles and the source keeps
        /// only the connection.
        /// </summary>
        public CppSQLite3Statement(CppSQLite3Statement rStatement)
        {
            mpDB = rStatement.mpDB;
            mpVM = rStatement.mpVM;

            // Only one object can own VM
            rStatement.mpVM = 0;
        }
    }

    public unsafe partial class CppSQLite3Statement
    {
        /// <summary>
        /// Each named overload resolves szParam to its 1-based position with bindParameterIndex and
        /// forwards to the positional overload of the same value type.
        /// </summary>
        public void bind(sbyte* szParam, sbyte* szValue) // throw(CppSQLite3Exception)
        {
            int i = bindParameterIndex(szParam);
            bind(i, szValue);

        }

        public void bind(sbyte* szParam, int nValue) // throw(CppSQLite3Exception)
        {
            int i = bindParameterIndex(szParam);
            bind(i, nValue);
        }

        public void bind(sbyte* szParam, Double dwValue) // throw(CppSQLite3Exception)
        {
            int nIndex = bindParameterIndex(szParam);
            bind(nIndex, dwValue);
        }

        /// <summary>
        /// nLen is passed through unchanged as the byte count of blobValue.
        /// </summary>
        public void bind(sbyte* szParam, byte* blobValue, int nLen) // throw(CppSQLite3Exception)
        {
            int nIndex = bindParameterIndex(szParam);
            bind(nIndex, blobValue, nLen);
        }

        public void bindNull(sbyte* szParam) // throw(CppSQLite3Exception)
        {
            int nIndex = bindParameterIndex(szParam);
            bindNull(nIndex);
        }
    }


    public unsafe partial class CppSQLite3DB
    {
        /// <summary>
        /// Copies only the connection handle, so both objects then refer to one native connection;
        /// 60000 ms is stored in the field without a call to sqlite3_busy_timeout, and
        /// setBusyTimeout is the path shown here that applies a timeout.
        /// </summary>
        public CppSQLite3DB(CppSQLite3DB db)
        {
            mpDB = db.mpDB;
            mnBusyTimeoutMs = 60000;

        }
    }


    public unsafe partial class CppSQLite3DB
    {

        /// <summary>
        /// Returns the rowid of the latest successful INSERT on this connection from any statement;
        /// SQLite reports 0 if none has happened.
        /// </summary>
        public long lastRowId()
        {

            return sqlite3_last_insert_rowid(mpDB);
        }

        /// <summary>
        /// Stores the value and applies it at once: SQLite then retries locked tables for up to
        /// nMillisecs, and a value of 0 or less turns the busy handler off.
        /// </summary>
        public void setBusyTimeout(int nMillisecs)
        {
            mnBusyTimeoutMs = nMillisecs;
            sqlite3_busy_timeout(mpDB, nMillisecs);
        }
    }
}
