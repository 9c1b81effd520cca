/*
 * Decides whether two VersionRange instances are equal by their bounds and inclusiveness, leaving
 * the version comparisons to an injected IVersionComparer.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.Utils.Versioning
{
	/// <summary>
	/// Two ranges are equal when their bounds are equal versions with the same inclusiveness.
	/// </summary>
	public class VersionRangeComparer : IEqualityComparer<VersionRange>
	{
		public static readonly VersionRangeComparer Default = new VersionRangeComparer(VersionComparer.Default);

		private readonly IVersionComparer _versionComparer;

		public VersionRangeComparer(IVersionComparer versionComparer)
		{
			_versionComparer = versionComparer ?? throw new ArgumentNullException(nameof(versionComparer));
		}

		public bool Equals(VersionRange x, VersionRange y)
		{
			if (ReferenceEquals(x, y))
			{
				return true;
			}

			if (x is null || y is null)
			{
				return false;
			}

			// IncludePrerelease and OriginalString take no part, so "1.0" and "[1.0, )" are equal;
			// two open sides match because the version comparer treats two nulls as equal.
			return x.IsMinInclusive == y.IsMinInclusive && x.IsMaxInclusive == y.IsMaxInclusive
				&& _versionComparer.Equals(x.MinVersion, y.MinVersion) && _versionComparer.Equals(x.MaxVersion, y.MaxVersion);
		}

		public int GetHashCode(VersionRange obj)
		{
			if (obj is null)
			{
				return 0;
			}

			// The flags use separate bits 1 and 2, so ranges that differ only in which side is
			// inclusive hash differently.
			return (_versionComparer.GetHashCode(obj.MinVersion) * 397) ^ _versionComparer.GetHashCode(obj.MaxVersion)
				^ (obj.IsMinInclusive ? 1 : 0) ^ (obj.IsMaxInclusive ? 2 : 0);
		}
	}
}
