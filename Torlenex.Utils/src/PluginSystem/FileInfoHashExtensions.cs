/*
 * Computes SHA-256, SHA-1 or MD5 digests of a file's contents as uppercase hexadecimal strings
 * with no separators. Each public method rejects a null argument and a file that does not exist,
 * then passes a new hash algorithm to one shared helper that reads the file and formats the
 * digest. Errors while reading or hashing are logged there and turn into an empty string instead
 * of an exception.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using Catel;

namespace Torlenex.Utils.PluginSystem
{
    /// <exclude/>
    public static class FileInfoHashExtensions
    {
        /// <summary>
        /// The logger is fetched from the log manager on every access rather than kept in a field.
        /// </summary>
        private static Common.Logging.ILog Logger
        {
            get { return Common.Logging.LogManager.GetLogger(typeof(FileInfoHashExtensions)); }
        }

        public static string GenerateSha256Hash(this FileInfo file)
        {
            if (file == null) throw new ArgumentNullException(nameof(file));

            if (!file.Exists)
            {
                throw new FileNotFoundException("Datei nicht gefunden", file.FullName);
            }

            var hasher = new SHA256CryptoServiceProvider();
            return GenerateHash(file, hasher);
        }

        public static string GenerateSha1Hash(this FileInfo file)
        {
            if (file == null) throw new ArgumentNullException(nameof(file));

            if (!file.Exists)
            {
                throw new FileNotFoundException("Datei nicht gefunden", file.FullName);
            }

            var hasher = new SHA1CryptoServiceProvider();
            return GenerateHash(file, hasher);
        }

        public static string GenerateMd5Hash(this FileInfo file)
        {
            if (file == null) throw new ArgumentNullException(nameof(file));

            if (!file.Exists)
            {
                throw new FileNotFoundException("Datei nicht gefunden", file.FullName);
            }

            var hasher = new MD5CryptoServiceProvider();
            return GenerateHash(file, hasher);
        }

        private static string GenerateHash(FileInfo file, HashAlgorithm hasher)
        {
            if (file == null) throw new ArgumentNullException(nameof(file));
            if (hasher == null) throw new ArgumentNullException(nameof(hasher));

            try
            {
                byte[] hashNumber;

                // The file is opened read-only with FileShare.ReadWrite, so it can still be hashed
                // while another process has it open for writing.
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    hashNumber = hasher.ComputeHash(stream);
                }

                // BitConverter joins the bytes with dashes, so bytes 0xAB and 0x01 give "AB-01",
                // which becomes "AB01".
                return BitConverter.ToString(hashNumber).Replace("-", String.Empty);
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture,
                    "Fehler bei der Hash Genierung. Message: {0}", ex, ex.Flatten());
            }

            // This line is reached only after a caught failure, such as the file disappearing
            // after the existence check. Callers must therefore treat an empty string as "no
            // hash".
            return string.Empty;
        }
    }
}
