/*
 * Manages single licenses on the server by mapping each operation to one HTTP call on a versioned
 * path built with string.Format: read by id or by product and fixed token, replace, validate,
 * block and delete. Every method first runs CheckConfig on the client's current configuration,
 * then hands the path and any request object to the LicensingBaseApi helpers, which serialize and
 * deserialize XML. Read, validate and block return deserialized objects and throw on a non-2xx
 * status.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Licensing.Core.Client;
using Torlenex.Licensing.Core.Data;

namespace Torlenex.Licensing.Core.Api.Impl
{
    internal class LicenseApi : LicensingBaseApi, ILicenseApi
    {
        private const string LicenseGetLicensesUri = "/v1/License/{0}";

        /// <summary>
        /// The first placeholder is the API version, so the two PutAsync overloads share one
        /// template and differ only in the number they pass.
        /// </summary>
        private const string LicensePutLicenseUri = "/v{0}/License/{1}";

        private const string LicensePostLicenseValidationUri = "/v1/License/{0}/validate";

        private const string LicensePostLicenseBlockUri = "/v1/License/{0}/blocking";

        private const string LicenseDeleteLicensesUri = "/v1/License/{0}";

        /// <summary>
        /// Version 3 path taking the product id and fixed token instead of a license id.
        /// </summary>
        private const string LicenseGetLicensesWithTokenUri = "/v3/License/{0}/{1}";

        public LicenseApi(ILicenseApiClient client) : base(client)
        {
        }

        public async Task<LicenseValidationResponse> BlockAsync(Guid licenseId, LicenseBlockingData blockingData, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            // Blocking is a POST whose answer is read as a LicenseValidationResponse, the same
            // type ValidateAsync returns.
            return await PostAsync<LicenseValidationResponse, LicenseBlockingData>(Client.Configuration, string.Format(LicensePostLicenseBlockUri, licenseId), blockingData, cancellationToken).ConfigureAwait(false);
        }

        public async Task DeleteAsync(Guid licenseId, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            // The base helper's success flag is discarded, so this task completes normally even
            // when the server answers with a non-2xx status.
            await DeleteAsync(Client.Configuration, string.Format(LicenseDeleteLicensesUri, licenseId), cancellationToken).ConfigureAwait(false);
        }

        public async Task<LicenseContainer> GetAsync(Guid licenseId, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            return await GetAsync<LicenseContainer>(Client.Configuration, string.Format(LicenseGetLicensesUri, licenseId), cancellationToken).ConfigureAwait(false);
        }

        public async Task<LicenseContainer> GetAsync(Guid productId, string fixedToken, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            return await GetAsync<LicenseContainer>(Client.Configuration, string.Format(LicenseGetLicensesWithTokenUri, productId, fixedToken), cancellationToken).ConfigureAwait(false);
        }

        public async Task PutAsync(Guid licenseId, LicenseContainerV3 licenseContainerV3, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            // Passing 3 gives "/v3/License/{licenseId}"; the body uses the LicenseContainerV3 data
            // contract because TInput is inferred from the argument's static type.
            await PutAsync(Client.Configuration, string.Format(LicensePutLicenseUri, 3, licenseId), licenseContainerV3, cancellationToken).ConfigureAwait(false);
        }

        public async Task PutAsync(Guid licenseId, LicenseContainer licenseContainer, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            // Passing 1 gives "/v1/License/{licenseId}" with a LicenseContainer body; both PUT
            // overloads throw on a non-2xx status and read no response body.
            await PutAsync(Client.Configuration, string.Format(LicensePutLicenseUri, 1, licenseId), licenseContainer, cancellationToken).ConfigureAwait(false);
        }

        public async Task<LicenseValidationResponse> ValidateAsync(Guid licenseId, LicenseValidationRequest validationRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            return await PostAsync<LicenseValidationResponse, LicenseValidationRequest>(Client.Configuration, string.Format(LicensePostLicenseValidationUri, licenseId), validationRequest, cancellationToken).ConfigureAwait(false);
        }
    }
}
