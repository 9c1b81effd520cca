/*
 * Declares a service that uploads an asset and asynchronously returns a string.
 */
using System.Threading.Tasks;
using Catel.Services;

namespace Torlenex.Core.Services
{
    public interface IAssetUploaderService : IService
    {
        Task<string> UploadAssetAssync(Store.Model.IAsset asset);
    }
}
