/*
 * Extension methods that decode an IImageObject's BinaryData with Magick.NET. They turn it into a
 * GDI+ Bitmap, a WPF BitmapSource, a Base64 string, a file extension or a MIME type. Each public
 * method throws ArgumentNullException for a null object and disposes its MagickImage before
 * returning. It catches only AccessViolationException, logs it and returns null, while errors of
 * other kinds propagate. The HandleProcessCorruptedStateExceptions attribute is what lets that
 * catch run on .NET Framework.
 */
using System;
using System.IO;
using System.Drawing;
using Torlenex.Utils.Service;
using Catel;
using Torlenex.Utils;
using ImageMagick;
using System.Runtime.ExceptionServices;
using System.Windows.Media.Imaging;
using System.Globalization;
using Common.Logging;

namespace Torlenex.Core.Services
{
    public static class ImageObjectExtensions
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(ImageObjectExtensions));

        //https://docs.microsoft.com/de-de/troubleshoot/windows-client/shell-experience/high-memory-usage-on-surrogate-process
        //https://docs.microsoft.com/de-de/dotnet/framework/unmanaged-api/hosting/onagilecallback-function
        [HandleProcessCorruptedStateExceptions]
        public static Bitmap ToBitmap(this IImageObject obj)
        {
            // Null is rejected before the try block, so it surfaces as ArgumentNullException
            // rather than as a logged null result.
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            try
            {
                // Decoding happens here; ToByteArray below writes the image back out in its
                // decoded format, which GDI+ then reads.
                using (var source = new MagickImage(obj.BinaryData))
                {
                    using (var target = new MemoryStream(source.ToByteArray()))
                    {
                        // GDI+ expects the stream to stay open for the Bitmap's lifetime, so a copy
                        // that does not depend on the stream is returned.
                        using (var loaded = new Bitmap(target))
                        {
                            return new Bitmap(loaded);
                        }
                    }
                }
            }
            catch (AccessViolationException violation)
            {
                // The violation is logged as the exception argument, and the result of Flatten
                // fills the {0} placeholder.
                logger.ErrorFormat(CultureInfo.CurrentCulture, "{0}", violation, violation.Flatten());
                return null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public static Bitmap ToBitmap(this IImageObject obj, System.Drawing.Imaging.ImageFormat format)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            try
            {
                using (var source = new MagickImage(obj.BinaryData))
                {
                    using (var target = new MemoryStream(source.ToByteArray()))
                    {
                        using (var loaded = new Bitmap(target))
                        {
                            return new Bitmap(loaded);
                        }
                    }
                }
            }
            catch (AccessViolationException violation)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "{0}", violation, violation.Flatten());
                return null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public static BitmapSource ToBitmapSource(this IImageObject obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            try
            { 
                using (var source = new MagickImage(obj.BinaryData))
                {
                    using (var target = new MemoryStream(source.ToByteArray()))
                    {
                        var image = new BitmapImage();
                        image.BeginInit();
                        // OnLoad makes EndInit read the whole stream, so the image stays valid
                        // after the using block disposes the MemoryStream. Without it, decoding
                        // would be deferred to a closed stream.
                        image.CacheOption = BitmapCacheOption.OnLoad;
                        image.StreamSource = target;
                        image.EndInit();
                        return image;
                    }
                }
            }
            catch (AccessViolationException violation)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "{0}", violation, violation.Flatten());
                return null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public static string ToBase64(this IImageObject obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            try
            {
                using (var source = new MagickImage(obj.BinaryData))
                {
                    // Encodes in the image's decoded format, so a PNG input gives Base64 PNG data.
                    return source.ToBase64();
                }
            }
            catch (AccessViolationException violation)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "{0}", violation, violation.Flatten());
                return null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public static string GetFileExtension(this IImageObject obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            try
            {
                using (var source = new MagickImage(obj.BinaryData))
                {
                    // Returns null both for formats the internal overload does not map and after
                    // an access violation, so callers cannot tell the two cases apart.
                    return GetFileExtension(source);
                }
            }
            catch (AccessViolationException violation)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "{0}", violation, violation.Flatten());
                return null;
            }
        }

        /// <summary>
        /// Maps the decoded format to a lower-case extension without a leading dot. JPEG, the
        /// listed PNG variants and both GIF forms are covered; every other format, such as Bmp or
        /// Tiff, returns null.
        /// </summary>
        internal static string GetFileExtension(this MagickImage image)
        {
            if (image is null)
            {
                throw new ArgumentNullException(nameof(image));
            }

            // Example: an image decoded as Png32 returns "png", and one decoded as Jpeg returns
            // "jpg".
            switch (image.Format)
            {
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
                case MagickFormat.Gif:
                case MagickFormat.Gif87:
                    return "gif";
            }

            return null;
        }


        [HandleProcessCorruptedStateExceptions]
        public static string GetMimeType(this IImageObject obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            try
            {
                using (var source = new MagickImage(obj.BinaryData))
                {
                    // Takes the MIME type from Magick.NET's format information for the decoded
                    // format, not from any stored file name.
                    return MagickFormatInfo.Create(source.Format).MimeType;
                }
            }
            catch (AccessViolationException violation)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "{0}", violation, violation.Flatten());
                return null;
            }
        }
    }
}
