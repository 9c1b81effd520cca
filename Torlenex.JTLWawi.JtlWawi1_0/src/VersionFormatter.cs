// Used by DbLayer's wrapper version tag (SemVersion.ToString("V-R", new VersionFormatter())); SemVersion (Utils)
// holds the format itself.
using System;
using Torlenex.Utils.Versioning;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// Formats a version: "V" gives major.minor.patch, "R" the pre-release label, any other character is kept.
    /// </summary>
    internal class VersionFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType) => formatType == typeof(ICustomFormatter) ? this : null;

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (!(arg is SemVersion version))
                return arg?.ToString() ?? string.Empty;

            return version.ToString(format ?? "V");
        }
    }

}
