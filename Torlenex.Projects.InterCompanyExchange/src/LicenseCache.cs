/*
 * Caches the module license for the process and answers feature questions from it. FindLicense
 * fetches the licenses for the product id and tries them in descending type order. It keeps the
 * first that passes the product, expiry and signature checks; otherwise it keeps the last
 * validation errors and no license. TryValidateModule and GetTenantsCount read this cached state,
 * and TryValidateModule searches again while no license is cached.
 */
using System;
using System.Linq;

using Torlenex.Licensing.Core;
using Torlenex.Licensing.Core.Validation;
using ILog = Common.Logging.ILog;
using LogManager = Common.Logging.LogManager;

namespace Torlenex.Projects.InterCompanyExchange
{
    internal static class LicenseCache
    {
        public static License License { get; private set; }

        /// <summary>
        /// Without a cached license, the module counts as a trial.
        /// </summary>
        public static bool IsTrial => License?.IsTrial ?? true;

        public static IValidationFailure[] ValidationErrors { get; private set; }

        public static void FindLicense()
        {
            // Any exception, for example from the license service, is swallowed and leaves
            // whatever state was set so far.
            try
            {
                // Errors are cleared first so that an empty license list leaves none behind;
                // License itself is not reset on that path.
                ValidationErrors = null;

                var svc = LicenseService.GetService();
                var pid = new Guid(IceStartup.LicenseId);
                var licenses = svc.GetProductLicenses(pid);

                if (!licenses.Any())
                    return;

                // Higher types are tried first. Each failing candidate overwrites the errors, so
                // when all fail, ValidationErrors holds those of the last one tried.
                foreach (var l in licenses.OrderByDescending(x => x.Type).Select(x => x.Transform()))
                {
                    var errs = l.Validate()
                        .IsForProduct(pid)
                        .And()
                        .ExpirationDate()
                        .And()
                        .Signature(IceStartup.LicensePublicKey)
                        .AssertValidLicense().ToArray();

                    if (errs.Any())
                    {
                        ValidationErrors = errs;
                        License = null;
                    }
                    else
                    {
                        ValidationErrors = null;
                        License = l;
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private static readonly ILog logger = LogManager.GetLogger(typeof(LicenseCache));

        /// <summary>
        /// Prüft ob das Feature in der LIzenz auf 1 oder TRUE gesetzt ist.
        /// </summary>
        /// <param name="moduleId"></param>
        /// <returns></returns>
        public static bool TryValidateModule(string moduleId)
        {
            // The lookup is retried on every call until a valid license is cached.
            if (License == null)
            {
                FindLicense();
            }

            if (ValidationErrors != null || License == null)
            {
                logger.DebugFormat("ValidationErrors != null: {0}, License == null: {1}", ValidationErrors != null, License == null);
                return false;
            }

            if (!License.ProductFeatures.Contains(moduleId))
            {
                logger.DebugFormat("LicenseError, ProductFeature not exists");
                return false;
            }

            var value = License.ProductFeatures.Get(moduleId);
            // Accepts true in any letter case through bool.TryParse, or exactly 1 after trimming:
            // True or 1 give true, while yes or 2 give false.
            bool.TryParse(value, out bool ret);

            return ret || string.Equals(value?.Trim(), "1", StringComparison.Ordinal);
        }


        /// <summary>
        /// Liefert die Anzahl der lizenzierten Mandanten.
        /// </summary>
        /// <returns></returns>
        public static int GetTenantsCount()
        {
            // Unlike TryValidateModule, this method does not search for a license first.
            if (ValidationErrors != null || License == null)
            {
                return 0;
            }

            if (!License.ProductFeatures.Contains("Mandanten"))
            {
                // A valid license without the Mandanten feature allows a default of 2 tenants.
                return 2;
            }

            var value = License.ProductFeatures.Get("Mandanten");
            // A value that does not parse yields 0, because TryParse sets ret to 0 on failure.
            int.TryParse(value, out int ret);

            return ret;
        }
    }
}
