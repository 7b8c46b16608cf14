/*
 * Calls Module1's routines directly on raw memory to check the strings, vectors, list, folder
 * listing, byte comparison and insertion sort that the window relies on. Fields are read by fixed
 * 32-bit word offsets. A string holds either its heap pointer or its inline bytes at the start,
 * its length in word 4 and its capacity in word 5. A vector holds its first and last element
 * pointers in words 0 and 1. S makes ANSI copies of test strings through
 * Marshal.StringToHGlobalAnsi.
 */
using System.IO;
using System.Runtime.InteropServices;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The rules that the window's work rests on: strings, vectors, the list, folders, memcmp, sorting.</summary>
    [TestFixture]
    public unsafe class ModuleTests
    {
        static sbyte* S(string s) => (sbyte*)Marshal.StringToHGlobalAnsi(s);

        static string Text(std.basic_string* s)
        {
            // A capacity of 16 or more means word 0 points to heap storage; below that, the
            // characters sit inline in the struct itself. For example, "fifteen chars!!" has 15
            // characters and stays inline, while the 16-character string moves to the heap.
            sbyte* data = *((int*)s + 5) >= 16 ? (sbyte*)*(int*)s : (sbyte*)s;
            return new string(data, 0, *((int*)s + 4));
        }

        [Test]
        public void StringsConstructAssignAndCompareAcrossTheInlineLimit()
        {
            std.basic_string inline15, heap16, copy, assigned;
            Module1.ConstructString(&inline15, S("fifteen chars!!"));
            Module1.ConstructString(&heap16, S("sixteen chars!!!"));
            Assert.That(*((int*)&inline15 + 5), Is.LessThan(16));
            Assert.That(*((int*)&heap16 + 5), Is.GreaterThanOrEqualTo(16));
            Assert.AreEqual("fifteen chars!!", Text(&inline15));
            Assert.AreEqual("sixteen chars!!!", Text(&heap16));

            Module1.ConstructString(&copy, &heap16);
            Assert.AreEqual(0, Module1.Compare(&copy, &heap16));
            // Equal contents but different word-0 pointers show that the copy did not share the
            // source buffer.
            Assert.AreNotEqual(*(int*)&heap16, *(int*)&copy, "a heap copy owns its own buffer");

            Module1.ConstructString(&assigned, S("short"));
            Module1.Assign(&assigned, &heap16);
            Assert.AreEqual("sixteen chars!!!", Text(&assigned));
            Module1.Assign(&assigned, S("tiny"));
            Assert.AreEqual("tiny", Text(&assigned));

            Assert.That(Module1.Compare(&inline15, &heap16), Is.LessThan(0));
            // "sixteen chars!!!" against "sixteen": the prefixes match, so the longer string
            // compares greater.
            Assert.That(Module1.Compare(&heap16, S("sixteen")), Is.GreaterThan(0), "a longer string with the same prefix is greater");
            Assert.That(Module1.Compare(&assigned, S("tiny!")), Is.LessThan(0));
            Module1.DestructString(&inline15); Module1.DestructString(&heap16); Module1.DestructString(&copy); Module1.DestructString(&assigned);
        }

        [Test]
        public void AppendsOfTheirOwnElementsSurviveGrowth()
        {
            std.vector_double doubles;
            Module1.ConstructVector(&doubles);
            double ten = 10, twenty = 20;
            Module1.PushBack(&doubles, &ten);
            Module1.PushBack(&doubles, &twenty);
            for (int i = 0; i < 6; i++)
            {
                // Each push passes a pointer into the vector's own storage, alternating between
                // element 0 (10) and element 1 (20), while growth may move that storage. The
                // result shows the value was read safely across each reallocation.
                Module1.PushBack(&doubles, doubles.first + i % 2);
            }
            CollectionAssert.AreEqual(new double[] { 10, 20, 10, 20, 10, 20, 10, 20 },
                new[] { doubles.first[0], doubles.first[1], doubles.first[2], doubles.first[3], doubles.first[4], doubles.first[5], doubles.first[6], doubles.first[7] });
            // Going by the assertion message, the capacity is nine by this point while eight
            // elements are in use.
            Assert.AreEqual(8u, Module1.Size(&doubles), "eight elements in storage for nine");
            Module1.DestructVector(&doubles);

            std.vector_int ints;
            Module1.ConstructVector(&ints);
            int seven = 7;
            Module1.PushBack(&ints, &seven);
            for (int i = 0; i < 5; i++)
            {
                // The first pointer is read again on every pass because the previous push may have
                // moved the storage.
                int* first = (int*)*(int*)&ints;
                Module1.PushBack(&ints, first + i);
            }
            // Word 1 minus word 0, divided by the 4-byte size of an int, gives the element count:
            // one 7 plus five copies of it.
            Assert.AreEqual(6, (*((int*)&ints + 1) - *(int*)&ints) / 4);
            Assert.AreEqual(7, ((int*)*(int*)&ints)[5]);
            Module1.PushBack(&ints, &seven);
            Assert.AreEqual(7u, Module1.Size(&ints), "seven elements in storage for nine");
            Module1.DestructVector(&ints);

            // PushBack moves its element in (through AssignRv): the source is left empty.
            std.vector_string strings;
            Module1.ConstructVector(&strings);
            std.basic_string longText;
            Module1.ConstructString(&longText, S("a string longer than sixteen"));
            Module1.PushBack(&strings, &longText);
            Assert.AreEqual("", Text(&longText));
            for (int i = 0; i < 4; i++)
            {
                // Strings are 24 bytes, and each push moves element i out, leaving it empty.
                // Trace: [L] becomes ["", L], then ["", "", L], and so on, until after four pushes
                // L sits at index 4 and indices 0 to 3 are empty.
                Module1.PushBack(&strings, (std.basic_string*)*(int*)&strings + i);
            }
            Assert.AreEqual(5, (*((int*)&strings + 1) - *(int*)&strings) / 24);
            Assert.AreEqual(5u, Module1.Size(&strings), "five elements in storage for six");
            for (int i = 0; i < 5; i++)
            {
                Assert.AreEqual(i == 4 ? "a string longer than sixteen" : "", Text((std.basic_string*)*(int*)&strings + i));
            }
            Module1.DestructString(&longText);
            Module1.DestructVector(&strings);
        }

        [Test]
        public void NewListStartsEmptyWithItsSentinel()
        {
            std.list_Mass_Trace list;
            Module1.ConstructList(&list);
            // Word 0 of a new list is its heap-allocated sentinel node; the node's next pointer is
            // at offset 0 and its previous pointer at offset 4.
            int head = *(int*)&list;
            Assert.AreNotEqual(0, head);
            Assert.AreEqual(head, *(int*)head, "the sentinel's next is itself");
            Assert.AreEqual(head, *(int*)(head + 4), "the sentinel's previous is itself");
            Assert.AreEqual(0u, Module1.Size(&list));
            Assert.IsTrue(Module1.Empty(&list));
            // The sentinel is freed by hand here because the test calls no list destructor.
            Module1.delete((void*)head);
        }

        [Test]
        public void FolderListingGivesNamesAndTypes()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllText(Path.Combine(dir, "a.txt"), "");
            DIR* d = Module1.opendir(S(dir));
            Assert.IsTrue(d != null);
            var seen = new System.Collections.Generic.Dictionary<string, int>();
            for (dirent* e = Module1.readdir(d); e != null; e = Module1.readdir(d))
            {
                string name = new string((sbyte*)e);
                // Each entry holds its name at offset 0, its name length at offset 264 and a type
                // word at offset 268. The type word differs for files and folders, and "." counts
                // as a folder.
                Assert.AreEqual(name.Length, *(int*)((byte*)e + 264));
                seen[name] = *(int*)((byte*)e + 268);
            }
            Assert.IsTrue(Module1.readdir(d) == null, "the end stays the end");
            Assert.AreEqual(0, Module1.closedir(d));
            Assert.AreEqual(32768, seen["a.txt"]);
            Assert.AreEqual(16384, seen["sub"]);
            Assert.AreEqual(16384, seen["."]);
            Directory.Delete(dir, true);
        }

        [Test]
        public void FolderErrors()
        {
            Assert.IsTrue(Module1.opendir(null) == null);
            // Going by the assertion message, the 257-character name plus 3 more characters
            // reaches the 260 limit, so opendir refuses it.
            Assert.IsTrue(Module1.opendir(S(new string('a', 257))) == null, "257 + 3 reaches the 260 limit");
            Assert.IsTrue(Module1.opendir(S("/no/such/folder")) == null);
            Assert.IsTrue(Module1.readdir(null) == null);
            Assert.AreEqual(-1, Module1.closedir(null));
        }

        [Test]
        public void BytesCompareUnsignedLikeMemcmp()
        {
            Assert.AreEqual(0, Module1.Compare(S("abc"), S("abd"), 0));
            // A count of 2 compares only "ab", so the different third byte is never reached.
            Assert.AreEqual(0, Module1.Compare(S("abc"), S("abd"), 2));
            Assert.AreEqual(-1, Module1.Compare(S("abc"), S("abd"), 3));
            Assert.AreEqual(1, Module1.Compare(S("abd"), S("abc"), 3));
            Assert.AreEqual(-1, Module1.Compare(S("a"), S("b"), 1));
            sbyte high = unchecked((sbyte)0x80), low = 1;
            // The bytes compare as unsigned: 0x80 is 128 and so greater than 1, even though it is
            // -128 as an sbyte.
            Assert.AreEqual(1, Module1.Compare(&high, &low, 1));
        }

        [Test]
        public void InsertionSortOrdersInts()
        {
            int[] values = { 3, 5, 7, 1, 4, 4, -2 };
            fixed (int* v = values)
            {
                // Sorts the half-open range from v to v + length in place; duplicates and a
                // negative value are included. The null third argument is simply passed through.
                Module1.InsertionSort1(v, v + values.Length, null);
            }
            CollectionAssert.AreEqual(new[] { -2, 1, 3, 4, 4, 5, 7 }, values);
        }
    }
}
