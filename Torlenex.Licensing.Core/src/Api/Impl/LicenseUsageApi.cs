/*
 * Reads, sets and clears usage counters of a license, either all of them or one named property,
 * through the version 2 usage paths. Each method validates the client's configuration, formats the
 * license id and property name into the path, and calls the matching LicensingBaseApi helper; the
 * two registration methods send small XML request objects as PUT bodies.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Licensing.Core.Data;

namespace Torlenex.Licensing.Core.Api.Impl
{
    internal class LicenseUsageApi : LicensingBaseApi, ILicenseUsageApi
    {
        /// <summary>
        /// The same path serves reading all usages (GET) and clearing them (DELETE); only the HTTP
        /// method differs.
        /// </summary>
        private const string LicenseGetLicenseUsageUri = "/v2/License/{0}/usage";

        private const string LicenseDeleteLicenseUsageUri = "/v2/License/{0}/usage";

        /// <summary>
        /// One path per property, shared by register (PUT), read (GET) and delete (DELETE); for
        /// example property "seats" gives "/v2/License/{licenseId}/usage/seats".
        /// </summary>
        private const string LicensePutLicenseUsageUri = "/v2/License/{0}/usage/{1}";

        private const string LicensePutLicenseUsageValueUri = "/v2/License/{0}/usage/{1}/value";

        private const string LicenseGetLicenseUsageForUri = "/v2/License/{0}/usage/{1}";

        private const string LicenseDeleteLicenseUsageForUri = "/v2/License/{0}/usage/{1}";

        public LicenseUsageApi(ILicenseApiClient client) : base(client)
        {
        }

        public async Task DeleteAsync(Guid licenseId, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            // The helper's success flag is dropped, so a non-2xx status does not fail this task.
            await DeleteAsync(Client.Configuration, string.Format(LicenseDeleteLicenseUsageUri, licenseId), cancellationToken).ConfigureAwait(false);
        }

        public async Task DeleteAsync(Guid licenseId, string property, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            await DeleteAsync(Client.Configuration, string.Format(LicenseDeleteLicenseUsageForUri, licenseId, property), cancellationToken).ConfigureAwait(false);
        }

        public async Task<int?> GetAsync(Guid licenseId, string property, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            // Deserializes the body as int?; a non-2xx status throws.
            return await GetAsync<int?>(Client.Configuration, string.Format(LicenseGetLicenseUsageForUri, licenseId, property), cancellationToken).ConfigureAwait(false);
        }

        public async Task<Usages[]> GetAsync(Guid licenseId, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            return await GetAsync<Usages[]>(Client.Configuration, string.Format(LicenseGetLicenseUsageUri, licenseId), cancellationToken).ConfigureAwait(false);
        }

        public async Task RegisterAsync(Guid licenseId, string property, Direction direction, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            // Sends a UsageRegisterRequest carrying only the direction, in contrast to the value
            // overload, which sends an explicit number to the value sub-path.
            await PutAsync(Client.Configuration, string.Format(LicensePutLicenseUsageUri, licenseId, property), new UsageRegisterRequest { Direction = direction }, cancellationToken).ConfigureAwait(false);
        }

        public async Task RegisterAsync(Guid licenseId, string property, int value, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            // Example: property "seats" and value 5 PUT a UsageValueRequest with Value 5 to
            // "/v2/License/{licenseId}/usage/seats/value".
            await PutAsync(Client.Configuration, string.Format(LicensePutLicenseUsageValueUri, licenseId, property), new UsageValueRequest { Value = value }, cancellationToken).ConfigureAwait(false);
        }
    }
}
