/*
 * Holds a version as four non-negative numbers plus prerelease and metadata text, parsed from and
 * printed to text. All equality, ordering and hashing go to VersionComparer.Default. SemVersion
 * and XSemVersion both parse through the shared TryParseParts, which returns four numbers with
 * missing parts as zero. So a parsed SemVersion can carry a revision, although only the protected
 * constructor and XSemVersion set it directly. XSemVersion adds the public Revision, conversion to
 * and from System.Version, and operators that compare against a System.Version by converting it
 * first.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Torlenex.Utils.Versioning
{
	/// <summary>
	/// A semantic version: major.minor.patch, an optional prerelease label after "-" and optional
	/// metadata after "+". A fourth numeric part (revision) is kept so dotted four-part versions
	/// compare correctly; <see cref="XSemVersion"/> exposes it.
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(SemVersionConverter))]
	public class SemVersion : IComparable, IComparable<SemVersion>, IEquatable<SemVersion>
	{
		/// <summary>
		/// The revision is always 0 through this constructor; a nonzero one comes only from parsing
		/// four-part text or from XSemVersion.
		/// </summary>
		public SemVersion(int major, int minor = 0, int patch = 0, string prerelease = null, string metadata = null)
			: this(major, minor, patch, 0, prerelease, metadata)
		{
		}

		protected SemVersion(int major, int minor, int patch, int revision, string prerelease, string metadata)
		{
			if (major < 0 || minor < 0 || patch < 0 || revision < 0)
			{
				throw new ArgumentOutOfRangeException(nameof(major), "Version numbers cannot be negative");
			}

			Major = major;
			Minor = minor;
			Patch = patch;
			RevisionNumber = revision;
			// Null labels are stored as empty strings, which is what IsPrerelease and HasMetadata
			// test, so passing null or empty gives equal versions and callers may read Length
			// without a null check.
			Prerelease = prerelease ?? string.Empty;
			Metadata = metadata ?? string.Empty;
		}

		public int Major { get; }

		public int Minor { get; }

		public int Patch { get; }

		protected internal int RevisionNumber { get; }

		public string Prerelease { get; }

		public string Metadata { get; }

		public bool IsPrerelease => Prerelease.Length > 0;

		public bool HasMetadata => Metadata.Length > 0;

		public static SemVersion Parse(string version)
		{
			if (!TryParse(version, out SemVersion result))
			{
				throw new FormatException($"'{version}' is not a valid version");
			}

			return result;
		}

		public static bool TryParse(string version, out SemVersion result)
		{
			var ok = TryParseParts(version, out var numbers, out var prerelease, out var metadata);
			// numbers always has four entries when ok is true, so indexing all four is valid;
			// "1.2" yields 1.2.0.0.
			result = ok ? new SemVersion(numbers[0], numbers[1], numbers[2], numbers[3], prerelease, metadata) : null;
			return ok;
		}

		/// <summary>Reads one to four dotted numbers, then "-prerelease" and "+metadata".</summary>
		protected static bool TryParseParts(string version, out int[] numbers, out string prerelease, out string metadata)
		{
			numbers = null;
			prerelease = null;
			metadata = null;
			if (string.IsNullOrWhiteSpace(version))
			{
				return false;
			}

			var text = version.Trim();
			// Metadata is split off first at the first plus, so a dash inside it stays metadata:
			// "1.0+build-5" has metadata "build-5" and no prerelease.
			var plus = text.IndexOf('+');
			if (plus >= 0)
			{
				metadata = text.Substring(plus + 1);
				text = text.Substring(0, plus);
			}

			var dash = text.IndexOf('-');
			if (dash >= 0)
			{
				prerelease = text.Substring(dash + 1);
				text = text.Substring(0, dash);
				// A trailing dash with nothing after it, as in "1.0-", is rejected.
				if (prerelease.Length == 0)
				{
					return false;
				}
			}

			// An empty segment, as in "1..2" or a leading dot, fails the number parse below.
			var parts = text.Split('.');
			if (parts.Length < 1 || parts.Length > 4)
			{
				return false;
			}

			var values = new int[4];
			for (var i = 0; i < parts.Length; i++)
			{
				// NumberStyles.None accepts only digits, so signs, inner spaces and separators are
				// rejected and no part can be negative; a value past int range also fails. Parts
				// not given stay 0.
				if (!int.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out values[i]))
				{
					return false;
				}
			}

			numbers = values;
			return true;
		}

		/// <summary>
		/// Invalid text throws FormatException from Parse rather than converting to null; only a
		/// null string gives null.
		/// </summary>
		public static implicit operator SemVersion(string version) => version == null ? null : Parse(version);

		/// <summary>
		/// Going through the comparer makes null operands work: null == null is true, and null is
		/// below every version.
		/// </summary>
		public static bool operator ==(SemVersion left, SemVersion right) => VersionComparer.Default.Equals(left, right);

		public static bool operator !=(SemVersion left, SemVersion right) => !(left == right);

		public static bool operator <(SemVersion left, SemVersion right) => VersionComparer.Default.Compare(left, right) < 0;

		public static bool operator >(SemVersion left, SemVersion right) => VersionComparer.Default.Compare(left, right) > 0;

		public static bool operator <=(SemVersion left, SemVersion right) => VersionComparer.Default.Compare(left, right) <= 0;

		public static bool operator >=(SemVersion left, SemVersion right) => VersionComparer.Default.Compare(left, right) >= 0;

		public int CompareTo(SemVersion other) => VersionComparer.Default.Compare(this, other);

		public int CompareTo(object obj)
		{
			// Null passes on to the typed overload, where this instance compares above it; any
			// other type is rejected.
			if (obj != null && !(obj is SemVersion))
			{
				throw new ArgumentException("Object is not a SemVersion", nameof(obj));
			}

			return CompareTo((SemVersion)obj);
		}

		public bool Equals(SemVersion other) => VersionComparer.Default.Equals(this, other);

		public override bool Equals(object obj) => Equals(obj as SemVersion);

		public override int GetHashCode() => VersionComparer.Default.GetHashCode(this);

		/// <summary>
		/// Formats the version: "V" gives major.minor.patch, "R" the pre-release label, any other
		/// character is kept ("V-R" gives 1.2.3-beta).
		/// </summary>
		public string ToString(string format)
		{
			var builder = new System.Text.StringBuilder();
			foreach (var part in format ?? "V")
			{
				switch (part)
				{
					case 'V':
						builder.Append(Major).Append('.').Append(Minor).Append('.').Append(Patch);
						break;
					case 'R':
						builder.Append(Prerelease);
						break;
					default:
						builder.Append(part);
						break;
				}
			}

			return builder.ToString();
		}

		/// <summary>Formats through the provider's custom formatter when it has one, else as <see cref="ToString(string)"/>.</summary>
		public string ToString(string format, IFormatProvider provider)
			=> provider?.GetFormat(typeof(ICustomFormatter)) is ICustomFormatter formatter
				? formatter.Format(format, this, provider)
				: ToString(format);

		public override string ToString()
		{
			var text = RevisionNumber > 0 ? $"{Major}.{Minor}.{Patch}.{RevisionNumber}" : $"{Major}.{Minor}.{Patch}";
			if (IsPrerelease)
			{
				text += "-" + Prerelease;
			}

			if (HasMetadata)
			{
				text += "+" + Metadata;
			}

			return text;
		}

		/// <summary>
		/// Splits the prerelease on dots for VersionComparer: "beta.2" becomes ["beta", "2"], and
		/// no prerelease gives an empty array.
		/// </summary>
		internal string[] PrereleaseLabels => IsPrerelease ? Prerelease.Split('.') : new string[0];
	}

	/// <summary>
	/// A <see cref="SemVersion"/> that also carries a revision, so it can stand for a four-part
	/// <see cref="System.Version"/>.
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(XSemVersionConverter))]
	public class XSemVersion : SemVersion
	{
		public XSemVersion(int major, int minor = 0, int patch = 0, int revision = 0, string prerelease = null, string metadata = null)
			: base(major, minor, patch, revision, prerelease, metadata)
		{
		}

		/// <summary>
		/// System.Version reports -1 for an unset build or revision, so Math.Max turns new
		/// Version(1, 2) into 1.2.0.0.
		/// </summary>
		public XSemVersion(Version version, string prerelease = null, string metadata = null)
			: base((version ?? throw new ArgumentNullException(nameof(version))).Major, version.Minor, Math.Max(version.Build, 0), Math.Max(version.Revision, 0),
				prerelease, metadata)
		{
		}

		/// <summary>
		/// Parses through XSemVersion.Parse, then copies that result's fields into this instance;
		/// invalid or null text throws FormatException.
		/// </summary>
		public XSemVersion(string version)
			: this(Parse(version))
		{
		}

		private XSemVersion(XSemVersion other)
			: base(other.Major, other.Minor, other.Patch, other.Revision, other.Prerelease, other.Metadata)
		{
		}

		public int Revision => RevisionNumber;

		/// <summary>The numeric part as a four-part <see cref="System.Version"/>.</summary>
		public Version Version => new Version(Major, Minor, Patch, Revision);

		public static new XSemVersion Parse(string version)
		{
			if (!TryParse(version, out XSemVersion result))
			{
				throw new FormatException($"'{version}' is not a valid version");
			}

			return result;
		}

		public static bool TryParse(string version, out XSemVersion result)
		{
			var ok = TryParseParts(version, out var numbers, out var prerelease, out var metadata);
			result = ok ? new XSemVersion(numbers[0], numbers[1], numbers[2], numbers[3], prerelease, metadata) : null;
			return ok;
		}

		public static explicit operator XSemVersion(string version) => version == null ? null : Parse(version);

		public static explicit operator XSemVersion(Version version) => version == null ? null : new XSemVersion(version);

		// A System.Version compares as the XSemVersion of its four numbers (no prerelease label).
		public static bool operator ==(XSemVersion left, Version right) => VersionComparer.Default.Equals(left, (XSemVersion)right);

		public static bool operator !=(XSemVersion left, Version right) => !(left == right);

		public static bool operator <(XSemVersion left, Version right) => VersionComparer.Default.Compare(left, (XSemVersion)right) < 0;

		public static bool operator >(XSemVersion left, Version right) => VersionComparer.Default.Compare(left, (XSemVersion)right) > 0;

		public static bool operator <=(XSemVersion left, Version right) => VersionComparer.Default.Compare(left, (XSemVersion)right) <= 0;

		public static bool operator >=(XSemVersion left, Version right) => VersionComparer.Default.Compare(left, (XSemVersion)right) >= 0;

		public override bool Equals(object obj) => base.Equals(obj);

		public override int GetHashCode() => base.GetHashCode();
	}
}
