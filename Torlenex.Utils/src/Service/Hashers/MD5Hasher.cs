/*
 * Computes a file's MD5 digest as uppercase hexadecimal without separators; for example, bytes
 * 0xAB 0x01 give "AB01". The file is read through 16 MiB buffers while other handles may still
 * read or write it.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Utils.Service.Hashers
{
    public class MD5Hasher : FileHasherBase
    {
        private const int BufferSize = 16777216;
        public override async Task<string> GetFileHashAsync(string file, CancellationToken cancellationToken = default)
        {
            // Yielding hands the task back to the caller before the synchronous hashing starts.
            await Task.Yield();

            using var stream = new BufferedStream(
                new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, BufferSize), BufferSize);
            using var sha = MD5.Create();
            var hash = sha.ComputeHash(stream);

            return BitConverter.ToString(hash).Replace("-", string.Empty);
        }
    }
}
