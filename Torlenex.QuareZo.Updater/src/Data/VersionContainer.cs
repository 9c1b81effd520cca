/*
 * Holds the version entries deserialized from the update-check response.
 */
namespace Torlenex.QuareZo.Updater.Data
{
    internal class VersionContainer
    {
        public VersionToken[] Versions { get; set; }
    }
}
