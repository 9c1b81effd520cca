/*
 * Decodes a hex string two characters per byte, so "0aFF" gives 0x0A, 0xFF. An odd length makes
 * the last Substring throw.
 */
namespace Torlenex.Licensing.Core.Helper
{
    using System;
    using System.Linq;

    internal static class ByteArrayHelper
    {
        public static byte[] StringToByteArray(string hex)
        {
            return (from x in Enumerable.Range(0, hex.Length) where x % 2 == 0 select Convert.ToByte(hex.Substring(x, 2), 16)).ToArray();
        }
    }
}
