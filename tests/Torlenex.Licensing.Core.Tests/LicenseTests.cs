/*
 * Reading License throws LicenseLoadException when the base64 document is not XML or is XML with
 * another root element, and returns null when the container has no document.
 */
using System;
using System.Text;
using Torlenex.Licensing.Core.Data;
using Torlenex.Licensing.Core.Exceptions;
using Xunit;

namespace Torlenex.Licensing.Core.Tests
{
	public class LicenseTests
	{
		[Fact]
		public void Container_with_a_document_that_is_no_licence_fails_to_load()
		{
			var notXml = new LicenseContainer { Document = Convert.ToBase64String(Encoding.UTF8.GetBytes("no xml")) };
			var otherXml = new LicenseContainer { Document = Convert.ToBase64String(Encoding.UTF8.GetBytes("<Other/>")) };

			Assert.Throws<LicenseLoadException>(() => notXml.License);
			Assert.Throws<LicenseLoadException>(() => otherXml.License);
			Assert.Null(new LicenseContainer().License);
		}
	}
}
