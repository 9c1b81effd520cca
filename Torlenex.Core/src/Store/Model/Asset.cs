/*
 * Builds remote or local file assets by passing the arguments on to their constructors. The
 * language code defaults to "zxx", and mode and description stay null unless given.
 */
using Catel.Threading;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Helper class for assets.
    /// </summary>
    public static class Asset
    {
        public static IAsset CreateRemoteAsset(string name, string mimeType, string path,
            ItemActionMode? mode = null, string description = null, string languageCode = "zxx")
        {
            // The factory takes the language code last, but the constructor takes it second, so
            // the arguments are reordered here.
            return new RemoteAsset(name, languageCode, mimeType, path, mode, description);
        }

        public static IAsset CreateLocalAsset(string name, string mimeType, string path,
            ItemActionMode? mode = null, string description = null, string languageCode = "zxx")
        {
            return new LocalFileAsset(name, languageCode, mimeType, path, mode, description);
        }
    }
}
