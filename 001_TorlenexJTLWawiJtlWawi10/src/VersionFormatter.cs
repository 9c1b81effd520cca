// Written from its caller (DbLayer's wrapper version tag, SemVersion.ToString("V-R", new VersionFormatter())):
// the first commit lacks this formatter and the ToString form it is handed to.
using System;
using System.Text;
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

            var builder = new StringBuilder();
            foreach (var part in format ?? "V")
            {
                switch (part)
                {
                    case 'V':
                        builder.Append(version.Major).Append('.').Append(version.Minor).Append('.').Append(version.Patch);
                        break;
                    case 'R':
                        builder.Append(version.Prerelease);
                        break;
                    default:
                        builder.Append(part);
                        break;
                }
            }
            return builder.ToString();
        }
    }

    internal static class SemVersionFormatExtensions
    {
        public static string ToString(this SemVersion version, string format, IFormatProvider provider)
            => provider?.GetFormat(typeof(ICustomFormatter)) is ICustomFormatter formatter
                ? formatter.Format(format, version, provider)
                : version.ToString();
    }
}
