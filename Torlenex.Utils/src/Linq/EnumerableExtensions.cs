using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Utils.Linq
{
    /// <summary>
    /// The enumerable extensions.
    /// </summary>
    /// <seealso langword="Microsoft.Linq.Translations" />
    public static class EnumerableExtensions
    {
        #region Methods

        /// <summary>
        /// Wraps the sequence so that it is enumerated only once and its items are cached.
        /// </summary>
        /// <typeparam name="T">The type of the elements.</typeparam>
        /// <param name="enumerable">The sequence to cache.</param>
        /// <returns>The caching sequence.</returns>
        public static IEnumerable<T> ToCached<T>(this IEnumerable<T> enumerable) => CachedEnumerable<T>.Create(enumerable);

        /// <summary>
        /// Filters out the elements of a collection that are of a given type.
        /// </summary>
        /// <typeparam name="T">The type of the elements of the collection.</typeparam>
        /// <typeparam name="TK">The type of entity to filter out.</typeparam>
        /// <param name="source">The source.</param>
        /// <returns>
        /// The elements of <paramref name="source" /> that are not of type <typeparamref name="TK" />.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="source" /> is <c>null</c>
        /// </exception>

        public static IEnumerable<T> NotOfType<T, TK>(this IEnumerable<T> source)
            where T : class
            where TK : class, T
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            return source.Where(item => !(item is TK));
        }

        /// <summary>
        /// Returns the first element of a sequence, or a default valued created by calling a new() contrain.
        /// </summary>
        /// <typeparam name="T">The type of object that can be constructed.</typeparam>
        /// <param name="source">The sequence to return an element from.</param>
        /// <returns>
        /// A new instance of <typeparamref name="T" /> if <paramref name="source" /> is empty; otherwise, the first element in <paramref name="source" />.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="source" /> is <c>null</c>
        /// </exception>

        public static T FirstOrNew<T>(this IEnumerable<T> source)
            where T : class, new()
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            var value = source.FirstOrDefault();
            if (value is null)
            {
                value = new T();
            }

            return value;
        }

        /// <summary>
        /// Returns the first element of a sequence that satisfies a specified condition or a default value created by calling new().
        /// </summary>
        /// <typeparam name="T">The type of object that can be constructed.</typeparam>
        /// <param name="source">The sequence to return an element from.</param>
        /// <param name="predicate">A function to test each element for a condition.</param>
        /// <returns>
        /// A new instance of <typeparamref name="T" /> if no element passes the test; otherwise, the first element in <paramref name="source" /> that passes the test specified by <paramref name="predicate" />.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="source" /> is <c>null</c>
        /// <para>-or-</para>
        /// <paramref name="predicate" /> is <c>null</c>
        /// </exception>

        public static T FirstOrNew<T>(this IEnumerable<T> source, Func<T, bool> predicate)
            where T : class, new()
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (predicate == null)
            {
                throw new ArgumentNullException(nameof(predicate));
            }

            var value = source.FirstOrDefault(predicate);
            if (value is null)
            {
                value = new T();
            }

            return value;
        }

        /// <summary>
        /// Returns the last element of a sequence, or a default value created by calling new().
        /// </summary>
        /// <typeparam name="T">The type of object that can be constructed.</typeparam>
        /// <param name="source">The sequence to return an element from.</param>
        /// <returns>
        /// A new instance of <typeparamref name="T" /> if <paramref name="source" /> is empty; otherwise, the last element of <paramref name="source" />.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="source" /> is <c>null</c>
        /// </exception>

        public static T LastOrNew<T>(this IEnumerable<T> source)
            where T : class, new()
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            var value = source.LastOrDefault();
            if (value is null)
            {
                value = new T();
            }

            return value;
        }

        /// <summary>
        /// Returns the last element of a sequence, or a default value created by calling new(), if no such element is found.
        /// </summary>
        /// <typeparam name="T">The type of object that can be constructed.</typeparam>
        /// <param name="source">The sequence to return an element from.</param>
        /// <param name="predicate">A function to test each element for a condition.</param>
        /// <returns>
        /// A new instance of <typeparamref name="T" /> if no element passes the test; otherwise, the last element in <paramref name="source" /> that passes the test specified by <paramref name="predicate" />.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="source" /> is <c>null</c>
        /// <para>-or-</para>
        /// <paramref name="predicate" /> is <c>null</c>
        /// </exception>

        public static T LastOrNew<T>(this IEnumerable<T> source, Func<T, bool> predicate)
            where T : class, new()
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (predicate == null)
            {
                throw new ArgumentNullException(nameof(predicate));
            }

            var value = source.LastOrDefault(predicate);
            if (value is null)
            {
                value = new T();
            }

            return value;
        }

        /// <summary>
        /// Applies the body to every element of the sequence in parallel.
        /// </summary>
        /// <typeparam name="T">The type of the elements of source.</typeparam>
        /// <param name="source">An <see cref="IEnumerable{T}" /> to apply the body to.</param>
        /// <param name="body">The body.</param>
        /// <param name="degreeOfParallelism">The degree of parallelism.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// An awaitable task.
        /// </returns>
        /// <see ref="http://stackoverflow.com/a/12358179/2067887"/>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="source" /> is <c>null</c>
        /// <para>-or-</para>
        /// <paramref name="body" /> is <c>null</c>
        /// </exception>
        public static Task ForEachAsync<T>(this IEnumerable<T> source, Action<T> body, int degreeOfParallelism = 4, CancellationToken cancellationToken = default)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (body == null)
            {
                throw new ArgumentNullException(nameof(body));
            }

            return source.ForEachAsync(x => Task.Run(() =>
            {
                body(x);
            }, cancellationToken), degreeOfParallelism, cancellationToken);
        }

        /// <summary>
        /// Applies the body to every element of the sequence in parallel..
        /// </summary>
        /// <typeparam name="T">The type of the elements of source.</typeparam>
        /// <param name="source">An <see cref="IEnumerable{T}" /> to apply the body to.</param>
        /// <param name="body">The body.</param>
        /// <param name="degreeOfParallelism">The degree of parallelism.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// An awaitable task.
        /// </returns>
        /// <see ref="http://stackoverflow.com/a/12358179/2067887"/>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="source" /> is <c>null</c>
        /// <para>-or-</para>
        /// <paramref name="body" /> is <c>null</c>
        /// </exception>
        public static Task ForEachAsync<T>(this IEnumerable<T> source, Func<T, Task> body, int degreeOfParallelism = 4, CancellationToken cancellationToken = default)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (body == null)
            {
                throw new ArgumentNullException(nameof(body));
            }

            return Task.WhenAll(Partitioner.Create(source).GetPartitions(degreeOfParallelism).Select(partition => Task.Run(async () =>
            {
                using (partition)
                {
                    while (partition.MoveNext())
                    {
                        await body(partition.Current);
                    }
                }
            }, cancellationToken)));
        }

        /// <summary>
        /// Splits a collection in sets of a specified max size
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source">The source.</param>
        /// <param name="max">The maximum number of items per set.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="source" /> is <c>null</c>
        /// </exception>
        public static IEnumerable<IReadOnlyCollection<T>> InSetsOf<T>(this IEnumerable<T> source, int max = 100)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            IList<T> toReturn = new List<T>();
            foreach (var item in source)
            {
                if (toReturn.Count == max)
                {
                    yield return new ReadOnlyCollection<T>(toReturn);
                    toReturn = new List<T>();
                }
                toReturn.Add(item);
            }
            if (toReturn.Any())
            {
                yield return new ReadOnlyCollection<T>(toReturn);
            }
        }

        /// <summary>
        /// Gets the in sets of.
        /// </summary>
        /// <typeparam name="TInput">The type of the input.</typeparam>
        /// <typeparam name="TResult">The type of the result.</typeparam>
        /// <param name="source">The source.</param>
        /// <param name="factory">The factory.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="source" /> is <c>null</c>
        /// <para>-or-</para>
        /// <paramref name="factory" /> is <c>null</c>
        /// </exception>
        public static IEnumerable<TResult> FactorizeInSetsOf<TInput, TResult>(this IEnumerable<TInput> source, Func<IEnumerable<TInput>, IEnumerable<TResult>> factory)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (factory == null)
            {
                throw new ArgumentNullException(nameof(factory));
            }
            return source.InSetsOf().SelectMany(factory);
        }

        /// <summary>
        /// Factories1s the in sets of.
        /// </summary>
        /// <typeparam name="TInput">The type of the input.</typeparam>
        /// <typeparam name="TResult">The type of the result.</typeparam>
        /// <param name="source">The source.</param>
        /// <param name="factory">The factory.</param>
        /// <param name="max">The maximum.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="source" /> is <c>null</c>
        /// <para>-or-</para>
        /// <paramref name="factory" /> is <c>null</c>
        /// </exception>
        public static IEnumerable<TResult> FactorizeInSetsOf<TInput, TResult>(this IEnumerable<TInput> source, Func<IEnumerable<TInput>, IEnumerable<TResult>> factory, int max)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (factory == null)
            {
                throw new ArgumentNullException(nameof(factory));
            }
            return source.InSetsOf(max).SelectMany(factory);
        }

        /// <summary>
        /// Flatten sequences into one sequence.
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="source" /> is <c>null</c>
        /// </exception>
        public static IEnumerable<TSource> Flatten<TSource>(this IEnumerable<IEnumerable<TSource>> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            return source.SelectMany(x => x);
        }

        /// <summary>
        /// Splits a collection in a sequence sets of a specified max size
        /// </summary>
        /// <typeparam name="TInput"></typeparam>
        /// <param name="source">The source.</param>
        /// <param name="action">The delegate to execute on every set.</param>
        /// <param name="max">The maximum number of items per set.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="source" /> is <c>null</c>
        /// <para>-or-</para>
        /// <paramref name="action" /> is <c>null</c>
        /// </exception>
        public static void ExecuteInSetsOf<TInput>(this IEnumerable<TInput> source, Action<IList<TInput>> action, int max)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }
            foreach (IList<TInput> toDoItems in source.InSetsOf(max))
            {
                if (toDoItems.Any())
                {
                    action(toDoItems);
                }
            }
        }

        /// <summary>
        /// Gets the sorted list.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="lSortierteKeys">The l sortierte keys.</param>
        /// <param name="getter">The getter.</param>
        /// <param name="sortGetter">The sort getter.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="lSortierteKeys" /> is <c>null</c>
        /// <para>-or-</para>
        /// <paramref name="getter" /> is <c>null</c>
        /// <para>-or-</para>
        /// <paramref name="sortGetter" /> is <c>null</c>
        /// </exception>
        public static IEnumerable<T> GetSortedList<T>(this IEnumerable<int> lSortierteKeys, Func<IEnumerable<int>, IEnumerable<T>> getter, Func<T, int> sortGetter)
        {
            if (lSortierteKeys == null)
            {
                throw new ArgumentNullException(nameof(lSortierteKeys));
            }
            if (getter == null)
            {
                throw new ArgumentNullException(nameof(getter));
            }
            if (sortGetter == null)
            {
                throw new ArgumentNullException(nameof(sortGetter));
            }
            return lSortierteKeys.FactorizeInSetsOf(keys => keys.Join(getter(keys),
                                                                          keyValue => keyValue,
                                                                          sortGetter,
                                                                          (keyValue, printObject) => printObject));
        }

        /// <summary>
        /// Allows like SQL If Then Else to add a where condition.
        /// </summary>
        /// <typeparam name="TList"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="baseList">The base list.</param>
        /// <param name="selector">The selector.</param>
        /// <param name="trueSelector">The true selector.</param>
        /// <param name="falseSelector">The false selector.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="baseList" /> is <c>null</c>
        /// <para>-or-</para>
        /// <paramref name="selector" /> is <c>null</c>
        /// <para>-or-</para>
        /// <paramref name="trueSelector" /> is <c>null</c>
        /// </exception>
        public static TList IfThenElse<TList, T>(this TList baseList, Func<bool> selector, Func<TList, TList> trueSelector, Func<TList, TList>? falseSelector = null) where TList : IEnumerable<T>
        {
            if (baseList is null)
            {
                throw new ArgumentNullException(nameof(baseList));
            }

            if (selector is null)
            {
                throw new ArgumentNullException(nameof(selector));
            }

            if (trueSelector is null)
            {
                throw new ArgumentNullException(nameof(trueSelector));
            }

            if (selector())
            {
                return trueSelector(baseList);
            }

            if (falseSelector == null)
            {
                return baseList;
            }
            return falseSelector(baseList);
        }

        /// <summary>
        /// Parallels the specified items.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="items">The items.</param>
        /// <param name="action">The action.</param>
        /// <param name="parallelCount">The parallel count.</param>
        /// <param name="debugMode">if set to <c>true</c> [debug mode].</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="items" /> is <c>null</c>
        /// <para>-or-</para>
        /// <paramref name="action" /> is <c>null</c>
        /// </exception>
        public static Task<IEnumerable<T>> Parallel<T>(this IEnumerable<T> items, Action<T> action, int? parallelCount = null, bool debugMode = false)
        {
            if (items == null)
            {
                throw new ArgumentNullException(nameof(items));
            }
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }
            var exceptions = new ConcurrentQueue<Exception>();
            Task<IEnumerable<T>> task;
            if (debugMode) // loop normal for debug mode (to get the exception in the right place (in stead of in a dotnet app loop.
            {
                task = Task.Run<IEnumerable<T>>(() => ParallelHelper.RunSynchrone(items, action, exceptions).ToList());
            }
            else
            {
                var orderablePartitioner = Partitioner.Create(items).GetPartitions(parallelCount ?? Environment.ProcessorCount);

                // http://stackoverflow.com/questions/5238205/running-multiple-tasks-in-parallel-and-waiting-for-all-to-return/29276792#29276792

                var partitions = new Queue<Task<IEnumerable<T>>>(orderablePartitioner.Select(partition => Task.Run<IEnumerable<T>>(() => ParallelHelper.RunParallel(partition, action, exceptions).ToList())).ToList());
                task = Task.Run<IEnumerable<T>>(() => ParallelHelper.Combine(partitions).ToList());
            }
            return task.ContinueWith(t =>
            {
                if (exceptions.Any())
                {
                    throw new AggregateException(exceptions);
                }
                return t.Result;
            }, TaskScheduler.Default);
        }

        #endregion

        private static class ParallelHelper
        {
            #region Methods

            public static IEnumerable<T> Combine<T>(Queue<Task<IEnumerable<T>>> partitions)
            {
                while (partitions.Any())
                {
                    var task = partitions.Dequeue();
                    if (!task.IsCompleted)
                    {
                        partitions.Enqueue(task);
                        continue;
                    }
                    foreach (var item in task.Result)
                    {
                        yield return item;
                    }
                }
            }

            public static IEnumerable<T> RunSynchrone<T>(IEnumerable<T> items, Action<T> action, ConcurrentQueue<Exception> exceptions)
            {
                foreach (var item in items)
                {
                    try
                    {
                        action (item);
                    }
                    catch (Exception exception)
                    {
                        exceptions.Enqueue(exception);
                    }
                    yield return item;
                }
            }

            public static IEnumerable<T> RunParallel<T>(IEnumerator<T> partition, Action<T> action, ConcurrentQueue<Exception> exceptions)
            {
                while (partition.MoveNext())
                {
                    try
                    {
                        action (partition.Current);
                    }
                    catch (Exception exception)
                    {
                        exceptions.Enqueue(exception);
                    }
                    yield return partition.Current;
                }
            }

            #endregion
        }
    }
}
