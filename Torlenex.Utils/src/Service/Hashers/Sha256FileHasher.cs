/*
 * Computes a file's SHA-256 digest asynchronously and returns it as uppercase hexadecimal without
 * dashes. GetFileHashAsync opens the file for shared reading through 16 MiB buffers and hands the
 * stream to a nested SHA256Managed subclass, which reads it in 4096-byte chunks with ReadAsync and
 * feeds each chunk to the hash core.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
// ReSharper disable InconsistentNaming

namespace Torlenex.Utils.Service.Hashers
{
    /// <summary>
    /// Classe zum erzeugen der Shavalue von Dateien
    /// </summary>
    public class Sha256FileHasher : FileHasherBase
    {
        private const int BufferSize = 16777216;
        #region Methods

        public override async Task<string> GetFileHashAsync(string file, CancellationToken cancellationToken = default)
        {
            using var stream = new BufferedStream(
                new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, BufferSize ), BufferSize);
            using Sha256ManagedAsync sha = new Sha256ManagedAsync();
            byte[] hash = await sha.ComputeHashAsync(stream).ConfigureAwait(false);
            // Example: bytes 0x0F 0xA0 become "0F-A0" and then "0FA0".
            return BitConverter.ToString(hash).Replace("-", string.Empty);
        }

        #endregion
        #region Nested type: Sha256ManagedAsync

        /// <summary>
        /// The result is returned as a copy of HashValue, and Initialize resets the internal state,
        /// so the instance can hash another stream afterwards.
        /// </summary>
        private class Sha256ManagedAsync : SHA256Managed
        {
            private bool _isDisposed;

            public async Task<byte[]> ComputeHashAsync(Stream inputStream)
            {
                // Dispose sets this flag, so any call after disposal throws
                // ObjectDisposedException.
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("Sha256ManagedAsync");
                }

                const int bufferSize = 4096;

                var buffer = new byte[bufferSize];

                int read;
                do
                {
                    // A read of 0 bytes marks the end of the stream, so an empty file yields the
                    // digest of zero bytes.
                    read = await inputStream.ReadAsync(buffer, 0, bufferSize).ConfigureAwait(false);

                    if (read > 0)
                    {
                        HashCore(buffer, 0, read);
                    }
                } while (read > 0);

                HashValue = HashFinal();

                byte[] result = (byte[]) HashValue.Clone();

                Initialize();

                return result;
            }

            protected override void Dispose(bool disposing)
            {
                // The flag is set before the base class releases its resources.
                _isDisposed = true;
                base.Dispose(disposing);
            }
        }

        #endregion
    }
}
