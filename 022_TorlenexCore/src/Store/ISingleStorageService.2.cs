using Torlenex.Core.Saver;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store
{
    /// <summary>
    /// Marker interface for services resolved through GetStorageServiceSingle.
    /// </summary>
    public interface ISingleStorageService
    {
    }
}
