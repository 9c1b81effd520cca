/*
 * Adds CombineVersions extension methods that reject null arguments with ArgumentNullException and
 * then hand the sequence, and an optional comparer, to VersionRange.Combine.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.Utils.Versioning
{
	public static class EnumerableVersionExtensions
	{
		/// <summary>
		/// Merges a sequence of ranges into one VersionRange using Combine without a comparer.
		/// </summary>
		public static VersionRange CombineVersions(this IEnumerable<VersionRange> ranges)
		{
			if(ranges == null)
			{
				throw new ArgumentNullException(nameof(ranges));
			}

			return VersionRange.Combine(ranges);
		}

		/// <summary>
		/// The sequence is checked before the comparer, so a call with both null reports "ranges".
		/// </summary>
		public static VersionRange CombineVersions(this IEnumerable<VersionRange> ranges, IVersionComparer comparer)
		{
			if(ranges == null)
			{
				throw new ArgumentNullException(nameof(ranges));
			}

			if(comparer == null)
			{
				throw new ArgumentNullException(nameof(comparer));
			}

			return VersionRange.Combine(ranges, comparer);
		}

		public static VersionRange CombineVersions(this IEnumerable<XSemVersion> versions)
		{
			if(versions == null)
			{
				throw new ArgumentNullException(nameof(versions));
			}

			// XSemVersion is a SemVersion, so IEnumerable<T> covariance hands the sequence to the
			// SemVersion overload of Combine.
			return VersionRange.Combine(versions);
		}

		/// <summary>
		/// Likewise, with both arguments null the exception names "versions", since the comparer
		/// check comes after.
		/// </summary>
		public static VersionRange CombineVersions(this IEnumerable<XSemVersion> versions, IVersionComparer comparer)
		{
			if(versions == null)
			{
				throw new ArgumentNullException(nameof(versions));
			}

			if(comparer == null)
			{
				throw new ArgumentNullException(nameof(comparer));
			}

			return VersionRange.Combine(versions, comparer);
		}
	}
}
