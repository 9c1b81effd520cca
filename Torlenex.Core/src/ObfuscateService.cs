using Catel;
using Common.Logging;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Torlenex.Utils.Service;

namespace Torlenex.Core
{
    internal class ObfuscateService
      : BaseObfuscateService
    {
        private readonly byte[] _iv;

        private readonly byte[] _key;

        public ObfuscateService()
        {
            Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes("<obfuscation-password>", System.Text.Encoding.UTF8.GetBytes("<obfuscation-salt>"));
            // Key and IV come from one derivation stream in this order: the first 32 bytes become
            // the key and the next 16 the IV. Swapping the two calls would change both values, and
            // earlier output would no longer decode.
            this._key = rfc2898DeriveBytes.GetBytes(32);
            this._iv = rfc2898DeriveBytes.GetBytes(16);
        }

        private static ILog logger => LogManager.GetLogger<Torlenex.Core.ObfuscateService>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DeObfuscate(string cObfuscatedText)
        {
            if (string.IsNullOrEmpty(cObfuscatedText))
                return cObfuscatedText;
            try
            {
                Aes aes = Aes.Create();
                aes.Key = this._key;
                aes.IV = this._iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        using (CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, decryptor, CryptoStreamMode.Write))
                        {
                            byte[] byteArray = Torlenex.Core.ObfuscateService.StringToByteArray(cObfuscatedText);
                            cryptoStream.Write(byteArray, 0, byteArray.Length);
                            // FlushFinalBlock processes the last block and its padding, so the
                            // memory stream is read only after it.
                            cryptoStream.FlushFinalBlock();
                            return System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Torlenex.Core.ObfuscateService.logger.ErrorFormat("Fehler beim DeObfuskieren", ex);
                return (string)null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string Obfuscate(string cPlainText)
        {
            if (string.IsNullOrEmpty(cPlainText))
                return cPlainText;
            Aes aes = Aes.Create();
            aes.Key = this._key;
            aes.IV = this._iv;
            try
            {
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        using (CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, encryptor, CryptoStreamMode.Write))
                        {
                            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(cPlainText);
                            cryptoStream.Write(bytes, 0, bytes.Length);
                            cryptoStream.FlushFinalBlock();
                            // BitConverter yields pairs such as "4A-0F", and removing the dashes
                            // gives "4A0F": two uppercase hex digits per byte, the form
                            // StringToByteArray reads back.
                            return BitConverter.ToString(memoryStream.ToArray()).Replace("-", string.Empty);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Torlenex.Core.ObfuscateService.logger.ErrorFormat("Fehler beim Obfuskieren der Zeichenfolge. Message: {0}", ex, (object)ex.Flatten(""));
                throw;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static byte[] StringToByteArray(string hex)
        {
            // Every byte needs two characters, so an odd length cannot be decoded. Example: "4A0F"
            // gives (4 << 4) + 10 = 74 and (0 << 4) + 15 = 15.
            if (hex.Length % 2 == 1)
                throw new ArgumentException(Res.InvalidPayload);
            byte[] byteArray = new byte[hex.Length >> 1];
            for (int index = 0; index < hex.Length >> 1; ++index)
                byteArray[index] = (byte)((Torlenex.Core.ObfuscateService.GetHexVal(hex[index << 1]) << 4) + Torlenex.Core.ObfuscateService.GetHexVal(hex[(index << 1) + 1]));
            return byteArray;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int GetHexVal(char hex) => (int)hex - (hex < ':' ? 48 : 55);
    }
}
