/*
 * Keeps every licence value as a child element of one XElement. Getters parse the text and fall
 * back to defaults when an element is missing, while setters go through SetTag. A licence counts
 * as signed only when it has a non-empty Signature element, after which SetTag and GetOrCreate
 * change nothing. Load parses and checks a document, then Transform returns the subclass that
 * matches Type.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Org.BouncyCastle.Security;
using Torlenex.Licensing.Core.Security.Cryptography;
using Torlenex.Licensing.Core.SpecialLicenses;

namespace Torlenex.Licensing.Core
{
	/// <summary>
	/// A licence held as one XML document. Once the document carries a Signature element the
	/// licence counts as signed and its setters change nothing.
	/// </summary>
	public class License
	{
		private const string SignatureAlgorithm = "SHA256withRSA";

		private readonly XElement _xmlData;

		internal License()
		{
			_xmlData = new XElement("License");
		}

		internal License(XElement xmlData)
		{
			// The given element is shared, not copied, so As and Transform can hand the same
			// document to a new object.
			_xmlData = xmlData ?? throw new ArgumentNullException(nameof(xmlData));
		}

		public Guid Id
		{
			// A missing Id reads as Guid.Empty; text that is not a GUID makes the Guid constructor
			// throw.
			get => new Guid(GetTag("Id") ?? Guid.Empty.ToString());
			set => SetTag("Id", value.ToString());
		}

		public LicenseType Type
		{
			get
			{
				var value = GetTag("Type");
				// A missing or empty value means Standard; the name is parsed case-sensitively,
				// and an unknown name throws.
				return string.IsNullOrEmpty(value) ? LicenseType.Standard : (LicenseType) Enum.Parse(typeof(LicenseType), value, false);
			}
			set => SetTag("Type", value.ToString());
		}

		public int Quantity
		{
			get => int.Parse(GetTag("Quantity") ?? "0", CultureInfo.InvariantCulture);
			set => SetTag("Quantity", value.ToString(CultureInfo.InvariantCulture));
		}

		public DateTime Expiration
		{
			get => DateTime.ParseExact(GetTag("Expiration") ?? DateTime.MaxValue.ToUniversalTime().ToString("r", CultureInfo.InvariantCulture), "r", CultureInfo.InvariantCulture);
			// Stored as UTC in RFC 1123 form, which keeps whole seconds only: 10:15:30.750 UTC
			// comes back as 10:15:30.
			set => SetTag("Expiration", value.ToUniversalTime().ToString("r", CultureInfo.InvariantCulture));
		}

		public bool IsTrial => Type == LicenseType.Trial;

		/// <summary>
		/// These return null when the section is absent, so reading them never adds an element.
		/// </summary>
		public Customer Customer => _xmlData.Element("Customer") == null ? null : new Customer(GetOrCreate("Customer"), this);

		public Product Product => _xmlData.Element("Product") == null ? null : new Product(GetOrCreate("Product"), this);

		public TrialData TrialData => _xmlData.Element("Trial") == null ? null : new TrialData(GetOrCreate("Trial"), this);

		/// <summary>
		/// These always build a wrapper, so reading them on an unsigned licence adds an empty
		/// section element.
		/// </summary>
		public LicenseAttributes ProductFeatures => new LicenseAttributes(GetOrCreate("ProductFeatures"), "Feature", this);

		public LicenseAttributes AdditionalAttributes => new LicenseAttributes(GetOrCreate("LicenseAttributes"), "Attribute", this);

		public string Signature => GetTag("Signature");

		public bool IsSigned => !string.IsNullOrEmpty(Signature);

		internal XElement XmlData => _xmlData;

		internal XElement GetOrCreate(string name)
		{
			var element = _xmlData.Element(name);
			// Once the licence is signed, a missing section is not added and null is returned, so
			// the signed content stays unchanged.
			if (element == null && !IsSigned)
			{
				element = new XElement(name);
				_xmlData.Add(element);
			}

			return element;
		}

		/// <summary>
		/// Checks the Signature element against the document without it, with the given public
		/// key (base64 SubjectPublicKeyInfo). An unsigned licence or a bad key is not valid.
		/// </summary>
		public bool VerifySignature(string publicKey)
		{
			var signatureTag = _xmlData.Element("Signature");
			if (signatureTag == null || string.IsNullOrWhiteSpace(publicKey))
				return false;

			try
			{
				// The signature covers the document without itself, so it is removed before the
				// bytes are built. The finally block puts it back on every path, where it ends up
				// as the last child.
				signatureTag.Remove();
				var signer = SignerUtilities.GetSigner(SignatureAlgorithm);
				signer.Init(false, KeyFactory.FromPublicKeyString(publicKey));
				// The document is serialized as unformatted UTF-8 text, so a signature only
				// verifies if it was made over exactly these bytes.
				var document = Encoding.UTF8.GetBytes(_xmlData.ToString(SaveOptions.DisableFormatting));
				signer.BlockUpdate(document, 0, document.Length);
				return signer.VerifySignature(Convert.FromBase64String(signatureTag.Value));
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				_xmlData.Add(signatureTag);
			}
		}

		/// <summary>
		/// Returns the special licence class that matches Type, sharing this document.
		/// </summary>
		public License Transform()
		{
			switch (Type)
			{
				case LicenseType.Fixed:
					// An object that already is the subclass is returned as is; otherwise a new
					// object shares the same document.
					return this as FixedBindedLicense ?? new FixedBindedLicense(_xmlData);
				case LicenseType.Floating:
					return this as FloatingLicense ?? new FloatingLicense(_xmlData);
				case LicenseType.Subscription:
					return this as SubscriptionLicense ?? new SubscriptionLicense(_xmlData);
				default:
					return this;
			}
		}

		protected string GetTag(string name)
		{
			return _xmlData.Element(name)?.Value;
		}

		protected void SetTag(string name, string value)
		{
			if (IsSigned)
				return;

			var element = _xmlData.Element(name);
			if (element == null)
			{
				element = new XElement(name);
				_xmlData.Add(element);
			}

			// A null value leaves the element unchanged, so for a new tag it adds an empty
			// element.
			if (value != null)
				element.Value = value;
		}

		public void Save(Stream stream)
		{
			_xmlData.Save(stream);
		}

		public void Save(TextWriter writer)
		{
			_xmlData.Save(writer);
		}

		public void Save(XmlWriter writer)
		{
			_xmlData.Save(writer);
		}

		public override string ToString()
		{
			return _xmlData.ToString();
		}

		/// <summary>
		/// Reads a licence document. Anything that is not a License element fails with
		/// LicenseLoadException.
		/// </summary>
		public static License Load(Stream stream)
		{
			XElement element;
			try
			{
				element = XElement.Load(stream, LoadOptions.None);
			}
			catch (Exception e)
			{
				throw new Exceptions.LicenseLoadException("Die Lizenz konnte nicht gelesen werden.", e);
			}

			if (element.Name != "License")
				throw new Exceptions.LicenseLoadException("Das Dokument enthält keine Lizenz.");

			return new License(element).Transform();
		}

		public static License Load(string xmlData)
		{
			// A null string is read as empty text, which fails to parse and ends in a
			// LicenseLoadException.
			using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlData ?? string.Empty)))
				return Load(stream);
		}
	}
}
