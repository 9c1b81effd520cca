namespace Torlenex.Projects.NetStock
{
    using System.Text;

    using Torlenex.Utils.Versioning;

    /// <summary>
    /// The version text the settings pages show: "V" gives major.minor.patch, "V-R" adds the
    /// pre-release label (the pages build the format from the version's pre-release flag).
    /// </summary>
    internal static class SemVersionFormatExtensions
    {
        public static string ToString(this SemVersion version, string format)
        {
            var builder = new StringBuilder();
            foreach (var part in format)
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
}
