/*
 * Orders and equates SemVersion instances field by field. A mode decides how far past the numbers
 * the comparison goes, and a flag decides whether the revision counts. Equals means Compare
 * returns zero, and GetHashCode mixes only the fields that the same settings let Compare read.
 * SemVersion's operators, Equals and GetHashCode all use the shared Default instance, which counts
 * the revision.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Torlenex.Utils.Versioning
{
	public interface IVersionComparer : IEqualityComparer<SemVersion>, IComparer<SemVersion>
	{
	}

	/// <summary>
	/// Compares versions by their numbers and, depending on <see cref="VersionComparison"/>, their
	/// prerelease label and metadata. A version without a prerelease label ranks above the same
	/// numbers with one; null ranks below every version.
	/// </summary>
	public class VersionComparer : IVersionComparer
	{
		public static readonly IVersionComparer Default = new VersionComparer(VersionComparison.Default);

		private readonly VersionComparison _mode;

		private readonly bool _compareRevision;

		public VersionComparer(VersionComparison versionComparison = VersionComparison.Default)
			: this(versionComparison, true)
		{
		}

		/// <param name="compareRevision">Whether the fourth number (revision) takes part in the comparison.</param>
		public VersionComparer(VersionComparison versionComparison, bool compareRevision)
		{
			_mode = versionComparison;
			_compareRevision = compareRevision;
		}

		public bool Equals(SemVersion x, SemVersion y)
		{
			if (ReferenceEquals(x, y))
			{
				return true;
			}

			if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
			{
				return false;
			}

			return Compare(x, y) == 0;
		}

		public int GetHashCode(SemVersion obj)
		{
			if (ReferenceEquals(obj, null))
			{
				return 0;
			}

			var hash = (obj.Major * 397) ^ (obj.Minor * 31) ^ (obj.Patch * 7) ^ (_compareRevision ? obj.RevisionNumber : 0);
			// Version mode ignores the prerelease in Compare, so it stays out of the hash too;
			// metadata enters only in VersionReleaseMetadata mode.
			if (_mode != VersionComparison.Version)
			{
				hash ^= StringComparer.OrdinalIgnoreCase.GetHashCode(obj.Prerelease);
			}

			if (_mode == VersionComparison.VersionReleaseMetadata)
			{
				hash ^= StringComparer.OrdinalIgnoreCase.GetHashCode(obj.Metadata) * 3;
			}

			return hash;
		}

		public int Compare(SemVersion x, SemVersion y)
		{
			if (ReferenceEquals(x, y))
			{
				return 0;
			}

			if (ReferenceEquals(x, null))
			{
				return -1;
			}

			if (ReferenceEquals(y, null))
			{
				return 1;
			}

			var result = x.Major.CompareTo(y.Major);
			if (result == 0) result = x.Minor.CompareTo(y.Minor);
			if (result == 0) result = x.Patch.CompareTo(y.Patch);
			if (result == 0 && _compareRevision) result = x.RevisionNumber.CompareTo(y.RevisionNumber);
			// Version mode stops after the numbers. Every other mode goes on to the prerelease,
			// and only VersionReleaseMetadata goes on to the metadata, compared ignoring case.
			if (result != 0 || _mode == VersionComparison.Version)
			{
				return result;
			}

			result = ComparePrerelease(x, y);
			if (result != 0 || _mode != VersionComparison.VersionReleaseMetadata)
			{
				return result;
			}

			return StringComparer.OrdinalIgnoreCase.Compare(x.Metadata, y.Metadata);
		}

		private static int ComparePrerelease(SemVersion x, SemVersion y)
		{
			if (x.IsPrerelease != y.IsPrerelease)
			{
				// A version without a prerelease ranks higher: 1.0.0-rc is below 1.0.0.
				return x.IsPrerelease ? -1 : 1;
			}

			var left = x.PrereleaseLabels;
			var right = y.PrereleaseLabels;
			// Labels are compared pairwise: two numbers numerically, a number below text, and two
			// texts ordinally ignoring case. So beta.2 is below beta.11, and alpha.1 is below
			// alpha.beta.
			for (var i = 0; i < Math.Min(left.Length, right.Length); i++)
			{
				var leftIsNumber = int.TryParse(left[i], NumberStyles.None, CultureInfo.InvariantCulture, out var leftNumber);
				var rightIsNumber = int.TryParse(right[i], NumberStyles.None, CultureInfo.InvariantCulture, out var rightNumber);
				int result;
				if (leftIsNumber && rightIsNumber)
				{
					result = leftNumber.CompareTo(rightNumber);
				}
				else if (leftIsNumber != rightIsNumber)
				{
					result = leftIsNumber ? -1 : 1;
				}
				else
				{
					result = StringComparer.OrdinalIgnoreCase.Compare(left[i], right[i]);
				}

				if (result != 0)
				{
					return result;
				}
			}

			// When one label list is a prefix of the other, the longer ranks higher: alpha is
			// below alpha.1.
			return left.Length.CompareTo(right.Length);
		}
	}
}
