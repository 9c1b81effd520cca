/*
 * Fetches the server's current date and time: after CheckConfig validates the client's
 * configuration, the shared GET helper requests the datetime path and deserializes the XML body as
 * a DateTime, throwing on a non-2xx status.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Licensing.Core.Api.Impl
{
    internal class ConfigApi : LicensingBaseApi, IConfigApi
    {
        protected const string ConfigGetServerTimeUri = "/v1/Config/datetime";

        public ConfigApi(ILicenseApiClient client) : base(client)
        {
        }

        public async Task<DateTime> GetAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            InternalExtensions.CheckConfig(Client.Configuration);
            return await GetAsync<DateTime>(Client.Configuration, ConfigGetServerTimeUri, cancellationToken).ConfigureAwait(false);
        }
    }
}
