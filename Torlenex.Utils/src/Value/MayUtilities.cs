using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.Utils.Properties;

namespace Torlenex.Utils.Value
{
	/// <summary>
	///     Helpers and Utilities to work with <see cref="May{T}" />
	/// </summary>
	public static class MayUtilities
	{
		#region May<T> Nullabillity

		/// <summary>
		///     Convert into a nullable.
		/// </summary>
		/// <typeparam name="T">Type of the May/Nullable-Value</typeparam>
		/// <param name="potentialValue">The May or Nullable container</param>
		/// <returns><see cref="May" />.AsNullable()</returns>
		/// <seealso cref="May{T}.AsNullable()" />
		public static T? AsNullable<T>(this May<T> potentialValue)
			where T : struct
		{
			// The value is lifted to T? before ElseDefault, so an empty May gives default(T?),
			// which is null.
			return May.ElseDefault(May.Select(potentialValue, e => (T?) e));
		}

		/// <summary>
		///     Convert into a <see cref="May{T}" />.
		/// </summary>
		/// <typeparam name="T">Type of the Nullable-Value</typeparam>
		/// <param name="potentialValue">The May or Nullable container</param>
		public static May<T> AsMay<T>(this T? potentialValue)
			where T : struct
		{
			return potentialValue.HasValue
				? (May<T>) potentialValue.Value
				: (May<T>) May.NoValue;
		}

		#endregion

		#region Sequential Operation Extensions

		/// <summary>
		///     Single-threded early-out aggregation replacement for <see cref="Enumerable.Aggregate{TSource}(IEnumerable{TSource}, Func{TSource,TSource,TSource})" /> for
		///     select multiple arguments with
		///     <see cref="May.Match{TValue,TResult}(May{TValue}, Func{TValue,TResult}, TResult)" /> and
		///     <see cref="May.Match{TValue}(May{TValue}, Action{TValue}, Action)" />
		/// </summary>
		/// <typeparam name="T">The Value type being checked to have a value</typeparam>
		/// <param name="sequence">
		///     <see cref="IEnumerable{T}" /> input sequence.
		/// </param>
		/// <param name="folder">
		///     A function to accumulate the values of the <paramref name="sequence" /> and return a
		///     <see cref="May{T}" /> of the same type to be passed back to.
		/// </param>
		/// <returns>
		///     An enumerator of the results achieved by applying <paramref name="folder" /> successively over the
		///     <paramref name="sequence" /> until <paramref name="folder" /> returns <see cref="MayNoValue" />.
		/// </returns>
		/// <exception cref="ArgumentNullException">Any argument was null</exception>
		/// <seealso cref="Enumerable.Aggregate{TSource}(IEnumerable{TSource}, Func{TSource,TSource,TSource})" />
		public static May<T> MayAggregate<T>(
			this IEnumerable<T> sequence,
			Func<T, T, T> folder
		)
		{
			if (sequence == null)
			{
				throw new ArgumentNullException(nameof(sequence));
			}

			if (folder == null)
			{
				throw new ArgumentNullException(nameof(folder));
			}

			// The seed is NoValue, so the first element becomes the accumulator through Match's
			// fallback and folder only runs from the second element on. Every element is visited.
			// For [3, 1, 2] with a min folder the steps are NoValue, 3, 1, 1. An empty sequence
			// gives NoValue.
			return sequence.Aggregate(May<T>.NoValue,
				(a, e) => (May<T>) May.Match(a, v => folder(v, e), e));
		}

		/// <summary>
		///     Minimum value <see cref="May{T}" /> replacement for <see cref="Enumerable.Min{TSource}(IEnumerable{TSource})" />
		/// </summary>
		/// <typeparam name="T">The Value type being checked to have a value</typeparam>
		/// <param name="sequence">
		///     <see cref="IEnumerable{T}" /> input sequence.
		/// </param>
		/// <param name="comparer">
		///     a comparer to compare <paramref name="sequence" /> values.
		///     If not <see langword="null" /> "comparer.Compare(x,y) &lt;= 0" is used to select the minimum
		/// </param>
		/// <returns>
		///     An enumerator of the minimal value achieved using <see cref="MayAggregate{T}" /> on
		///     <paramref name="sequence" />
		/// </returns>
		public static May<T> MayMin<T>(
			this IEnumerable<T> sequence,
			IComparer<T> comparer = null
		)
		{
			if (sequence == null)
			{
				throw new ArgumentNullException(nameof(sequence));
			}

			IComparer<T> comp = comparer ?? Comparer<T>.Default;
			// "<= 0" keeps the earlier element on ties, so the first of several equal minima is
			// returned.
			return sequence.MayAggregate((e1, e2) => comp.Compare(e1, e2) <= 0 ? e1 : e2);
		}

