/*
 * Hashes byte arrays with MD5 or SHA-512 and renders bytes as lowercase hexadecimal, e.g.
 * ToMd5Hash followed by ToHexString yields a 32-character string.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Torlenex.Utils
{
    public static class ByteArrayExtensions
    {
        public static byte[] ToMd5Hash(this byte[] data)
        {
            // Any exception while hashing, such as one from a null input, is swallowed and
            // reported as a null result, so callers must check for null.
            try
            {
                using (var hash = MD5.Create())
                {
                    return hash.ComputeHash(data);
                }
            }
            catch (Exception e)
            {
                return null;
            }
            
        }

        public static byte[] ToSha512Hash(this byte[] data)
        {
            try
            {
                using (var hash = new SHA512Managed())
                {
                    return hash.ComputeHash(data);
                }
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public static string ToHexString(this byte[] hash)
        {
            StringBuilder sb = new StringBuilder(hash.Length * 2);
            // Each byte becomes exactly two lowercase hex digits, e.g. 10 becomes "0a", so the
            // output is twice the array length.
            Array.ForEach(hash, b => sb.AppendFormat("{0:x2}", b));
            return sb.ToString();
        }
    }
}
