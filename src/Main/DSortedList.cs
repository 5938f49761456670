/*
 * Keeps doubles in ascending order; Add inserts at the binary-search position or merges into an
 * element with the same Integer() value, and Modify and the constructor go through Add.
 */
using System;
using System.Collections.Generic;

using SelbeBex.Common;
using SelbeBex.BigData.Common;

namespace SelbeBex.BigData
{
    [Serializable]
    public partial class DSortedList : List<double>
    {
        private const double EPSILON = 1e-9;

        public new void Add(double item)
        {
            int idx = BinarySearch(item);

            try
            {
                idx = idx > -1 ? idx : ~idx;
                // When idx equals Count, base[idx] throws and the catch appends item.
                if (-1 < idx && Math.Abs(base[idx].Integer() - item.Integer()) < EPSILON)
                {
                    base[idx] += (item - item.Integer()) * 10;
                    // Re-sorts because the merged element may no longer be in order.
                    Sort();
                }
                else
                {
                    Insert(idx, item);
                }
            }
            catch
            {
                base.Add(item);
            }
        }

        public void Modify(double item, int index)
        {
            RemoveAt(index);
            Add(item);
        }

        public DSortedList(IEnumerable<double> collection)
        {
            foreach (double single in collection)
            {
                Add(single);
            }
        }

        public DSortedList() : base() { }
    }
}
