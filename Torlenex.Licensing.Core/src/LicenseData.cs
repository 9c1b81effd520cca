/*
 * Serializable record of one license and its server-side status: blocking flag and reason,
 * signature, last revalidation time and a deletion flag. The license itself is kept as an XML
 * string in Document. The XML serializer sees that string only as Base64Document, and the License
 * property converts between the string and a License object on every access. ValidatedSignature
 * checks the signature through DataHelper against a given public key or the built-in one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Torlenex.Licensing.Core.Helper;

// ReSharper disable IdentifierTypo

namespace Torlenex.Licensing.Core
{
	[XmlRoot(ElementName = nameof(LicenseData))]
	public class LicenseData : ILicenseDataToValidate
	{
		/// <summary>
		/// Used by ValidatedSignature when it gets no key or a blank one.
		/// </summary>
		private const string DefaultPublicKey = "MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAsXJXPzt2WM1gPz9Qxp0YYlRyBLeX0AhlZ3uS1o8h5OEaQtaNOHdw4n+qgdrTqbjrcr5dXM11CDCJhn1hMX94rebgyl4TNBc1OgYd/PvGZMW9cpJhE39sR0LbOZIdA1U/vArs3QCNW14rzbggIL2RZgEKwMNC6hyjR2g8Eb7p7d7Nw5/6l6TQqwfNgOmFPLJJTQnBcKN68nWZ/uq5aITsGPIEN2A9bbzf3khgBV0KAnrsd9V4NLp7pE0LNfh6s95d9uMsifnEKPG1mrebbKL68cv79LxqLGsRyUJfxD9gw/2odltoNfguOE4oO/hs9C3MAMx18axfUgToOJa2M4nb2wIDAQAB";

		public LicenseData() { }

		/// <summary>
		/// Copies the license, its id and the blocking state from a server container; Token is left
		/// unset, as in the other constructors.
		/// </summary>
		internal LicenseData(Data.LicenseContainer container)
		{
			LicenseId = container.License.Id;
			License = container.License;
			IsBlocked = container.IsBlocked;
			BlockingReason = container.BlockingReason;
		}

		public LicenseData(License license)
		{
			License = license;

			LicenseId = license.Id;
		}

		public Guid LicenseId { get; set; }

		public Guid? Token { get; set; }

		public bool IsBlocked { get; set; }

		[MaxLength(1000)]
		public string BlockingReason { get; set; }

		[MaxLength(256)]
		public byte[] Signature { get; set; }

		/// <summary>
		/// Whitespace-only Document encodes as null; e.g. Document "&lt;a/&gt;" gives "PGEvPg==".
		/// The setter throws FormatException on text that is not valid Base64.
		/// </summary>
		[XmlElement]
		public string Base64Document
		{
			get
			{
				if (string.IsNullOrWhiteSpace(Document))
					return null;

				return Convert.ToBase64String(Encoding.UTF8.GetBytes(Document));
			}
			set
			{
				if (value == null)
				{
					Document = null;

					return;
				}

				Document = Encoding.UTF8.GetString(Convert.FromBase64String(value));
			}
		}

		[XmlIgnore]
		public string Document { get; set; }

		[XmlIgnore]
		[DebuggerHidden]
		[IgnoreDataMember]
		public License License
		{
			// Each read parses Document again, so changes to a returned License reach Document
			// only when that License is assigned back.
			get
			{
				if (string.IsNullOrWhiteSpace(Document))
					return null;

				using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(Document)))
					return License.Load(ms);
			}
			set
			{
				if (value == null)
				{
					Document = null;

					return;
				}

				using (var ms = new MemoryStream())
				{
					value.Save(ms);

					Document = Encoding.UTF8.GetString(ms.ToArray());
				}
			}
		}

		[XmlElement]
		public DateTime? LastRevalidation { get; set; }

		[XmlIgnore]
		public virtual bool IsDeleted { get; set; }

		public bool ValidatedSignature(string publicKey = null)
		{
			if (string.IsNullOrWhiteSpace(publicKey))
				publicKey = DefaultPublicKey;

			return DataHelper.SignatureValid(this, publicKey);
		}
	}
}
