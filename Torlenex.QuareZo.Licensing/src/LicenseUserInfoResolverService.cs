/*
 * Maps the licenses held by the license service to a user identifier. It reads every license's
 * metadata and returns null if that read throws. It returns an anonymous identifier when no
 * licenses exist. Otherwise it fills the identifier from the first license's customer data.
 */
using System;
using System.Linq;
using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.Licensing.Core;
using Torlenex.Utils.Service.ErrorReporting;

namespace Torlenex.QuareZo.Licensing
{
    internal class LicenseUserInfoResolverService : ServiceBase, IUserInfoResolverService
    {
        public IUserIdentifier GetCurrentUser()
        {
            License[] licenses;
            try
            {
                licenses = LicenseService.GetService() .GetLicenseMetaData().Select(x => x.Key.License).ToArray();
            }
            catch (Exception)
            {
                // A failed read yields null, which callers can tell apart from the anonymous
                // result returned for an empty list.
                return null;
            }

            if (!licenses.Any())
            {
                return new LicenseUserIdentifier()
                {
                    IsAnonymous = true,
                };
            }

            // With several licenses only the first, in metadata order, is used; FullName takes the
            // company and FirstName the contact name.
            var currentLicense = licenses.First();
            return new LicenseUserIdentifier()
            {
                Identifier = currentLicense.Customer.CustomerNumber,
                Email = currentLicense.Customer.Email,
                FullName = currentLicense.Customer.Company,
                FirstName = currentLicense.Customer.Name,
                Uuid = currentLicense.Customer.CustomerToken.ToString(),
            };
        }

        /// <summary>
        /// Plain property bag; the anonymous instance leaves every string property null.
        /// </summary>
        internal class LicenseUserIdentifier : IUserIdentifier
        {
            public string Identifier { get; set; }
            public bool IsAnonymous { get; set; }
            public string Email { get; set; }
            public string FullName { get; set; }
            public string FirstName { get; set; }
            public string Uuid { get; set; }
        }
    }
}
