/*
 * Runs the CppSQLite3 wrapper against a real database file. SetUp opens a fresh temporary file for
 * each test, and TearDown closes the database and deletes the file. Rows go in through a compiled
 * statement with named parameters and come back through a query cursor and a table. The tests also
 * check default values for NULL, text-to-number reading, the CppSQLite3Exception raised on bad
 * names or bad SQL, and the decoding of the binary escape format. S makes ANSI copies of strings,
 * and T reads a returned C string, keeping null as null.
 */
using System.IO;
using System.Runtime.InteropServices;
using Met_Extract_Data;
using NUnit.Framework;

namespace Tests
{
    [TestFixture]
    public unsafe class SQLiteTests
    {
        static sbyte* S(string s) => (sbyte*)Marshal.StringToHGlobalAnsi(s);
        static string T(sbyte* p) => p == null ? null : new string(p);

        string path;
        CppSQLite3DB db;

        [SetUp]
        public void Open()
        {
            path = Path.GetTempFileName();
            db = new CppSQLite3DB();
            db.open(S(path));
        }

        [TearDown]
        public void Close()
        {
            db.close();
            File.Delete(path);
        }

        [Test]
        public void RowsGoInThroughStatementAndComeBackThroughQueryAndTable()
        {
            db.execDML(S("CREATE TABLE p(name TEXT, mz REAL, n INTEGER, b BLOB)"));
            CppSQLite3Statement st = db.compileStatement(S("INSERT INTO p VALUES(:name, :mz, :n, :b)"));
            // The zero byte in the middle shows that the blob length comes from the 3 passed to
            // bind, not from a terminator.
            byte* blob = stackalloc byte[] { 9, 0, 8 };
            st.bind(S(":name"), S("a")); st.bind(S(":mz"), 1.5); st.bind(S(":n"), 7); st.bind(S(":b"), blob, 3);
            Assert.AreEqual(1, st.execDML());
            // The same compiled statement is bound again and run a second time, this time
            // inserting NULL into n and b.
            st.bind(S(":name"), S("b")); st.bind(S(":mz"), 2.5); st.bindNull(S(":n")); st.bindNull(S(":b"));
            st.execDML();
            st.finalize();
            // Two inserts into a new table give row ids 1 and 2.
            Assert.AreEqual(2, db.lastRowId());

            CppSQLite3Query q = db.execQuery(S("SELECT name, mz, n, b FROM p ORDER BY rowid"));
            int len;
            byte* got = q.fieldValue(S("b"), &len);
            Assert.AreEqual(new byte[] { 9, 0, 8 }, new[] { got[0], got[1], got[2] });
            Assert.AreEqual(3, len);
            Assert.AreEqual("a", T(q.fieldValue(S("name"))));
            Assert.AreEqual(1.5, q.fieldValue(S("mz"), 0.0));
            Assert.AreEqual(7, q.fieldValue(S("n"), -1));
            q.nextRow();
            // The name is not NULL, so the "-" default goes unused.
            Assert.AreEqual("b", T(q.fieldValue(S("name"), S("-"))));
            // n was bound to NULL in the second row, so the default -1 comes back.
            Assert.AreEqual(-1, q.fieldValue(S("n"), -1));
            q.nextRow();
            Assert.IsTrue(q.eof());
            q.finalize();

            CppSQLite3Table t = db.getTable(S("SELECT name, n FROM p ORDER BY rowid"));
            Assert.AreEqual(2, t.numRows());
            // A table returns the first row's values as text, so the integer 7 reads back as "7".
            Assert.AreEqual("7", T(t.fieldValue(S("n"))));
            t.setRow(1);
            Assert.AreEqual("b", T(t.fieldValue(0)));
            // In row 1, column 1 is n, so the index and the name refer to the same NULL field.
            Assert.IsTrue(t.fieldIsNull(1));
            Assert.IsTrue(t.fieldIsNull(S("n")));
            t.free();
        }

