/*
 * Maps the JPEG, PNG and GIF image formats to a file extension and a MIME type. Any other format
 * yields null from both methods, so callers must handle that case.
 */
using System.Drawing.Imaging;

namespace SharedJtlWawiDb1_0
{
    /// <summary>
    /// Extensions methods for the <a href="http://msdn.microsoft.com/en-us/library/system.drawing.imaging.imageformat(v=vs.110).aspx">ImageFormat</a>
    /// class.
    /// </summary>
    internal static class ImageFormatExtensions
    {
        public static string GetFileExtension(this ImageFormat format)
        {
            // ImageFormat.Equals compares the format GUIDs. The extension is returned without a
            // leading dot, for example "jpg" for JPEG.
            if (format.Equals(ImageFormat.Jpeg))
            {
                return "jpg";
            }
            else if (format.Equals(ImageFormat.Png))
            {
                return "png";
            }
            else if (format.Equals(ImageFormat.Gif))
            {
                return "gif";
            }

            return null;
        }

        public static string GetMimeType(this ImageFormat format)
        {
            if (format.Equals(ImageFormat.Jpeg))
            {
                return "image/jpeg";
            }
            else if (format.Equals(ImageFormat.Png))
            {
                return "image/png";
            }
            else if (format.Equals(ImageFormat.Gif))
            {
                return "image/gif";
            }
            return null;
        }
    }
}
