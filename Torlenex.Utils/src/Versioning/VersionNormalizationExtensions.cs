using System;

namespace Torlenex.Utils.Versioning
{
    /// <summary>
    /// Normalized text of versions and ranges, as SqlInitStorageService stores them: the same version
    /// or range written in another form ("1.0" and "1.0.0+build") gives the same text.
    /// </summary>
    public static class VersionNormalizationExtensions
    {
        /// <summary>
        /// Major.Minor.Patch (with the revision when it is set) and the prerelease label; metadata is
        /// left out, as it does not take part in comparing versions.
        /// </summary>
        public static string ToNormalizedString(this SemVersion version)
        {
            if (version == null)
            {
                throw new ArgumentNullException(nameof(version));
            }

            // The text is major.minor.patch[.revision][-prerelease][+metadata]; the metadata is cut off.
            var text = version.ToString();
            return version.HasMetadata ? text.Substring(0, text.IndexOf('+')) : text;
        }

        /// <summary>
        /// The range in interval form with normalized bounds, e.g. "[1.0.0, 2.0.0)" or "[1.2.0]".
        /// </summary>
        public static string ToNormalizedString(this VersionRange range)
        {
            if (range == null)
            {
                throw new ArgumentNullException(nameof(range));
            }

            var min = range.HasLowerBound ? range.MinVersion.ToNormalizedString() : string.Empty;
            var max = range.HasUpperBound ? range.MaxVersion.ToNormalizedString() : string.Empty;
            if (range.HasLowerBound && range.HasUpperBound && range.IsMinInclusive && range.IsMaxInclusive && min == max)
            {
                return $"[{min}]";
            }

            return $"{(range.IsMinInclusive ? "[" : "(")}{min}, {max}{(range.IsMaxInclusive ? "]" : ")")}";
        }
    }
}
