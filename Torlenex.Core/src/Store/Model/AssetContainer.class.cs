/*
 * A list of assets that also carries a creation mode for them.
 */
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model
{
    internal class AssetContainer : List<IAsset>, IAssetContainer
    {
        public ActionCreationMode CreationMode { get; set; }
    }
}
