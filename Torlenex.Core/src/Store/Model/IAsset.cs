/*
 * An asset with name, description, language, path and MIME type, an optional action mode, an
 * asynchronous preparation step and a way to clear the mode.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Core.Store.Model
{
    public interface IAsset
    {
        string Name { get; }

        string Description { get; }

        string LanguageCode { get; }

        string Path { get; }

        string MimeType { get; }

        ItemActionMode? Mode { get; }

        Task PrepareAssetAsync(CancellationToken cancellationToken = default);

        void ClearMode();
    }
}
