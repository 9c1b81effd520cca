/*
 * Picks items at random in proportion to integer weights. GetRandomWeighted draws one item from a
 * sequence. GetRandomByPriorityWeighted groups items by priority and draws one item from each
 * group, lowest priority first.
 */
namespace Torlenex.Licensing.Core.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Catel;

    internal static class WeightedExtension
    {
        public static T GetRandomWeighted<T>(this IEnumerable<T> source, Func<T, int> weightFunc)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (weightFunc == null)
            {
                throw new ArgumentNullException(nameof(weightFunc));
            }

            // The list is built once because the weights are summed and then walked a second time.
            // weightFunc is called twice per item and must return the same value both times.
            var collection = source.ToList();

            // get total weights of all items
            var totalWeight = collection.Sum(weightFunc);

            // get a random integer from 1 to Sum
            var random = new Random(DateTime.UtcNow.Millisecond);
            // Next(total) yields 0 to total-1, so choice runs from 1 to total. With weights 2 and
            // 3, choices 1–2 pick the first item and 3–5 the second. A new generator is seeded
            // from the current millisecond, so calls made within the same millisecond draw the
            // same choice.
            var choice = random.Next(totalWeight) + 1;

            // loop through the collection, 
            // return the item where the random number is less than or equal to the accumulated weight 
            var weightSum = 0;
            // An empty collection or all-zero weights leave a total of 0, so choice 1 is never
            // reached and the ArgumentException below is thrown. A negative total makes Next throw
            // first.
            foreach (var item in collection)
            {
                weightSum += weightFunc(item);
                if (choice <= weightSum)
                {
                    return item;
                }
            }

            // should never happen, if the collection count and weights are greater than 0
            throw new ArgumentException("Collection count and weights must be greater than 0");
        }

        public static IEnumerable<T> GetRandomByPriorityWeighted<T>(this IEnumerable<T> source, Func<T, int> priorityFunc, Func<T, int> weightFunc)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // Catel's checks throw ArgumentNullException for a null function.
            Argument.IsNotNull(() => priorityFunc);
            Argument.IsNotNull(() => weightFunc);

            // Groups are ordered by ascending priority key. The result is lazy, so a fresh draw
            // happens each time it is enumerated.
            var groups = source.GroupBy(priorityFunc).OrderBy(x => x.Key);
            return groups.Select(grouping => grouping.GetRandomWeighted(weightFunc));
        }
    }
}
