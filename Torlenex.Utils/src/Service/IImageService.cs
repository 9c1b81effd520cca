/*
 * Declares a Catel service that produces IImageObject instances from base64 text, an FTP or web
 * URL, a file path or a source string, with a Try variant and a URL reachability check.
 */
using Catel.Services;

namespace Torlenex.Utils.Service
{
    public interface IImageService : IService
    {
        IImageObject GetImageDataFromBase64(string base64);

        bool IsUrlAccessible(string url);

        IImageObject GetImageDataFromFtp(string url);

        IImageObject GetImageDataFromPath(string filename);

        IImageObject GetImageDataFromSource(string source);

        IImageObject GetImageDataFromUrl(string url);

        bool TryGetImageDataFromSource(string source, out IImageObject image);
    }
}
