/*
 * Produces salted password digests by putting a salt before the password's UTF-8 bytes, hashing
 * them with a named algorithm, and putting the same salt before the digest, then encoding the
 * result as uppercase hex or Base64. The four-argument Hash does all the work, and the shorter
 * overloads fill in defaults and always ask for hex. With no salt given, a salt is drawn from a
 * cryptographic generator, and its length comes from SaltLength, which is the only state an
 * instance holds.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Torlenex.Utils
{
	public class HashWithSalt
	{
		/// <summary>
		/// The caller's method name is upper-cased before it is matched, so these constants must
		/// stay upper-case.
		/// </summary>
		public const String Sha512 = "SHA512";
		public const String DefaultHashAlgorithm = Sha512;
		public const String Sha256 = "SHA256";
		public const String Sha384 = "SHA384";
		public const String Sha1 = "SHA1";
		public const String Ripemd160 = "RIPEMD160";
		public const String Md5 = "MD5";

		public String Hash(String password, String hashMethod, Byte[] salt, Boolean base64OrHex)
		{
			// A null salt means a fresh one, and GetNonZeroBytes makes every byte of it nonzero.
			if (salt == null)
			{
				// SaltLength is read only once here, so any random length it returns stays fixed
				// for this call.
				salt = new Byte[SaltLength];
				RandomNumberGenerator.Create().GetNonZeroBytes(salt);
			}

			Byte[] passwordBytes = Encoding.UTF8.GetBytes(password);
			// The hash input is the salt followed by the password, so a 5-byte salt and "abc" give
			// 8 bytes.
			Byte[] saltedPasswordBytes = new Byte[salt.Length + passwordBytes.Length];
			for (int i = 0; i < salt.Length; i++)
			{
				saltedPasswordBytes[i] = salt[i];
			}
			for (int i = 0; i < passwordBytes.Length; i++)
			{
				saltedPasswordBytes[i + salt.Length] = passwordBytes[i];
			}

			if (String.IsNullOrWhiteSpace(hashMethod))
			{
				hashMethod = DefaultHashAlgorithm;
			}
			HashAlgorithm hashAlgorithm;
			// Matching ignores case, so "sha256" selects SHA256, and an unknown name throws
			// ArgumentException before any hashing.
			switch (hashMethod.ToUpperInvariant())
			{
				case Sha512:
					hashAlgorithm = SHA512.Create();
					break;
				case Sha256:
					hashAlgorithm = SHA256.Create();
					break;
				case Sha384:
					hashAlgorithm = SHA384.Create();
					break;
				case Sha1:
					hashAlgorithm = SHA1.Create();
					break;
				case Ripemd160:
					hashAlgorithm = RIPEMD160.Create();
					break;
				case Md5:
					hashAlgorithm = System.Security.Cryptography.MD5.Create();
					break;
				default:
					throw new ArgumentException("Unsupported hash algorithm: " + hashMethod, "hashMethod");
			}

			Byte[] hash = hashAlgorithm.ComputeHash(saltedPasswordBytes);
			// The output is salt then digest and records no salt length, so a caller re-hashing to
			// compare must know it; for example, 5 salt bytes plus SHA512's 64 give 69 bytes.
			Byte[] hashedPasswordBytes = new Byte[hash.Length + salt.Length];
			for (int i = 0; i < salt.Length; i++)
			{
				hashedPasswordBytes[i] = salt[i];
			}
			for (int i = 0; i < hash.Length; i++)
			{
				hashedPasswordBytes[i + salt.Length] = hash[i];
			}

			// A false flag gives two hex digits per byte, so 69 bytes become 138 characters.
			if (!base64OrHex)
			{
				return string.Concat(hashedPasswordBytes.Select(b => b.ToString("X2")).ToArray());
			}
			return Convert.ToBase64String(hashedPasswordBytes);
		}

		private Int32 _defaultSaltLength;
		/// <summary>
		/// Defines the salt length to be used when hashing. Default to a random value from 4 to 7.
		/// </summary>
		public Int32 SaltLength
		{
			set
			{
				_defaultSaltLength = value;
			}
			get
			{
				// Zero is the unset state and selects a random length, so setting 0 brings that
				// back.
				if (_defaultSaltLength != 0)
				{
					return _defaultSaltLength;
				}
				Random random = new Random(DateTime.Now.Millisecond);
				return random.Next(4, 8);
			}
		}

		/// <summary>
		/// Compute a secured hash of a password in hexadecimal.
		/// </summary>
		/// <param name="password">Unsecured password you want to secure.</param>
		/// <returns></returns>
		public String Hash(String password)
		{
			return Hash(password, null, null, false);
		}

		/// <summary>
		/// Compute a secured hash of a password in hexadecimal.
		/// </summary>
		/// <param name="password">Unsecured password you want to secure.</param>
		/// <param name="hashMethod">The method to be used to hash the password.</param>
		/// <returns></returns>
		public String Hash(String password, String hashMethod)
		{
			return Hash(password, hashMethod, null, false);
		}

		/// <summary>
		/// Compute a secured hash of a password in hexadecimal.
		/// </summary>
		/// <param name="password">Unsecured password you want to secure.</param>
		/// <param name="salt">The salt buffer used to hash the password.</param>
		/// <returns></returns>
		public String Hash(String password, Byte[] salt)
		{
			return Hash(password, null, salt, false);
		}
	}
}
