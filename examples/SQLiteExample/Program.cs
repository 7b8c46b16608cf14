/*
 * Opens the SQLite database named on the command line and creates a peaks table. It inserts two
 * rows through one compiled statement, then reads them back twice: once as a stepped query and
 * once as an in-memory table. Finally it prints the last inserted row id.
 */
using System;
using System.Runtime.InteropServices;
using Met_Extract_Data;

// Usage: SQLiteExample.exe DATABASE_FILE
unsafe class Program
{
    // A NUL-terminated copy of s; it lives until the program ends.
    static sbyte* S(string s) => (sbyte*)Marshal.StringToHGlobalAnsi(s);

    static void Main(string[] args)
    {
        CppSQLite3DB db = new CppSQLite3DB();
        db.open(S(args[0]));
        db.execDML(S("CREATE TABLE peaks(id INTEGER PRIMARY KEY, name TEXT, mz REAL, intensity INTEGER)"));

        CppSQLite3Statement st = db.compileStatement(S("INSERT INTO peaks(name, mz, intensity) VALUES(:name, :mz, :intensity)"));
        st.bind(S(":name"), S("glucose"));
        st.bind(S(":mz"), 181.07);
        st.bind(S(":intensity"), 52000);
        st.execDML();
        st.bind(S(":name"), S("citrate"));
        st.bind(S(":mz"), 191.02);
        st.bindNull(S(":intensity"));
        st.execDML();
        st.finalize();

        CppSQLite3Query q = db.execQuery(S("SELECT name, mz, intensity FROM peaks ORDER BY id"));
        // Each fieldValue's second argument is the value a NULL field yields, so the citrate row
        // prints intensity -1.
        for (; !q.eof(); q.nextRow())
            Console.WriteLine("query: {0} {1} {2}", new string(q.fieldValue(S("name"))),
                q.fieldValue(S("mz"), 0.0), q.fieldValue(S("intensity"), -1));
        q.finalize();

        CppSQLite3Table t = db.getTable(S("SELECT name, intensity FROM peaks ORDER BY id"));
        for (int r = 0; r < t.numRows(); r++)
        {
            t.setRow(r);
            Console.WriteLine("table: {0} {1}", new string(t.fieldValue(0)),
                new string(t.fieldValue(1, S("NULL"))));
        }
        t.free();

        // On a new table the two rows get ids 1 and 2, so this prints 2.
        Console.WriteLine("lastRowId: {0}", db.lastRowId());
        db.close();
    }
}
