/*
 * Holds one image as its bytes plus an ImageMagick decode of them, or, through the second
 * constructor, only an error. Bytes that decode as BMP are re-encoded as JPEG, so BinaryData holds
 * the re-encoded bytes and not the BMP input. GetHash builds a content-based file name from the
 * dimensions, two digests of the salted bytes and the extension table in ImageObjectExtensions.
 * Thumbnails are made from a clone, so the held image is left unchanged. Disposal empties the
 * bytes and releases the native image.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;

using Catel;
using Common.Logging;
using ImageMagick;
using Torlenex.Utils;
using Torlenex.Utils.Service;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal class ImageObject : BaseImageObject
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(ImageObject));

        private readonly MagickImage _image;
        private byte[] _binaryData;

        public ImageObject(byte[] data, ImageObjectOrigin origin)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            // Decoding happens here, so data ImageMagick cannot read makes the constructor throw
            // instead of producing an object.
            _image = new MagickImage(data);
            if (_image.Format == MagickFormat.Bmp)
            {
                _image.Format = MagickFormat.Jpeg;
            }

            _binaryData = _image.ToByteArray();
            Origin = origin;
        }

        /// <summary>
        /// Leaves the image and bytes unset: Length reports 0, and IsValid is false whenever ex is
        /// given or exceptionText is non-empty.
        /// </summary>
        public ImageObject(Exception ex, string exceptionText)
        {
            Exception = ex;
            ErrorMessage = exceptionText;
        }

        public override int Length => BinaryData?.Length ?? 0;

        public override byte[] BinaryData => _binaryData;

        public override ImageObjectOrigin Origin { get; }

        public override string ErrorMessage { get; }

        public override Exception Exception { get; }

        public override bool IsValid => Exception == null && string.IsNullOrEmpty(ErrorMessage);

        public override int Width => (int)_image.Width;

        public override int Height => (int)_image.Height;

        /// <summary>
        /// The attribute lets an AccessViolationException raised while the native image is freed
        /// reach the catch below on runtimes that honor it; it is logged and disposal still
        /// continues to the base.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void DisposeManaged()
        {
            // Swapping in an empty array makes Length report 0 once the object is disposed.
            _binaryData = new byte[0];
            try
            {
                _image?.Dispose();
            }
            catch (AccessViolationException ex)
            {
                logger.ErrorFormat(System.Globalization.CultureInfo.CurrentCulture, "{0}", ex, ex.Flatten());
            }

            base.DisposeManaged();
        }

        public override string GetHash()
        {
            var width = (int)_image.Width;
            var height = (int)_image.Height;

            // Width and height are read from the decoded image, while the digests cover
            // BinaryData, the bytes kept since construction.
            var saltedData = SaltImageData(BinaryData);

            var md5 = saltedData.ToMd5Hash().ToHexString();
            var sha512 = saltedData.ToSha512Hash().ToHexString();

            return GetFilename(width, height, md5, sha512);
        }


        private string GetFilename(int width, int height, string md5, string sha512)
        {
            // For example, an 800 by 600 JPEG gives "800_600_<md5 hex>_<sha512 hex>.jpg"; a format
            // with no mapped extension leaves a name that ends in a bare dot.
            return $"{width}_{height}_{md5}_{sha512}.{_image.GetFileExtension()}";
        }

        /// <summary>
        /// Appends a fixed marker text after the image bytes, so the resulting digests differ from
        /// plain digests of the file.
        /// </summary>
        private static byte[] SaltImageData(byte[] image)
        {
            using (var stream = new MemoryStream())
            {
                stream.Write(image, 0, image.Length);
                // Disposing the writer flushes the marker into the stream before GetBuffer reads
                // it back.
                using (var sw = new StreamWriter(stream))
                {
                    sw.Write("### JTL-ImageCloudStorage ###");
                }

                return stream.GetBuffer();
            }
        }

        /// <summary>
        /// CreateThumbnail returns null for an image without size, which the constructor rejects
        /// with ArgumentNullException.
        /// </summary>
        public override IImageObject GetThumbnail()
        {
            return new ImageObject(CreateThumbnail(), ImageObjectOrigin.WawiImage);
        }

        /// <summary>
        /// Only the decoded image changes; BinaryData is not re-encoded, so it keeps the bytes from
        /// construction while Width, Height and thumbnails follow the new size.
        /// </summary>
        public override void Resize(int width, int height)
        {
            _image.Resize((uint)width, (uint)height);
        }

        /// <summary>
        /// Returns null when either dimension is 0 and an empty array when thumbnailing fails, so
        /// callers must handle both.
        /// </summary>
        public override byte[] CreateThumbnail()
        {
            if (_image.Width <= 0 || _image.Height <= 0)
            {
                return null;
            }

            using var thumbnail = _image.Clone();

            try
            {
                // Works on the clone with a 200 by 200 geometry, and the using declaration
                // disposes the clone on every path.
                thumbnail.Thumbnail(200, 200);

                return thumbnail.ToByteArray();
            }
            catch (Exception ex)
            {
                logger.TraceFormat(ex.Message);
                return new byte[0];
            }

        }
    }
}
