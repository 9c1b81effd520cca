using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Torlenex.Licensing.Core.Data;
using Torlenex.Licensing.Core.Exceptions;
using Torlenex.Licensing.Core.SpecialLicenses;
using Torlenex.Licensing.Core.Validation;
using Torlenex.Licensing.Core.Validation.ValidationFailures;
using Xunit;

namespace Torlenex.Licensing.Core.Tests
{
	public class LicenseTests
	{
		private static readonly Guid ProductId = Guid.NewGuid();

		private static XElement LicenseXml(Guid product, DateTime expiration, string type = "Standard")
		{
			return new XElement("License",
				new XElement("Id", Guid.NewGuid()),
				new XElement("Type", type),
				new XElement("Expiration", expiration.ToUniversalTime().ToString("r")),
				new XElement("Product", new XElement("ProductId", product)),
				new XElement("ProductFeatures", new XElement("Feature", new XAttribute("name", "Mandanten"), "3")));
		}

		[Fact]
		public void Container_with_a_document_that_is_no_licence_fails_to_load()
		{
			var notXml = new LicenseContainer { Document = Convert.ToBase64String(Encoding.UTF8.GetBytes("no xml")) };
			var otherXml = new LicenseContainer { Document = Convert.ToBase64String(Encoding.UTF8.GetBytes("<Other/>")) };

			Assert.Throws<LicenseLoadException>(() => notXml.License);
			Assert.Throws<LicenseLoadException>(() => otherXml.License);
			Assert.Null(new LicenseContainer().License);
		}

		[Fact]
		public void Validation_reports_wrong_product_expiry_and_missing_signature()
		{
			var license = License.Load(LicenseXml(Guid.NewGuid(), DateTime.UtcNow.AddDays(-1)).ToString());

			var failures = license.Validate().IsForProduct(ProductId).And().ExpirationDate().And().Signature(null).AssertValidLicense().ToArray();

			Assert.Collection(failures,
				f => Assert.IsType<WrongProductValidationFailure>(f),
				f => Assert.IsType<LicenseExpiredValidationFailure>(f),
				f => Assert.IsType<InvalidSignatureValidationFailure>(f));
		}
	}
}
