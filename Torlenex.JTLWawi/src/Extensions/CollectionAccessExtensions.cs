using System.Collections;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Extensions
{
	/// <summary>
	/// Extends <see cref="IEnumerable{T}"/> and IEnumerable.
	/// </summary>
	public static class CollectionAccessExtensions
	{
		#region Methods

		/// <summary>
		/// Determines whether the specified IEnumerable is a collection.
		/// </summary>
		/// <typeparam name="T">The type of the enumerated elements.</typeparam>
		/// <param name="this">The this.</param>
		/// <returns>
		///   <c>true</c> if the specified this is collection; otherwise, <c>false</c>.
		/// </returns>
		public static bool IsCollection<T>(this IEnumerable<T> @this)
		{
			// True also for arrays and List<T>, and false for a null argument because the is test
			// fails on null.
			return @this is ICollection<T>;
		}

		/// <summary>
		/// Determines whether the specified IEnumerable is a collection.
		/// </summary>
		/// <param name="this">The this.</param>
		/// <returns>
		///   <c>true</c> if the specified this is collection; otherwise, <c>false</c>.
		/// </returns>
		public static bool IsCollection(this IEnumerable @this)
		{
			// Checks the non-generic ICollection, so a type that only implements ICollection<T>
			// returns false here.
			return @this is ICollection;
		}

		/// <summary>
		/// Returns the <see cref="IEnumerable{T}"/> as a collection.
		/// </summary>
		/// <typeparam name="T">The type of the enumerated elements.</typeparam>
		/// <param name="this">The this.</param>
		/// <returns></returns>
		public static ICollection<T> AsCollection<T>(this IEnumerable<T> @this)
		{
			// A direct cast that throws InvalidCastException when the sequence is no
			// ICollection<T>; check IsCollection first. It returns the same instance, not a copy.
			return (ICollection<T>) @this;
		}

		/// <summary>
		/// Returns the <see cref="IEnumerable"/> as a collection.
		/// </summary>
		/// <param name="this">The this.</param>
		/// <returns></returns>
		public static ICollection AsCollection(this IEnumerable @this)
		{
			// Throws InvalidCastException for sequences that do not implement the non-generic
			// ICollection; a null argument is returned as null.
			return (ICollection) @this;
		}

		#endregion
	}
}
