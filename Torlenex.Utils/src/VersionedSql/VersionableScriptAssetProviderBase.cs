/*
 * Abstract base that joins the general asset provider base with the versionable-script provider
 * interface and adds no members.
 */
using Torlenex.Utils.Assets;

namespace Torlenex.Utils.VersionedSql
{
    public abstract class VersionableScriptAssetProviderBase : AssetProviderBase, IVersionableScriptAssetProvider
    {
    }
}
