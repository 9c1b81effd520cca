using System;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

namespace Torlenex.Licensing.Core.Security.Cryptography
{
	internal static class KeyFactory
	{
		/// <summary>
		/// Reads a base64 encoded public key (SubjectPublicKeyInfo).
		/// </summary>
		public static AsymmetricKeyParameter FromPublicKeyString(string publicKey)
		{
			return PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKey));
		}
	}
}
