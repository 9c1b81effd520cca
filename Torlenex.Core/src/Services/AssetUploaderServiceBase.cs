using System.Threading.Tasks;
using Catel.IoC;
using Catel.Logging;
using Catel.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Service to upload assets.
    /// </summary>
    public abstract class AssetUploaderServiceBase : ServiceBase, IAssetUploaderService
    {
        /// <summary>
        /// Asynchronously initiates upload of one asset. 
        /// </summary>
        /// <param name="asset">The asset to upload.</param>
        /// <returns>A task that will return the path of the uploaded asset.</returns>
        public abstract Task<string> UploadAssetAssync(IAsset asset);
    }
}
