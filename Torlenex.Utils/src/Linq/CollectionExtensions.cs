/*
 * Extension helpers for adding, removing, sorting and swapping items in collections. The bulk
 * methods run inside a SuspendableLocker, so a collection implementing INotificationsSuspendable
 * has its notifications suspended for the whole batch and resumed once at the end. Other
 * collections are changed directly. AddNew and AddNewRange skip items the collection already
 * contains, judged by its own Contains. The Sort overloads use List<T>.Sort when they can and
 * otherwise sort through an ArrayList adapter over the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Utils.Linq
{
    /// <summary>
    /// The collection extensions.
    /// </summary>
    public static class CollectionExtensions
    {
        #region Methods

        /// <summary>
        /// Adds the new.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list">The list.</param>
        /// <param name="item">The item.</param>
        public static void AddNew<T>(this ICollection<T> list, T item)
        {
            // Contains applies the collection's own equality rules, so an item that is equal but
            // not identical counts as already present.
            if (list.Contains(item))
            {
                return;
            }

            list.Add(item);
        }

        /// <summary>
        /// Removes all.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list">The list.</param>
        /// <param name="items">The items.</param>
        /// <returns></returns>
        public static int RemoveAll<T>(this ICollection<T> list, IEnumerable<T> items)
        {
            using (new SuspendableLocker(list))
            {
                var i = 0;
                // The result counts items enumerated, not items removed, because Remove's result
                // is ignored. Removing [a, x] from {a, b} returns 2 although only a leaves. An
                // item listed twice removes one occurrence each time.
                foreach (var item in items)
                {
                    list.Remove(item);
                    i++;
                }
                return i;
            }
        }

        /// <summary>
        /// Removes all.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list">The list.</param>
        /// <param name="predicate">The predicate.</param>
        /// <returns></returns>
        public static int RemoveAll<T>(this ICollection<T> list, Predicate<T> predicate)
        {
            // Matches are copied into a list first, so list is not changed while Where is still
            // enumerating it. The returned count equals the number of matches.
            var toRemoves = list.Where(item => predicate(item)).ToList();
            return list.RemoveAll(toRemoves);
        }

        /// <summary>
        /// Adds the range.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list">The list.</param>
        /// <param name="items">The items.</param>
        public static void AddRange<T>(this ICollection<T> list, IEnumerable<T> items)
        {
            using (new SuspendableLocker(list))
            {
                foreach (var item in items)
                {
                    list.Add(item);
                }
            }
        }

        /// <summary>
        /// Adds the new range.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list">The list.</param>
        /// <param name="items">The items.</param>
        public static void AddNewRange<T>(this ICollection<T> list, IEnumerable<T> items)
        {
            using (new SuspendableLocker(list))
            {
                foreach (var item in items)
                {
                    // A duplicate within items is added only once, because the first copy is
                    // already in list when the second is checked.
                    list.AddNew(item);
                }
            }
        }

        /// <summary>
        /// Sorts A List with a comparison function. When List implements InotifyCollectionchanged
        /// Then we only sent one single Reset event.
        /// </summary>
        /// <typeparam name="T">Type stored in list.</typeparam>
        /// <param name="list">The list.</param>
        /// <param name="comparison">The comparison.</param>
        /// <seealso href="http://msdn.microsoft.com/de-de/library/3s8kzewa.aspx"/>
        public static void Sort<T>(this IList<T> list, Comparison<T> comparison)
        {
            using (new SuspendableLocker(list))
            {
                // A List<T> is sorted directly, and that sort is unstable, so equal elements may
                // change order. Any other IList<T> must also implement the non-generic IList for
                // the cast below, and is then sorted through an ArrayList adapter.
                if (list is List<T> typeAdapter)
                {
                    typeAdapter.Sort(comparison);
                    return;
                }

                // In most cases ArrayList.Adaptor is not as performant as List<T>.Sort (comparison)
                // But the adaptor supports INotify and avoid to several reset events.
                // Actually: There's no Option to avoid this...
                ArrayList.Adapter((IList)list).Sort(new ComparisonComparer<T>(comparison));

            }
        }

        /// <summary>
        /// Sorts the specified list.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list">The list.</param>
        /// <param name="comparer">The comparer.</param>
        public static void Sort<T>(this IList<T> list, IComparer<T> comparer)
        {
            using (new SuspendableLocker(list))
            {
                // comparer.Compare is wrapped in a ComparisonComparer so the non-generic adapter
                // can call it with object arguments, which are cast back to T.
                if (list is List<T> typeAdapter)
                {
                    typeAdapter.Sort(comparer);
                    return;
                }

                // In most cases ArrayList.Adaptor is not as performant as List<T>.Sort (comparison)
                // But the adaptor supports INotify and avoid to several reset events.
                // Actually: There's no Option to avoid this...
                ArrayList.Adapter((IList)list).Sort(new ComparisonComparer<T>(comparer.Compare));
            }
        }

        /// <summary>
        /// Swaps the specified first.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list">The list.</param>
        /// <param name="first">The first.</param>
        /// <param name="second">The second.</param>
        public static void Swap<T>(this IList<T> list, T first, T second)
        {
            // IndexOf finds first occurrences. If first and second are equal, both indices match
            // and the list ends unchanged. If either value is missing, the index is -1, and for a
            // List<T> the assignment throws ArgumentOutOfRangeException.
            var firstIndex = list.IndexOf(first);
            var secondIndex = list.IndexOf(second);

            list[secondIndex] = first;
            list[firstIndex] = second;
        }

        /// <summary>
        /// Swaps the specified index1.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list">The list.</param>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        public static void Swap<T>(this IList<T> list, int index1, int index2)
        {
            // Both values are read before either write, so the swap works for any two valid
            // indices, including equal ones.
            var first = list[index1];
            var second = list[index2];

            list[index1] = second;
            list[index2] = first;
        }

        #endregion
    }
}