		/// <summary>
		///     Maximum value <see cref="May{T}" /> replacement for <see cref="Enumerable.Max{TSource}(IEnumerable{TSource})" />
		/// </summary>
		/// <typeparam name="T">The Value type being checked to have a value</typeparam>
		/// <param name="sequence">
		///     <see cref="IEnumerable{T}" /> input sequence.
		/// </param>
		/// <param name="comparer">
		///     a comparer to compare <paramref name="sequence" /> values.
		///     If not <see langword="null" /> "comparer.Compare(x,y) &gt;= 0" is used to select the maximum
		/// </param>
		/// <returns>
		///     An enumerator of the maximal value achieved using <see cref="MayAggregate{T}" /> on
		///     <paramref name="sequence" />
		/// </returns>
		public static May<T> MayMax<T>(
			this IEnumerable<T> sequence,
			IComparer<T> comparer = null
		)
		{
			if (sequence == null)
			{
				throw new ArgumentNullException(nameof(sequence));
			}

			IComparer<T> comp = comparer ?? Comparer<T>.Default;
			// ">= 0" keeps the earlier element on ties, so the first of several equal maxima is
			// returned.
			return sequence.MayAggregate((e1, e2) => comp.Compare(e1, e2) >= 0 ? e1 : e2);
		}

		/// <summary>
		///     Minimum value by projection value <see cref="May{T}" /> replacement for
		///     <see cref="Enumerable.MinBy{TSource,TKey}" />
		/// </summary>
		/// <typeparam name="TItem">The Item type in the <paramref name="sequence" /> from which the minimum is searched</typeparam>
		/// <typeparam name="TCompare">Type of the projected value the minimum is selected by</typeparam>
		/// <param name="sequence">
		///     <see cref="IEnumerable{T}" /> input sequence.
		/// </param>
		/// <param name="projection">Projection function</param>
		/// <param name="comparer">
		///     a comparer to compare <paramref name="sequence" /> projected values.
		///     If not <see langword="null" /> "comparer.Compare(x,y) &lt;= 0" is used to select the minimum
		/// </param>
		/// <returns>
		///     An enumerator of the item with the minimal projected value achieved using
		///     <see cref="MayAggregate{T}" /> on <paramref name="sequence" />
		/// </returns>
		public static May<TItem> MayMinBy<TItem, TCompare>(
			this IEnumerable<TItem> sequence,
			Func<TItem, TCompare> projection,
			IComparer<TCompare> comparer = null
		)
		{
			if (sequence == null)
			{
				throw new ArgumentNullException(nameof(sequence));
			}

			IComparer<TCompare> comp = comparer ?? Comparer<TCompare>.Default;
			// Each item is paired with its projection, so projection runs once per element rather
			// than once per comparison. On ties the earlier item wins.
			return sequence
				.Select(e => new { Value = e, Projection = projection(e) })
				.MayAggregate((e1, e2) => comp.Compare(e1.Projection, e2.Projection) <= 0 ? e1 : e2)
				.Select(e => e.Value);
		}

		/// <summary>
		///     Maximum value by projection value <see cref="May{T}" /> replacement for
		///     <see cref="Enumerable.MaxBy{TSource,TKey}" />
		/// </summary>
		/// <typeparam name="TItem">The Item type in the <paramref name="sequence" /> from which the maximum is searched</typeparam>
		/// <typeparam name="TCompare">Type of the projected value the maximum is selected by</typeparam>
		/// <param name="sequence">
		///     <see cref="IEnumerable{T}" /> input sequence.
		/// </param>
		/// <param name="projection">Projection function</param>
		/// <param name="comparer">
		///     a comparer to compare <paramref name="sequence" /> projected values.
		///     If not <see langword="null" /> "comparer.Compare(x,y) &gt;= 0" is used to select the maximum
		/// </param>
		/// <returns>
		///     An enumerator of the item with the maximal projected value achieved using
		///     <see cref="MayAggregate{T}" /> on <paramref name="sequence" />
		/// </returns>
		public static May<TItem> MayMaxBy<TItem, TCompare>(
			this IEnumerable<TItem> sequence,
			Func<TItem, TCompare> projection,
			IComparer<TCompare> comparer = null
		)
		{
			if (sequence == null)
			{
				throw new ArgumentNullException(nameof(sequence));
			}

			IComparer<TCompare> comp = comparer ?? Comparer<TCompare>.Default;
			// Same pairing as MayMinBy. ">= 0" returns the first of several equal maxima.
			return sequence
				.Select(e => new { Value = e, Projection = projection(e) })
				.MayAggregate((e1, e2) => comp.Compare(e1.Projection, e2.Projection) >= 0 ? e1 : e2)
				.Select(e => e.Value);
		}

