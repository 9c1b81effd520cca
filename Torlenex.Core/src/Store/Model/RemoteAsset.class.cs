/*
 * Asset whose path is used as given; it adds nothing to AssetBase beyond a constructor.
 */
using JetBrains.Annotations;

namespace Torlenex.Core.Store.Model
{
    internal sealed class RemoteAsset : AssetBase
    {
        public RemoteAsset(string name, string languageCode, string mimeType, string path, ItemActionMode? mode = null, string description = null)
            : base(name, languageCode, mimeType, path, mode, description)
        {
        }
    }
}
