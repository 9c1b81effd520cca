/*
 * Declares an abstract Catel service that loads an IImageObject from base64, a file path, a URL,
 * an FTP URL or a general source string, and adds a URL accessibility check and a bool-returning
 * Try variant.
 */
using Catel.Services;

namespace Torlenex.Utils.Service
{
    public abstract class BaseImageService : ServiceBase, IImageService
    {
        public abstract IImageObject GetImageDataFromBase64(string base64);

        public abstract bool IsUrlAccessible(string url);

        public abstract IImageObject GetImageDataFromFtp(string url);

        public abstract IImageObject GetImageDataFromPath(string filename);

        public abstract IImageObject GetImageDataFromSource(string source);

        public abstract IImageObject GetImageDataFromUrl(string url);

        public abstract bool TryGetImageDataFromSource(string source, out IImageObject image);
    }
}
