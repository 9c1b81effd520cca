/*
 * Finds a valid license for a product. It asks the license service for the product's licenses,
 * returns null if there are none, and validates them from highest Type down. The first one that
 * passes product, expiration and signature checks is returned. If none passes, it throws a
 * LicenseValidationException with every failure collected; any other exception gives null.
 */
using Torlenex.Core.Extensions;
using Torlenex.Core.License.Exceptions;
using Torlenex.Licensing.Core;
using Torlenex.Licensing.Core.Validation;
using System;
using System.ComponentModel.Composition;
using System.Linq;

namespace Torlenex.Core.License
{
	public static class LicenseHelper
	{
		public static Torlenex.Licensing.Core.License FindLicense(Guid productId, string publicKey)
		{
			try
			{
				// Lisenz zum aktuellen Produkt ermitteln
				IValidationFailure[] failures = new IValidationFailure[] { };
				Torlenex.Licensing.Core.License license = null;
				var licenses = LicenseService.GetService().GetProductLicenses(productId);
				if (!licenses.Any())
				{
					return null;
				}
				// Example: if the higher-Type license fails with one failure and the next passes,
				// the second is returned and the collected failure is dropped.
				foreach (var x in (from l in licenses orderby l.Type descending select l).Select(o => o.Transform()))
				{
					var val = x.Validate().IsForProduct(productId).And().ExpirationDate().And().Signature(publicKey).AssertValidLicense();
					if (val.Any())
					{
						failures = failures.Concat(val).ToArray();
					}
					else
					{
						failures = null;
						license = x;
						break;
					}
				}

				if (failures != null)
				{
					throw new LicenseValidationException("Bei der Validierung der Lizenz wurden Fehler ausgegeben", failures);
				}
				return license;
			}
			catch (LicenseValidationException)
			{
				// Rethrown here so the general catch below does not turn validation failures into
				// null.
				throw;
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
