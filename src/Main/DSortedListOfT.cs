/*
 * Keeps doubles in ascending order, merging a new value into an existing entry when
 * Function.Integer gives the same result for both, instead of storing it separately.
 */
using System;
using System.Collections.Generic;

namespace SelbeBex.BigData
{
    [Serializable]
    public class DSortedList<T> : List<Double>
    {
        public DSortedList(IEnumerable<Double> collection)
        {
            // Each item goes through the sorted Add below, so the input needs no particular order.
            foreach (var item in collection)
            {
                this.Add(item);
            }
        }
        public DSortedList() { }
        public new void Add(double item)
        {
            int newindex = this.BinarySearch(item);
            try
            {
                // A negative BinarySearch result is the complement of the insertion point, e.g.
                // ~(-3) = 2.
                newindex = newindex > -1 ? newindex : ~newindex;
                if (newindex > -1 && SelbeBex.Common.Function.Integer(base[newindex]) == SelbeBex.Common.Function.Integer(item))
                {

                    base[newindex] += (item - SelbeBex.Common.Function.Integer(item)) * 10;
                    // The merged entry may now be out of order, so the list is re-sorted before
                    // the next BinarySearch.
                    this.Sort();
                }
                else
                {
                    this.Insert(newindex, item);
                }
            }
            catch
            {
                // Reached when the insertion point equals Count and base[newindex] throws;
                // appending there keeps the order.
                base.Add(item);
            }
        }
        public void Modify(double item, int index)
        {
            this.RemoveAt(index);
            this.Add(item);
        }
    }
}
