using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

using ImageMagick;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// MagickImage to System.Drawing bitmap, which Magick.NET 15 keeps in a package not served
    /// here: the image is encoded and read back by System.Drawing.
    /// </summary>
    internal static class MagickImageBitmapExtensions
    {
        public static Bitmap ToBitmap(this MagickImage image)
        {
            return ToBitmap(image, MagickFormat.Png);
        }

        public static Bitmap ToBitmap(this MagickImage image, ImageFormat format)
        {
            var magickFormat = format.Guid == ImageFormat.Jpeg.Guid ? MagickFormat.Jpeg
                : format.Guid == ImageFormat.Gif.Guid ? MagickFormat.Gif
                : format.Guid == ImageFormat.Bmp.Guid ? MagickFormat.Bmp
                : format.Guid == ImageFormat.Tiff.Guid ? MagickFormat.Tiff
                : MagickFormat.Png;

            return ToBitmap(image, magickFormat);
        }

        private static Bitmap ToBitmap(MagickImage image, MagickFormat format)
        {
            // Bitmap keeps reading its stream, so it gets a copy that it alone holds.
            var stream = new MemoryStream(image.ToByteArray(format));
            return new Bitmap(stream);
        }
    }
}
