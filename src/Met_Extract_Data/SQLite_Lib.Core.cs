/*
 * Wraps SQLite's C interface in small classes that keep raw handles as 32-bit unsigned integers.
 * CppSQLite3DB owns the connection handle and compiles SQL. It passes that handle, together with
 * the compiled statement handle, to CppSQLite3Query for stepping through rows or to
 * CppSQLite3Statement for binding and running. getTable instead wraps sqlite3_get_table's text
 * array in CppSQLite3Table. A failing SQLite call becomes a CppSQLite3Exception carrying the
 * result code and the connection's message, and a name lookup that matches nothing throws one with
 * SQLITE_ERROR. CppSQLite3Binary keeps a malloc'd copy of encoded text, which checkBinary decodes
 * in place once.
 */
using System;
using static Met_Extract_Data.CppSQLite;

namespace Met_Extract_Data
{
    /// <summary>
    /// An SQLite error: the result code and SQLite's message, or SQLITE_ERROR and a message of
    /// its own for a field or parameter name that does not exist.
    /// </summary>
    public unsafe class CppSQLite3Exception : Exception
    {
        /// <summary>
        /// Set once by a constructor and returned by errorCode; the message itself is held by the
        /// base Exception.
        /// </summary>
        readonly int mnErrCode;

        public CppSQLite3Exception(int nErrCode, string szErrMess) : base(szErrMess)
        {
            mnErrCode = nErrCode;
        }

        /// <summary>
        /// The C string is copied into a managed string before the base constructor stores it, so
        /// the exception does not point into SQLite's memory.
        /// </summary>
        public CppSQLite3Exception(int nErrCode, sbyte* szErrMess) : this(nErrCode, new string(szErrMess))
        {
        }

        public int errorCode()
        {
            return mnErrCode;
        }
    }

    public unsafe partial class CppSQLite3Buffer
    {
        uint mBuf;
    }

    public unsafe partial class CppSQLite3Binary
    {
        uint mpBuf;
        /// <summary>
        /// Written by checkBinary from the decoder's returned byte count.
        /// </summary>
        int mnBinaryLen;
        /// <summary>
        /// The encoded length plus one for the terminator; this is the size passed both to malloc
        /// and to the copy.
        /// </summary>
        int mnBufferLen;
        int mnEncodedLen;
        /// <summary>
        /// True from setEncoded until checkBinary has run, so each setEncoded leads to at most one
        /// decode.
        /// </summary>
        bool mbEncoded;

        /// <summary>
        /// Takes a copy of SQLite-encoded text; it is decoded on the first length request.
        /// </summary>
        public void setEncoded(sbyte* pBuf)
        {
            _clear();
            mnEncodedLen = 0;
            while (pBuf[mnEncodedLen] != 0) mnEncodedLen++;
            // Counting the terminator makes the copy include it: "ab" gives an encoded length of 2
            // and a 3-byte buffer.
            mnBufferLen = mnEncodedLen + 1;
            mpBuf = malloc((uint)mnBufferLen);
            Buffer.MemoryCopy(pBuf, (void*)mpBuf, mnBufferLen, mnBufferLen);
            mbEncoded = true;
        }

        /// <summary>
        /// Decodes the buffer in place (the output never overtakes the input).
        /// </summary>
        void checkBinary()
        {
            if (mbEncoded)
            {
                // The decoder reads from and writes to the same buffer, and its returned byte
                // count becomes the binary length.
                mnBinaryLen = sqlite3_decode_binary((byte*)mpBuf, (byte*)mpBuf);
                mbEncoded = false;
            }
        }
    }

    public unsafe partial class CppSQLite3Query
    {
        uint mpDB;
        uint mpVM;
        bool mbEof;

        internal CppSQLite3Query(uint pDB, uint pVM)
        {
            mpDB = pDB;
            mpVM = pVM;
        }

        public bool eof()
        {
            return mbEof;
        }

        /// <summary>
        /// Steps to the next row; past the last row eof() turns true. On an error the statement is
        /// finalized.
        /// </summary>
        public void nextRow() // throw(CppSQLite3Exception)
        {
            // SQLITE_ROW leaves eof false and the row readable, SQLITE_DONE sets eof, and any
            // other code takes the error path.
            int nRet = sqlite3_step(mpVM);
            if (nRet == SQLITE_DONE)
            {
                mbEof = true;
            }
            else if (nRet != SQLITE_ROW)
            {
                // The message is read from the connection before finalize runs, and the exception
                // carrying it is thrown afterwards.
                CppSQLite3Exception e = new CppSQLite3Exception(nRet, sqlite3_errmsg(mpDB));
                finalize();
                throw e;
            }
        }

