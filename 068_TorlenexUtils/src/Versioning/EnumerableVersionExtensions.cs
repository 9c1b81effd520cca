using System;
using System.Collections.Generic;

namespace Torlenex.Utils.Versioning
{
	public static class EnumerableVersionExtensions
	{
		/// <summary>
		/// Each overload checks its arguments eagerly, before VersionRange.Combine enumerates
		/// anything.
		/// </summary>
		public static VersionRange CombineVersions(this IEnumerable<VersionRange> ranges)
		{
			if(ranges == null)
			{
				throw new ArgumentNullException(nameof(ranges));
			}

			return VersionRange.Combine(ranges);
		}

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

			// The cast relies on IEnumerable<T> covariance, so XSemVersion must be a SemVersion.
			// It also selects the SemVersion overload of Combine.
			return VersionRange.Combine((IEnumerable<SemVersion>)versions);
		}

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

			return VersionRange.Combine((IEnumerable<SemVersion>)versions, comparer);
		}
	}
}
