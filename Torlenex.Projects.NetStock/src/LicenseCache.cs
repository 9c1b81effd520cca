/*
 * Looks up the licenses installed for one fixed product key and validates them one by one. It
 * keeps the first license that passes, and static properties expose that license or the failures
 * of the last rejected one. FindLicenses must run before License, IsTrial or ValidationErrors
 * carry a result; until a valid license is found, IsTrial reports true.
 */
using System;
using System.Linq;
using Common.Logging;
using Torlenex.Licensing.Core;
using Torlenex.Licensing.Core.Validation;

namespace Torlenex.Projects.NetStock
{
    internal static class LicenseCache
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(LicenseCache));

        public static License License { get; private set; }

        /// <summary>
        /// A missing license counts as trial, so a lookup that failed or never ran leaves the
        /// product in trial mode.
        /// </summary>
        public static bool IsTrial => License?.IsTrial ?? true;

        public static IValidationFailure[] ValidationErrors { get; private set; }

        public static void FindLicenses()
        {
            var productKey = new Guid("11a5af8c-2aca-4996-8072-4605fa3092b5");
            try
            {
                // Cleared first so an empty lookup does not keep errors from an earlier call;
                // License itself is not reset on that path.
                ValidationErrors = null;
                var licenses = LicenseService.GetService().GetProductLicenses(productKey);
                if (!licenses.Any())
                {
                    return;
                }

                // Licenses are tried in descending Type order, so the highest type that validates
                // wins and the loop stops there.
                foreach (var license in licenses.OrderByDescending(x => x.Type).Select(x => x.Transform()))
                {
                    var validationErrors = license
                      .Validate()
                      .IsForProduct(productKey)
                        .And()
                      .ExpirationDate()
                        .And()
                      .Signature("MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCkscj2sYY9w2E02lDP7VWkEMkMpX2KjXdfvKL0Nb1GVgzD1Vuc30ZCrz1cEMrauc/3Lf0I+84ulcB070NP1T2B3LLKvQI4Ef51Puu/iyU0qHJ54NKWjkwXcNKWmY+Eqh606ZSde+GF/v9kzwanIi2RHaehWKlr8HvTH/ApNXpV1QIDAQAB")
                      .AssertValidLicense()
                      .ToArray();

                    if (validationErrors.Any())
                    {
                        // Each failing candidate overwrites the errors of the one before, so when
                        // none pass only the last failure remains.
                        ValidationErrors = validationErrors;
                        License = null;
                    }
                    else
                    {
                        ValidationErrors = null;
                        License = license;
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