        public void finalize()
        {
            sqlite3_finalize(mpVM);
            // Zeroing the handle records in this object that the statement has been finalized.
            mpVM = 0;
        }

        public int fieldIndex(sbyte* szField) // throw(CppSQLite3Exception)
        {
            // Names are compared with strcmp, so a match must be exact and case-sensitive; among
            // duplicate names the lowest index wins.
            int nCols = sqlite3_column_count(mpVM);
            for (int nField = 0; nField < nCols; nField++)
            {
                if (strcmp(szField, sqlite3_column_name(mpVM, nField)) == 0)
                {
                    return nField;
                }
            }
            throw new CppSQLite3Exception(SQLITE_ERROR, "unknown field name: " + new string(szField));
        }

        public int fieldDataType(int nField)
        {
            return sqlite3_column_type(mpVM, nField);
        }

        /// <summary>
        /// The blob of a field; its length is written through pnLen.
        /// </summary>
        public byte* fieldValue(int nField, int* pnLen)
        {
            // The blob pointer refers to the statement's current row; the length comes separately
            // because a blob can contain zero bytes.
            byte* pBlob = sqlite3_column_blob(mpVM, nField);
            *pnLen = sqlite3_column_bytes(mpVM, nField);
            return pBlob;
        }
    }

    public unsafe partial class CppSQLite3Table
    {
        /// <summary>
        /// sqlite3_get_table's array: the nCols field names, then nRows rows of nCols texts.
        /// </summary>
        uint mresult;
        /// <summary>
        /// Counts data rows only; the header row of field names is not included.
        /// </summary>
        int mnRows;
        int mnCols;
        /// <summary>
        /// Zero until setRow is called, and zero is the first data row.
        /// </summary>
        int mnCurrentRow;

        internal CppSQLite3Table(uint paszResults, int nRows, int nCols)
        {
            mresult = paszResults;
            mnRows = nRows;
            mnCols = nCols;
        }

        public int numRows()
        {
            return mnRows;
        }

        public void setRow(int nRow)
        {
            mnCurrentRow = nRow;
        }

        public sbyte* fieldValue(int nField)
        {
            // The +1 skips the header row of names: with 3 columns, row 0 field 2 is at index
            // (0+1)*3+2 = 5.
            return ((sbyte**)mresult)[(mnCurrentRow + 1) * mnCols + nField];
        }

        public sbyte* fieldValue(sbyte* szField) // throw(CppSQLite3Exception)
        {
            // Only the header entries, indexes 0 to nCols-1, are searched; the match is exact and
            // the first one wins.
            for (int nField = 0; nField < mnCols; nField++)
            {
                if (strcmp(szField, ((sbyte**)mresult)[nField]) == 0)
                {
                    return fieldValue(nField);
                }
            }
            throw new CppSQLite3Exception(SQLITE_ERROR, "unknown field name: " + new string(szField));
        }

        public bool fieldIsNull(int nField)
        {
            // sqlite3_get_table stores a null pointer for an SQL NULL, and that pointer is what
            // this tests.
            return fieldValue(nField) == null;
        }

        public bool fieldIsNull(sbyte* szField) // throw(CppSQLite3Exception)
        {
            return fieldValue(szField) == null;
        }
    }

    public unsafe partial class CppSQLite3Statement
    {
        uint mpDB;
        uint mpVM;

        internal CppSQLite3Statement(uint pDB, uint pVM)
        {
            mpDB = pDB;
            mpVM = pVM;
        }

        /// <summary>
        /// Runs the statement and resets it for the next binds; returns the rows changed.
        /// </summary>
        public int execDML() // throw(CppSQLite3Exception)
        {
            // Only SQLITE_DONE counts as success, so SQLITE_ROW also takes the error path.
            int nRet = sqlite3_step(mpVM);
            if (nRet != SQLITE_DONE)
            {
                CppSQLite3Exception e = new CppSQLite3Exception(nRet, sqlite3_errmsg(mpDB));
                // Resetting on the error path leaves the statement ready to be bound and run again
                // after the exception.
                sqlite3_reset(mpVM);
                throw e;
            }
            int nRowsChanged = sqlite3_changes(mpDB);
            // The change count is read before the reset, and the reset leaves the bound values in
            // place for the next run.
            sqlite3_reset(mpVM);
            return nRowsChanged;
        }

        public void bind(int nParam, sbyte* szValue)
        {
            // Length -1 reads up to the terminator, and SQLITE_TRANSIENT makes SQLite take its own
            // copy, so szValue need not outlive the call.
            sqlite3_bind_text(mpVM, nParam, szValue, -1, SQLITE_TRANSIENT);
        }

