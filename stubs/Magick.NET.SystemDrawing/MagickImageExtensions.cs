// Small working replacement for Magick.NET.SystemDrawing (not served here), written from its callers:
// ToBitmap writes the image in the wanted format and loads that data as a Bitmap.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ImageMagick
{
    public static class MagickImageExtensions
    {
        public static Bitmap ToBitmap(this IMagickImage image)
        {
            return ToBitmap(image, ImageFormat.Png);
        }

        public static Bitmap ToBitmap(this IMagickImage image, ImageFormat imageFormat)
        {
            var format = imageFormat.Equals(ImageFormat.Jpeg) ? MagickFormat.Jpeg
                : imageFormat.Equals(ImageFormat.Png) ? MagickFormat.Png
                : imageFormat.Equals(ImageFormat.Gif) ? MagickFormat.Gif
                : imageFormat.Equals(ImageFormat.Tiff) ? MagickFormat.Tiff
                : MagickFormat.Bmp;
            var stream = new MemoryStream();
            image.Write(stream, format);
            stream.Position = 0;
            // The Bitmap reads from the stream for its whole life, so the stream is not disposed here.
            return new Bitmap(stream);
        }
    }
}
