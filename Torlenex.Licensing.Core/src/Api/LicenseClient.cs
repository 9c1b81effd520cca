/*
 * Holds the LicenseConfig, exposes the API objects through Api, and records details of the server
 * node it talks to. The constructor taking a configuration validates it at once; the parameterless
 * one leaves Configuration null, so any API call throws ArgumentException until it is set.
 * InitializeAsync sends one status request and copies node id, name and supported versions from
 * its response headers.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Licensing.Core.Api.Impl;

namespace Torlenex.Licensing.Core.Api
{
    public sealed class LicenseClient : ILicenseApiClient
    {
        private const string StatusGetUri = "/v1/Status";

        internal const string LicenseNodeIdHeader = "X-LicenseNode-Id";

        internal const string LicenseNodeNameHeader = "X-LicenseNode-Name";

        internal const string LicenseNodeVersionsHeader = "api-supported-versions";

        public LicenseClient()
        {
            this.Api = new LicenseApiContainer(this);
        }

        public LicenseClient(LicenseConfig config) : this()
        {
            InternalExtensions.CheckConfig(config);
            Configuration = config;
        }

        public LicenseConfig Configuration { get; set; }

		public IApiContainer Api { get; }

        public async Task InitializeAsync(CancellationToken cancellationToken = default)
        {
            InternalExtensions.CheckConfig(Configuration);

            // Create httpclient
            using (var httpClient = new HttpClient())
            {
                httpClient.Configure(Configuration);

                var response = await httpClient.GetAsync(StatusGetUri, cancellationToken);
                // A non-2xx status throws before any header is read, leaving the node properties
                // unchanged.
                response.EnsureSuccessStatusCode();

                if (response.Headers.Contains(LicenseNodeIdHeader))
                    NodeId = Guid.Parse(response.Headers.GetValues(LicenseNodeIdHeader).First());
                if (response.Headers.Contains(LicenseNodeNameHeader))
                    NodeName = response.Headers.GetValues(LicenseNodeNameHeader).First();
                if (response.Headers.Contains(LicenseNodeVersionsHeader))
                    SupportedVersions = response.Headers.GetValues(LicenseNodeVersionsHeader)
                                                    .SelectMany(x => x.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                                                    .Select(x => x.Trim()).ToArray();
            }
        }

        public Guid NodeId { get; private set; }

        public string NodeName { get; private set; }

        public string[] SupportedVersions { get; private set; }
    }
}
