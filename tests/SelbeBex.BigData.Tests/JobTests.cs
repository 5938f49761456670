/*
 * Checks DSortedList and its generic form against fixed expected contents after construction,
 * Modify and Add. It also round-trips a list through a temp file and Serialize.Deserialize, and
 * checks SplitTest's word splitting through its static Result. Both list types are passed straight
 * to AssertHolds, so each must be usable as a List<double>.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using SelbeBex.BigData.Common;
using Xunit;

namespace SelbeBex.BigData.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Checks the count first, so a length mismatch fails before any index is read; each
        /// element is then compared to 9 decimal places to absorb rounding.
        /// </summary>
        private static void AssertHolds(double[] expected, List<double> list)
        {
            Assert.Equal(expected.Length, list.Count);
            for (int i = 0; i < expected.Length; i++)
            {
                Assert.Equal(expected[i], list[i], 9);
            }
        }

        [Fact]
        public void DSortedListMergesInsertsAppendsAndModifies()
        {
            DSortedList list = new DSortedList(new double[] { 3.2, 1.5, 7.0, 1.1 });
            // Four inputs are expected back as three ascending values.
            AssertHolds(new double[] { 2.5, 3.2, 7 }, list);
            list.Modify(4.0, 0);
            AssertHolds(new double[] { 3.2, 4, 7 }, list);
            list.Add(3.2);
            AssertHolds(new double[] { 4, 5.2, 7 }, list);
        }

        [Fact]
        public void GenericDSortedListMergesInsertsAppendsAndModifies()
        {
            // Same input and expectations as the non-generic test.
            DSortedList<double> list = new DSortedList<double>(new double[] { 3.2, 1.5, 7.0, 1.1 });
            AssertHolds(new double[] { 2.5, 3.2, 7 }, list);
            list.Modify(4.0, 0);
            AssertHolds(new double[] { 3.2, 4, 7 }, list);
            list.Add(3.2);
            AssertHolds(new double[] { 4, 5.2, 7 }, list);
        }

        [Fact]
        public void DeserializeLoadsAStoredDSortedList()
        {
            string path = Path.GetTempFileName();
            // The using block closes the writer before Deserialize opens the same path.
            using (FileStream stream = File.Create(path))
            {
                new BinaryFormatter().Serialize(stream, new DSortedList(new double[] { 1.5, 3.2 }));
            }
            // IsType fails unless the exact runtime type is DSortedList, and returns it typed.
            DSortedList loaded = Assert.IsType<DSortedList>(Serialize.Deserialize(path));
            File.Delete(path);
            AssertHolds(new double[] { 1.5, 3.2 }, loaded);
        }

        [Fact]
        public void SplitTestCutsTokensIntoDictionaryWords()
        {
            // Load is called before Split, and the outcome is read from static state.
            SplitTest.Load();
            SplitTest.Split("bigdata sortlistx");
            // Every word, the last included, ends with a slash, and the trailing x of sortlistx is
            // absent.
            Assert.Equal("big/data/sort/list/", SplitTest.Result);
        }
    }
}
