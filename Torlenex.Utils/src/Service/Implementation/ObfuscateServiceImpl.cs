using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

using Common.Logging;

using Torlenex.Utils.Service.Implementation;

namespace Torlenex.Utils.Service.Implementation
{
	internal class ObfuscateServiceImpl : BaseObfuscateService
	{
		private static ILog Logger => LogManager.GetLogger<ObfuscateServiceImpl>();

		private readonly byte[] _iv;
		private readonly byte[] _key;

		public ObfuscateServiceImpl()
		{
			// Key and IV come from one PBKDF2 byte stream, taken in order: the first 32 bytes
			// become the AES-256 key and the next 16 the IV, so swapping the two calls would
			// change both.
			Rfc2898DeriveBytes generator = new Rfc2898DeriveBytes("<obfuscation-password>", Encoding.UTF8.GetBytes("<obfuscation-salt>"));
			this._key = generator.GetBytes(32);
			this._iv = generator.GetBytes(16);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string DeObfuscate(string cObfuscatedText)
		{
			// Null and empty input are returned unchanged. Any decoding or decryption failure is
			// logged and yields null instead of an exception.
			if (string.IsNullOrEmpty(cObfuscatedText)) return cObfuscatedText;

			try
			{
				var aes = Aes.Create();
				aes.Key = this._key;
				aes.IV = this._iv;

				using (ICryptoTransform decryptor = aes.CreateDecryptor())
				using (MemoryStream output = new MemoryStream())
				using (CryptoStream steam = new CryptoStream(output, decryptor, CryptoStreamMode.Write))
				{
					byte[] cipher = ObfuscateServiceImpl.StringToByteArray(cObfuscatedText);
					steam.Write(cipher, 0, cipher.Length);
					steam.FlushFinalBlock();
					return Encoding.UTF8.GetString(output.ToArray());
				}
			}
			catch (Exception ex)
			{
				Logger.ErrorFormat("Fehler beim DeObfuskieren", ex);
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string Obfuscate(string cPlainText)
		{
			if (string.IsNullOrEmpty(cPlainText)) return cPlainText;

			Aes aes = Aes.Create();
			aes.Key = _key;
			aes.IV = _iv;

			try
			{
				using (ICryptoTransform encryptor = aes.CreateEncryptor())
				using (MemoryStream output = new MemoryStream())
				using (CryptoStream steam = new CryptoStream(output, encryptor, CryptoStreamMode.Write))
				{
					byte[] cipher = Encoding.UTF8.GetBytes(cPlainText);
					steam.Write(cipher, 0, cipher.Length);
					steam.FlushFinalBlock();
					// BitConverter yields dash-separated pairs such as "4F-A0". Removing the
					// dashes leaves two hex digits per byte, so bytes 0x4F and 0xA0 become "4FA0".
					return BitConverter.ToString(output.ToArray()).Replace("-", string.Empty);
				}
			}
			catch (Exception)
			{
				Logger.ErrorFormat("Fehler beim Obfuskieren der Zeichenfolge");
				throw;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static byte[] StringToByteArray(string hex)
		{
			// An odd length cannot form whole bytes.
			if (hex.Length % 2 == 1)
				throw new ArgumentException("");

			var arr = new byte[hex.Length >> 1];

			for (var i = 0; i < hex.Length >> 1; ++i)
			{
				// Byte i is built from character 2i as the high nibble and character 2i+1 as the
				// low nibble. For example, "4F" gives (4 << 4) + 15 = 79.
				arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + GetHexVal(hex[(i << 1) + 1]));
			}

			return arr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static int GetHexVal(char hex)
		{
			var val = (int)hex;
			// Digits '0'-'9' (codes 48-57) map to 0-9, and uppercase 'A'-'F' (codes 65-70) map to
			// 10-15. For example, 'C' is 67 - 55 = 12.
			return val - (val < 58 ? 48 : 55);
		}
	}
}
