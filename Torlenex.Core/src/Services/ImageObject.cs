/*
 * Decodes image bytes with Magick.NET, switching BMP2 input to JPEG, and keeps the re-encoded
 * bytes as the object's data. Size, hash file name and thumbnails all read from the decoded image.
 * The second constructor records an error instead of an image, making IsValid false.
 */
using Catel;
using Common.Logging;
using ImageMagick;
using System;
using System.Globalization;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using Torlenex.Utils;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    internal class ImageObject : BaseImageObject
    {
        #region Konstruktoren

        private readonly MagickImage _image;
        private byte[] _binaryData;

        public ImageObject(byte[] data, ImageObjectOrigin origin)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            // Decoding happens here, so unreadable data fails in the constructor rather than
            // later.
            _image = new MagickImage(data);
            if (_image.Format == MagickFormat.Bmp2)
            {
                _image.Format = MagickFormat.Jpeg;
            }

            _binaryData = _image.ToByteArray();
            Origin = origin;
        }

        public ImageObject(Exception ex, string exceptionText)
        {
            Exception = ex;
            ErrorMessage = exceptionText;
        }

        #endregion

        /// <summary>
        /// Looked up on every access; new hides a base member of the same name.
        /// </summary>
        private static new ILog logger => LogManager.GetLogger(typeof(ImageObject));

        #region -- Properties Members

        public override int Length => BinaryData?.Length ?? 0;

        public override byte[] BinaryData => _binaryData;

        public override ImageObjectOrigin Origin { get; }

        public override string ErrorMessage { get; }

        public override Exception Exception { get; }

        public override bool IsValid => Exception == null && string.IsNullOrEmpty(ErrorMessage);

        public override int Width => (int)_image.Width;

        public override int Height => (int)_image.Height;

        #endregion

        /// <summary>
        /// The attribute lets the catch below receive an access violation from releasing the native
        /// image, which the runtime otherwise does not hand to catch blocks; base disposal still
        /// runs afterwards.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void DisposeManaged()
        {
            _binaryData = new byte[0];

            try
            {
                _image?.Dispose();
            }
            catch (AccessViolationException ea)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "{0}", ea, ea.Flatten());
            }

            base.DisposeManaged();
        }

        public override string GetHash()
        {
            var width = (int)_image.Width;
            var height = (int)_image.Height;

            // The name joins width, height, MD5 and SHA-512 hex of the salted bytes plus the
            // extension, for example 640_480_<md5>_<sha512>.jpg.
            var data = SaltImageData(BinaryData);

            var md5 = data.ToMd5Hash().ToHexString();
            var sha = data.ToSha512Hash().ToHexString();
            return GetFilename(width, height, md5, sha);
        }

        private string GetFilename(int width, int height, string md5, string sha512)
        {
            return $"{width}_{height}_{md5}_{sha512}.{_image.GetFileExtension()}";
        }

        /// <summary>
        /// Appends a fixed marker text after the image bytes so the hashes differ from those of the
        /// bare image; disposing the writer flushes the text, then the stream's underlying buffer
        /// is returned.
        /// </summary>
        private static byte[] SaltImageData(byte[] image)
        {
            using var stream = new MemoryStream();
            stream.Write(image, 0, image.Length);
            using (var writer = new StreamWriter(stream))
            {
                writer.Write("### JTL-ImageCloudStorage ###");
            }

            return stream.GetBuffer();
        }

        public override IImageObject GetThumbnail()
        {
            return new ImageObject(CreateThumbnail(), ImageObjectOrigin.Thumbnail);
        }


        public override void Resize(int width, int height)
        {
            _image.Resize((uint)width, (uint)height);
        }

        public override byte[] CreateThumbnail()
        {
            if (_image.Width <= 0 || _image.Height <= 0)
            {
                return null;
            }

            using var thumbnail = _image.Clone();
            try
            {
                // Fits a clone within 200 by 200; a failure is only traced and yields an empty
                // array rather than an exception.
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