		/// <summary>
		///     First Element of an <see cref="IEnumerable{T}" /> replacement for
		///     <see cref="Enumerable.FirstOrDefault{TSource}(IEnumerable{TSource})" /> using <see cref="May{T}" />
		/// </summary>
		/// <typeparam name="T">The type of the enumerated values</typeparam>
		/// <param name="sequence"><see cref="IEnumerable{T}" /> input sequence.</param>
		/// <returns>An enumerator for the first value in <paramref name="sequence" /> if any or <see cref="MayNoValue" />.</returns>
		/// <remarks>Evaluation will not iterate over <paramref name="sequence" /> fully but stops at the first value.</remarks>
		public static May<T> MayFirst<T>(this IEnumerable<T> sequence)
		{
			if (sequence == null)
			{
				throw new ArgumentNullException(nameof(sequence));
			}

			// At most one MoveNext is made, so lazy or endless sequences are fine. The using block
			// disposes the enumerator on the early return too.
			using (IEnumerator<T> enumerator = sequence.GetEnumerator())
			{
				if (enumerator.MoveNext())
				{
					return (May<T>) enumerator.Current;
				}
			}

			return (May<T>) May.NoValue;
		}

		/// <summary>
		///     Last Element of an <see cref="IEnumerable{T}" /> replacement for
		///     <see cref="Enumerable.LastOrDefault{TSource}(IEnumerable{TSource})" /> using <see cref="May{T}" />
		/// </summary>
		/// <typeparam name="T">The type of the enumerated values</typeparam>
		/// <param name="sequence"><see cref="IEnumerable{T}" /> input sequence.</param>
		/// <returns>An enumerator for the last value in <paramref name="sequence" /> if any or <see cref="MayNoValue" />.</returns>
		/// <remarks>
		///     Evaluation might iterate over <paramref name="sequence" /> fully.
		///     If observed <see langword="sequence" /> is not a <see cref="IList{T}" />, sadly this has to be done, as there is
		///     just no other way.
		/// </remarks>
		public static May<T> MayLast<T>(this IEnumerable<T> sequence)
		{
			if (sequence == null)
			{
				throw new ArgumentNullException(nameof(sequence));
			}

			// Lists, arrays included, are answered by index without enumerating.
			if (sequence is IList<T> list)
			{
				if (list.Count == 0)
				{
					return (May<T>) May.NoValue;
				}

				return (May<T>) list[list.Count - 1];
			}

			// Keeping the right-hand element at each step leaves the last one. Any other sequence
			// is enumerated to its end.
			return sequence.MayAggregate((e1, e2) => e2);
		}

		/// <summary>
		///     Single Element of an <see cref="IEnumerable{T}" /> replacement for
		///     <see cref="Enumerable.SingleOrDefault{TSource}(IEnumerable{TSource})" /> using <see cref="May{T}" />
		/// </summary>
		/// <typeparam name="T">The type of the enumerated values</typeparam>
		/// <param name="sequence"><see cref="IEnumerable{T}" /> input sequence.</param>
		/// <returns>An enumerator for the single value in <paramref name="sequence" /> if any or <see cref="MayNoValue" />.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="sequence" /> was null</exception>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="sequence" /> had more than one element</exception>
		/// <remarks>Evaluation stops after the second element of <paramref name="sequence" /> to check the uniqueness of the element.</remarks>
		public static May<T> MaySingle<T>(this IEnumerable<T> sequence)
		{
			if (sequence == null)
			{
				throw new ArgumentNullException(nameof(sequence));
			}

			using (IEnumerator<T> enumerator = sequence.GetEnumerator())
			{
				if (!enumerator.MoveNext())
				{
					return (May<T>) May.NoValue;
				}

				T result = enumerator.Current;

				// At most two elements are read. A second element means the input is not single
				// and throws, while empty input gives NoValue.
				if (enumerator.MoveNext())
				{
					throw new ArgumentOutOfRangeException(nameof(sequence),
						Resources
							.MayUtilities_MaySingle_Expected_either_no_items_or_a_single_item_);
				}

				return result;
			}
		}

		#endregion

		/// <summary>
		///     Unbox <see cref="May{T}" /> when <see cref="May{T}.HasValue" /> is <see langword="true" /> only
		/// </summary>
		public static IEnumerable<T> WhereHasValue<T>(this IEnumerable<May<T>> sequence)
		{
			// Lazy: values are unwrapped only while the result is enumerated, and empty Mays are
			// dropped.
			return sequence
				.Where(e => e.HasValue)
				.Select(e => (T) e);
		}

		/// <summary>
		///     Aggregates a Sequence of <see cref="May{T}" /> by collecting all Values while checking if they <see cref="May{T}.HasValue" />
		/// </summary>
		public static May<IEnumerable<T>> MayAll<T>(this IEnumerable<May<T>> sequence)
		{
			if (sequence == null)
			{
				throw new ArgumentNullException(nameof(sequence));
			}

			List<T> result = new List<T>();

			// Any stops at the first empty May and the values collected so far are discarded. An
			// empty input sequence yields a value holding an empty list, not NoValue.
			if (sequence.Any(potentialValue =>
				    !May.IfHasValueThenDo(potentialValue, result.Add).HasValue))
			{
				return May<IEnumerable<T>>.NoValue;
			}

			return result;
		}
	}
}
