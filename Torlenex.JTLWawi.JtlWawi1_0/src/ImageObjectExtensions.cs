/*
 * Each helper for IImageObject decodes the object's BinaryData into a fresh MagickImage, reads one
 * result from it and disposes it again. As a result, every call pays for a full decode and none of
 * them changes the object. The MagickImage overload of GetFileExtension is the one table that maps
 * formats to extensions, and ImageObject uses it for hash file names.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

using ImageMagick;

using Torlenex.Utils.Service;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    public static class ImageObjectExtensions
    {
        /// <summary>
        /// Throws ArgumentNullException for a null object; bytes that ImageMagick cannot decode
        /// make the constructor throw.
        /// </summary>
        public static Bitmap ToBitmap(this IImageObject obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            using (var image = new MagickImage(obj.BinaryData))
            {
                return image.ToBitmap();
            }
        }

        /// <summary>
        /// Same as the overload above, but passes the requested format on to the conversion.
        /// </summary>
        public static Bitmap ToBitmap(this IImageObject obj, ImageFormat format)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            using (var image = new MagickImage(obj.BinaryData))
            {
                return image.ToBitmap(format);
            }
        }

        /// <summary>
        /// Encodes the freshly decoded image, so the output comes from ImageMagick's encoding and
        /// need not match BinaryData byte for byte.
        /// </summary>
        public static string ToBase64(this IImageObject obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            using (var image = new MagickImage(obj.BinaryData))
            {
                return image.ToBase64();
            }
        }

        public static string GetFileExtension(this IImageObject obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            using (var image = new MagickImage(obj.BinaryData))
            {
                return image.GetFileExtension();
            }
        }

        /// <summary>
        /// Maps the listed GIF, JPEG and PNG variants to "gif", "jpg" and "png"; any other format,
        /// a TIFF for example, returns null.
        /// </summary>
        public static string GetFileExtension(this MagickImage image)
        {
            // default of a class type is null, so this is a null check.
            if (image == default(MagickImage))
            {
                throw new ArgumentNullException(nameof(image));
            }

            switch (image.Format)
            {
                case MagickFormat.Gif:
                case MagickFormat.Gif87:
                    return "gif";

                case MagickFormat.Jpg:
                case MagickFormat.Jpeg:
                    return "jpg";

                case MagickFormat.Png:
                case MagickFormat.Png00:
                case MagickFormat.Png8:
                case MagickFormat.Png24:
                case MagickFormat.Png32:
                case MagickFormat.Png48:
                case MagickFormat.Png64:
                    return "png";
            }

            return null;
        }

        /// <summary>
        /// Reads the MIME type from ImageMagick's format information rather than from the extension
        /// table above.
        /// </summary>
        public static string GetMimeType(this IImageObject obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            using (var image = new MagickImage(obj.BinaryData))
            {
                return MagickFormatInfo.Create(image.Format).MimeType;
            }
        }
    }
}
