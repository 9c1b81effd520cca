using Torlenex.Utils.Assets;

namespace Torlenex.Utils.VersionedSql
{
    /// <summary>
    /// An asset provider that serves versioned SQL scripts to the script service.
    /// </summary>
    public interface IVersionableScriptAssetProvider : IAssetProvider
    {
    }
}
