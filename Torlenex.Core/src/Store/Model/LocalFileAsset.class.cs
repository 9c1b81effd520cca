/*
 * Asset backed by a local file that, when prepared, is uploaded through an IAssetUploaderService
 * resolved from Catel's dependency resolver. Path is then replaced with the value the upload
 * returns.
 */
using Torlenex.Core.Services;
using JetBrains.Annotations;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;

namespace Torlenex.Core.Store.Model
{
    internal class LocalFileAsset : AssetBase
    {
        private string _localPath;

        public LocalFileAsset([NotNull] string name, [NotNull] string languageCode, [NotNull] string mimeType, [NotNull] string path, ItemActionMode? mode = null, [CanBeNull] string description = null)
            : base(name, languageCode, mimeType, path, mode, description)
        {
        }

        public override async Task PrepareAssetAsync(CancellationToken cancellationToken = new CancellationToken())
        {
            await base.PrepareAssetAsync(cancellationToken);

            var serviceLocator = this.GetDependencyResolver();
            var service = serviceLocator.TryResolve<IAssetUploaderService>();
            // With no uploader registered, the asset keeps its local path and preparation ends
            // without error.
            if (service == null)
            {
                return;
            }

            // The local path is kept before Path is overwritten by the upload result.
            _localPath = Path;
            Path = await service.UploadAssetAssync(this);
        }
    }
}
