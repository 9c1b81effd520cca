/*
 * Describes a span of versions by optional lower and upper bounds, each inclusive or exclusive. A
 * range is built directly, parsed from interval text, or combined from several ranges or versions.
 * Satisfies tests a version against both bounds with an IVersionComparer, by default
 * VersionComparer.Default, so prerelease labels take part in the ordering. The constructor makes a
 * missing bound exclusive, so an open side always reads as exclusive in parsing, combining and
 * ToString.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Utils.Versioning
{
	/// <summary>
	/// A range of versions written in interval notation: "[1.0, 2.0)" includes 1.0 and excludes
	/// 2.0, an empty side is unbounded, "[1.0]" is exactly 1.0 and a bare "1.0" means 1.0 or higher.
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(VersionRangeConverter))]
	public class VersionRange
	{
		/// <summary>
		/// Both bounds are null, so both inclusive flags end up false, while IncludePrerelease is
		/// true; TryParse hands out this shared instance for "*".
		/// </summary>
		public static readonly VersionRange All = new VersionRange(null, true, null, true, true);

		public VersionRange(SemVersion minVersion, bool includeMinVersion = true, SemVersion maxVersion = null, bool includeMaxVersion = false,
			bool includePrerelease = false, string originalString = null)
		{
			MinVersion = minVersion;
			IsMinInclusive = minVersion != null && includeMinVersion;
			MaxVersion = maxVersion;
			IsMaxInclusive = maxVersion != null && includeMaxVersion;
			IncludePrerelease = includePrerelease;
			OriginalString = originalString;
		}

		public SemVersion MinVersion { get; }

		public SemVersion MaxVersion { get; }

		public bool IsMinInclusive { get; }

		public bool IsMaxInclusive { get; }

		public bool HasLowerBound => MinVersion != null;

		public bool HasUpperBound => MaxVersion != null;

		public bool IncludePrerelease { get; }

		public string OriginalString { get; }

		public bool Satisfies(SemVersion version) => Satisfies(version, VersionComparer.Default);

		public bool Satisfies(SemVersion version, IVersionComparer comparer)
		{
			if (version == null)
			{
				throw new ArgumentNullException(nameof(version));
			}

			if (comparer == null)
			{
				throw new ArgumentNullException(nameof(comparer));
			}

			if (HasLowerBound)
			{
				// The bound comes first on the lower side and second on the upper side, so a
				// positive result always means out of range. For "[1.0, 2.0)", 1.0 gives 0 below
				// and passes, but 2.0 gives 0 above and fails because that side is exclusive.
				var result = comparer.Compare(MinVersion, version);
				if (result > 0 || (result == 0 && !IsMinInclusive))
				{
					return false;
				}
			}

			if (HasUpperBound)
			{
				var result = comparer.Compare(version, MaxVersion);
				if (result > 0 || (result == 0 && !IsMaxInclusive))
				{
					return false;
				}
			}

			return true;
		}

		public static VersionRange Parse(string value)
		{
			if (!TryParse(value, out var range))
			{
				throw new ArgumentException($"'{value}' is not a valid version range", nameof(value));
			}

			return range;
		}

		public static bool TryParse(string value, out VersionRange range)
		{
			range = null;
			if (string.IsNullOrWhiteSpace(value))
			{
				return false;
			}

			var text = value.Trim();
			if (text == "*")
			{
				range = All;
				return true;
			}

			var first = text[0];
			var last = text[text.Length - 1];
			if (first != '[' && first != '(')
			{
				if (!SemVersion.TryParse(text, out var minimum))
				{
					return false;
				}

				// A bare version is a lower bound only; OriginalString keeps the untrimmed input.
				range = new VersionRange(minimum, true, null, false, false, value);
				return true;
			}

			if (last != ']' && last != ')')
			{
				return false;
			}

			// Strips both brackets; splitting on commas then gives one part for "[1.0]" and two
			// for "[1.0, 2.0)".
			var inner = text.Substring(1, text.Length - 2);
			var parts = inner.Split(',');
			if (parts.Length > 2)
			{
				return false;
			}

			SemVersion min = null;
			SemVersion max = null;
			// A blank side leaves its bound null, which means unbounded.
			if (parts[0].Trim().Length > 0 && !SemVersion.TryParse(parts[0].Trim(), out min))
			{
				return false;
			}

			if (parts.Length == 1)
			{
				// "[1.0]" is the single version; any other single-part form is invalid.
				if (first != '[' || last != ']' || min == null)
				{
					return false;
				}

				range = new VersionRange(min, true, min, true, false, value);
				return true;
			}

			if (parts[1].Trim().Length > 0 && !SemVersion.TryParse(parts[1].Trim(), out max))
			{
				return false;
			}

			if (min == null && max == null && inner.Trim() != ",")
			{
				return false;
			}

			// A reversed pair such as "[2.0, 1.0]" is rejected; equal bounds are allowed.
			if (min != null && max != null && VersionComparer.Default.Compare(min, max) > 0)
			{
				return false;
			}

			// The bracket chooses inclusiveness, but the constructor clears it on an open side, so
			// "[,2.0]" has an exclusive lower side.
			range = new VersionRange(min, first == '[', max, last == ']', false, value);
			return true;
		}

		/// <summary>The smallest range that holds every given range.</summary>
		public static VersionRange Combine(IEnumerable<VersionRange> ranges) => Combine(ranges, VersionComparer.Default);

		public static VersionRange Combine(IEnumerable<VersionRange> ranges, IVersionComparer comparer)
		{
			if (ranges == null)
			{
				throw new ArgumentNullException(nameof(ranges));
			}

			if (comparer == null)
			{
				throw new ArgumentNullException(nameof(comparer));
			}

			// Null ranges are skipped; with none left, the result has no bounds and excludes
			// prereleases.
			var list = ranges.Where(x => x != null).ToList();
			if (list.Count == 0)
			{
				return new VersionRange(null, false, null, false);
			}

			var lower = list[0];
			var upper = list[0];
			foreach (var range in list.Skip(1))
			{
				// An unbounded side is kept once found; otherwise the smaller minimum wins, and on
				// a tie the inclusive one. The upper side below mirrors this with the larger
				// maximum.
				if (!lower.HasLowerBound || !range.HasLowerBound)
				{
					lower = !lower.HasLowerBound ? lower : range;
				}
				else
				{
					var result = comparer.Compare(range.MinVersion, lower.MinVersion);
					if (result < 0 || (result == 0 && range.IsMinInclusive))
					{
						lower = range;
					}
				}

				if (!upper.HasUpperBound || !range.HasUpperBound)
				{
					upper = !upper.HasUpperBound ? upper : range;
				}
				else
				{
					var result = comparer.Compare(range.MaxVersion, upper.MaxVersion);
					if (result > 0 || (result == 0 && range.IsMaxInclusive))
					{
						upper = range;
					}
				}
			}

			// Each bound and its inclusiveness come from the same range, so [1.0, 2.0) with (0.5,
			// 1.5] gives (0.5, 2.0). IncludePrerelease is true if any input has it, and
			// OriginalString is null.
			return new VersionRange(lower.MinVersion, lower.IsMinInclusive, upper.MaxVersion, upper.IsMaxInclusive, list.Any(x => x.IncludePrerelease));
		}

		/// <summary>The smallest range that holds every given version, bounds included.</summary>
		public static VersionRange Combine(IEnumerable<SemVersion> versions) => Combine(versions, VersionComparer.Default);

		public static VersionRange Combine(IEnumerable<SemVersion> versions, IVersionComparer comparer)
		{
			if (versions == null)
			{
				throw new ArgumentNullException(nameof(versions));
			}

			if (comparer == null)
			{
				throw new ArgumentNullException(nameof(comparer));
			}

			// Sorting with the same comparer puts the extremes first and last: 1.2, 1.0 and 1.5
			// give [1.0.0, 1.5.0].
			var sorted = versions.Where(x => x != null).OrderBy(x => x, comparer).ToList();
			if (sorted.Count == 0)
			{
				return new VersionRange(null, false, null, false);
			}

			return new VersionRange(sorted.First(), true, sorted.Last(), true, sorted.Any(x => x.IsPrerelease));
		}

		public override string ToString()
		{
			if (HasLowerBound && HasUpperBound && IsMinInclusive && IsMaxInclusive && VersionComparer.Default.Equals(MinVersion, MaxVersion))
			{
				return $"[{MinVersion}]";
			}

			// An open side prints as nothing, and OriginalString is not used: the bare "1.0" range
			// prints "[1.0.0, )" and All prints "(, )".
			return $"{(IsMinInclusive ? "[" : "(")}{MinVersion}, {MaxVersion}{(IsMaxInclusive ? "]" : ")")}";
		}
	}
}