        [Test]
        public void NullDefaultIsForNullOnlyNotForStoredZero()
        {
            CppSQLite3Query q = db.execQuery(S("SELECT 0 AS v UNION ALL SELECT NULL"));
            // A stored 0 comes back as 0; only the NULL in the next row yields the default -1.
            Assert.AreEqual(0, q.fieldValue(0, -1));
            Assert.AreEqual(0, q.fieldValue(S("v"), -1));
            q.nextRow();
            Assert.AreEqual(-1, q.fieldValue(0, -1));
            Assert.AreEqual(-1, q.fieldValue(S("v"), -1));
            q.finalize();
        }

        [Test]
        public void TableNumbersTakeTheLeadingNumberAndTextGivesZero()
        {
            CppSQLite3Table t = db.getTable(S("SELECT '12abc', 'abc'"));
            // '12abc' reads as its leading number, 12. 'abc' reads as 0 rather than the default,
            // because the field is not NULL.
            Assert.AreEqual(12, t.fieldValue(0, -1));
            Assert.AreEqual(12.0, t.fieldValue(0, -1.0));
            Assert.AreEqual(0, t.fieldValue(1, -1));
            Assert.AreEqual(0.0, t.fieldValue(1, -1.0));
            t.free();
        }

        [Test]
        public void UnknownParameterOrFieldNameThrows()
        {
            db.execDML(S("CREATE TABLE p(v)"));
            CppSQLite3Statement st = db.compileStatement(S("INSERT INTO p VALUES(:v)"));
            Assert.Throws<CppSQLite3Exception>(() => st.bind(S(":w"), 1));
            st.finalize();
            CppSQLite3Query q = db.execQuery(S("SELECT 1 AS v"));
            Assert.Throws<CppSQLite3Exception>(() => q.fieldValue(S("w"), -1));
            q.finalize();
            CppSQLite3Table t = db.getTable(S("SELECT 1 AS v"));
            Assert.Throws<CppSQLite3Exception>(() => t.fieldValue(S("w")));
            t.free();
        }

        [Test]
        public void FailedSqlThrowsSqliteCodeAndMessage()
        {
            CppSQLite3Exception e = Assert.Throws<CppSQLite3Exception>(() => db.execDML(S("SELEC 1")));
            // The error code and message come from SQLite's own failure to parse "SELEC".
            Assert.AreEqual(CppSQLite.SQLITE_ERROR, e.errorCode());
            StringAssert.Contains("syntax error", e.Message);
        }

        [Test]
        public void DecodeBinaryEscapesAndRejectsABadEscape()
        {
            byte* o = stackalloc byte[8];
            byte* ok = stackalloc byte[] { 0, 1, 1, 1, 2, 1, 3, 0x41, 0 };
            // Byte 0 is an offset that is added to each output byte. Escape 1 followed by 1, 2 or
            // 3 gives 0, 1 or a quote character. Here the offset is 0, so 1,1 → 0, 1,2 → 1, 1,3 →
            // '\'' and 0x41 stays 0x41, giving four bytes.
            Assert.AreEqual(4, CppSQLite.sqlite3_decode_binary(ok, o));
            Assert.AreEqual(new byte[] { 0, 1, (byte)'\'', 0x41 }, new[] { o[0], o[1], o[2], o[3] });
            byte* shifted = stackalloc byte[] { 5, 1, 2, 0 };
            // Offset 5: the escape 1,2 gives 1, and 1 + 5 = 6.
            Assert.AreEqual(1, CppSQLite.sqlite3_decode_binary(shifted, o));
            Assert.AreEqual(6, o[0]);
            byte* bad = stackalloc byte[] { 0, 1, 4, 0 };
            // An escape byte followed by 4 is not a recognised pair, so decoding returns -1.
            Assert.AreEqual(-1, CppSQLite.sqlite3_decode_binary(bad, o));
        }

        [Test]
        public void BinaryLengthIsTheDecodedLength()
        {
            CppSQLite3Binary b = new CppSQLite3Binary();
            b.setEncoded(S("\u0005\u0001\u0002AB"));
            // Offset 5 with the escape pair and "AB" decodes to three bytes, so the length counts
            // the decoded bytes rather than the five encoded ones.
            Assert.AreEqual(3, b.getBinayLength());
            b.Clear();
        }
    }
}