        public void bind(int nParam, int nValue)
        {
            sqlite3_bind_int(mpVM, nParam, nValue);
        }

        public void bind(int nParam, double dValue)
        {
            sqlite3_bind_double(mpVM, nParam, dValue);
        }

        public void bind(int nParam, byte* blobValue, int nLen)
        {
            // SQLite copies nLen bytes here as well, so blobValue may be released once bind
            // returns.
            sqlite3_bind_blob(mpVM, nParam, blobValue, nLen, SQLITE_TRANSIENT);
        }

        public void bindNull(int nParam)
        {
            sqlite3_bind_null(mpVM, nParam);
        }

        public int bindParameterIndex(sbyte* szParam) // throw(CppSQLite3Exception)
        {
            // SQLite numbers parameters from 1 and returns 0 for an unknown name; this method
            // turns that 0 into an exception.
            int nParam = sqlite3_bind_parameter_index(mpVM, szParam);
            if (nParam == 0)
            {
                throw new CppSQLite3Exception(SQLITE_ERROR, "unknown parameter name: " + new string(szParam));
            }
            return nParam;
        }

        public void reset()
        {
            sqlite3_reset(mpVM);
        }

        public void finalize()
        {
            sqlite3_finalize(mpVM);
            mpVM = 0;
        }
    }

    public unsafe partial class CppSQLite3DB
    {
        uint mpDB;
        int mnBusyTimeoutMs;

        public CppSQLite3DB()
        {
            mpDB = 0;
            // 60000 milliseconds, which open applies to every connection it opens.
            mnBusyTimeoutMs = 60000;
        }

        /// <summary>
        /// Opens (or creates) the file and applies the busy timeout.
        /// </summary>
        public void open(sbyte* szFile) // throw(CppSQLite3Exception)
        {
            uint pDB;
            int nRet = sqlite3_open(szFile, &pDB);
            // The handle is stored before the result is checked, so on failure its message can
            // still be read and close can release it.
            mpDB = pDB;
            if (nRet != SQLITE_OK)
            {
                CppSQLite3Exception e = new CppSQLite3Exception(nRet, sqlite3_errmsg(mpDB));
                close();
                throw e;
            }
            setBusyTimeout(mnBusyTimeoutMs);
        }

        public void close()
        {
            sqlite3_close(mpDB);
            mpDB = 0;
        }

        /// <summary>
        /// Runs SQL that returns no rows; returns the rows changed.
        /// </summary>
        public int execDML(sbyte* szSQL) // throw(CppSQLite3Exception)
        {
            // No callback and no error-string output are passed, so the message is taken from
            // sqlite3_errmsg instead.
            int nRet = sqlite3_exec(mpDB, szSQL, 0, 0, null);
            if (nRet != SQLITE_OK)
            {
                throw new CppSQLite3Exception(nRet, sqlite3_errmsg(mpDB));
            }
            // The number of rows changed by the most recent completed statement on this
            // connection.
            return sqlite3_changes(mpDB);
        }

        /// <summary>
        /// The query is stepped to its first row; eof() is true at once when there is none.
        /// </summary>
        public CppSQLite3Query execQuery(sbyte* szSQL) // throw(CppSQLite3Exception)
        {
            CppSQLite3Query q = new CppSQLite3Query(mpDB, compile(szSQL));
            // Stepping here makes the first row readable at once; a compile or step error
            // propagates as an exception.
            q.nextRow();
            return q;
        }

        public CppSQLite3Table getTable(sbyte* szSQL) // throw(CppSQLite3Exception)
        {
            uint paszResults;
            int nRows, nCols;
            int nRet = sqlite3_get_table(mpDB, szSQL, &paszResults, &nRows, &nCols, null);
            if (nRet != SQLITE_OK)
            {
                throw new CppSQLite3Exception(nRet, sqlite3_errmsg(mpDB));
            }
            // The table object takes the result array as it comes from SQLite.
            return new CppSQLite3Table(paszResults, nRows, nCols);
        }

        public CppSQLite3Statement compileStatement(sbyte* szSQL) // throw(CppSQLite3Exception)
        {
            return new CppSQLite3Statement(mpDB, compile(szSQL));
        }

        uint compile(sbyte* szSQL) // throw(CppSQLite3Exception)
        {
            uint pVM;
            // Length -1 reads up to the terminator and the tail pointer is null, so only the first
            // statement in szSQL is compiled.
            int nRet = sqlite3_prepare_v2(mpDB, szSQL, -1, &pVM, null);
            if (nRet != SQLITE_OK)
            {
                throw new CppSQLite3Exception(nRet, sqlite3_errmsg(mpDB));
            }
            return pVM;
        }
    }
}
