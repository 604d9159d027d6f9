/*
 * List extensions: an in-place insertion sort, with one overload for a Comparison delegate and one
 * for an IComparer, and a join of the items' ToString text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace System.Collections.Generic
{
    public static class ListExt
    {
        public static void StableSort<T>(this List<T> list, Comparison<T> cmp)
        {
            for (int i = 1; i < list.Count; i++)
            {
                var item = list[i];
                int index;
                // Shifting stops at the first element that is not strictly greater than the item,
                // so equal items keep their original order; this stability costs O(n²) comparisons
                // in the worst case.
                for (index = i - 1; index >= 0 && cmp(item, list[index]) < 0; --index)
                    list[index + 1] = list[index];
                list[index + 1] = item;
            }
        }

        public static void StableSort<T>(this List<T> list, IComparer<T> cmp)
        {
            for (int i = 1; i < list.Count; i++)
            {
                var item = list[i];
                int index;
                for (index = i - 1; index >= 0 && cmp.Compare(item, list[index]) < 0; --index)
                    list[index + 1] = list[index];
                list[index + 1] = item;
            }
        }

        public static string Join<T>(this List<T> list, string seperator)
        {
            StringBuilder str = new StringBuilder();
            for (int i = 0; i < list.Count; i++)
            {
                str.Append(list[i].ToString());
                // The separator goes only between items, so an empty list gives "" and [1,2] with
                // "," gives "1,2".
                if (i < list.Count - 1)
                {
                    str.Append(seperator);
                }
            }
            return str.ToString();
        }
    }
}
