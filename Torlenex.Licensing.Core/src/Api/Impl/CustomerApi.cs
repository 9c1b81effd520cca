/*
 * Queries the server about one customer, identified by its token Guid, which string.Format writes
 * into the path in its default hyphenated form. Each method validates the client's configuration
 * before any request is sent.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Licensing.Core.Data;

namespace Torlenex.Licensing.Core.Api.Impl
{
    internal class CustomerApi : LicensingBaseApi, ICustomerApi
    {
        private const string CustomerGetLicensesUri = "/v1/Customer/{0}/license";

        private const string CustomerHeadExistsUri = "/v3/Customer/{0}/check";

        public CustomerApi(ILicenseApiClient client) : base(client)
        {
        }

        public async Task<bool> CheckAsync(Guid customerToken, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            // A non-2xx status yields false rather than an exception; transport errors and
            // cancellation still throw.
            return await HeadAsync(Client.Configuration, string.Format(CustomerHeadExistsUri, customerToken), cancellationToken).ConfigureAwait(false);
        }

        public async Task<LicenseContainer[]> GetAsync(Guid customerToken, CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            // Deserializes the body as a LicenseContainer array; a non-2xx status throws
            // HttpRequestException.
            return await GetAsync<LicenseContainer[]>(Client.Configuration, string.Format(CustomerGetLicensesUri, customerToken), cancellationToken).ConfigureAwait(false);
        }
    }
}
