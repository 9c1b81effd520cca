/*
 * Describes one published version: its semantic version, an optional download link and package
 * ids.
 */
using Torlenex.Utils.Versioning;

namespace Torlenex.QuareZo.Updater.Data
{
    internal class VersionToken
    {
        public XSemVersion Version { get; set; }

        public string DownloadLink { get; set; }

        public string[] PackageIds { get; set; }
    }
}
