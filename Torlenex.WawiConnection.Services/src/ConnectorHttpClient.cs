/*
 * Sends connector calls through one HttpClient that the constructor sets up once with no-cache
 * headers, a JSON Accept header, a timeout and a normalized base address. Each method fills the
 * operation into the relative path, sends the request, turns a failure status into an exception
 * and returns the response body as a stream. The synchronous methods block on .Result, and the
 * async ones await the same calls. DisposeManaged disposes the shared client.
 */
namespace Torlenex.WawiConnection.Services
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.Threading.Tasks;
    using Catel;

    /// <summary>
    /// HttpClient transport. Requests go to "cn/v3/{operation}/quarezo.json" relative to the base
    /// address, and failure statuses become WebFaultException.
    /// </summary>
    internal sealed class ConnectorHttpClient : Disposable, IConnectorService, IConnectorServiceAsync
    {
        private const string Uri = "cn/v3/{0}/quarezo.json";
        private readonly HttpClient httpClient;

        private ConnectorHttpClient(EndpointAddress remoteAddress, TimeSpan? timeout = null)
        {
            httpClient = new HttpClient();

            if (httpClient.DefaultRequestHeaders.CacheControl == null)
            {
                httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue();
            }
            httpClient.DefaultRequestHeaders.CacheControl.NoCache = true;
            // IfModifiedSince is fixed when the client is built and is sent unchanged with every
            // later request.
            httpClient.DefaultRequestHeaders.IfModifiedSince = DateTime.UtcNow;
            httpClient.DefaultRequestHeaders.CacheControl.NoStore = true;


            // Thirty seconds unless a timeout is passed; the factories pass none.
            httpClient.Timeout = timeout ?? new TimeSpan(0,0,30);
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            var absoluteUri = remoteAddress.Uri.ToString();

            // Without the trailing slash, relative resolution would drop the last path segment of
            // the base address.
            if (!absoluteUri.EndsWith("/"))
            {
                absoluteUri += "/";
            }

            // because of load balancing configuration creates cn/cn --> set something to /
            if(absoluteUri.EndsWith("/cn/"))
            {
                absoluteUri = absoluteUri.Substring(0, absoluteUri.Length - "cn/".Length);
            }

            httpClient.BaseAddress = new System.Uri(absoluteUri);
        }

        public Stream ProcessGetJson(string operation)
        {
            // Blocking on .Result wraps transport errors such as timeouts in AggregateException,
            // unlike the async variants.
            var response = httpClient.GetAsync(string.Format(CultureInfo.InvariantCulture, Uri, operation)).Result;
            if (!response.IsSuccessStatusCode)
            { // Good practice is to throw WebFaultExceptions for known http status codes.
                throw new WebFaultException(response.StatusCode);
            }

            return response.Content.ReadAsStreamAsync().Result;
        }

        public Stream ProcessPostJson(string operation, Stream request)
        {
            // The caller's stream becomes the body with no content type header; only the Accept
            // header names JSON.
            var response = httpClient.PostAsync(string.Format(CultureInfo.InvariantCulture, Uri, operation), new StreamContent(request)).Result;
            if (!response.IsSuccessStatusCode)
            { // Good practice is to throw WebFaultExceptions for known http status codes.
                throw new WebFaultException(response.StatusCode);
            }

            return response.Content.ReadAsStreamAsync().Result;
        }

        public Stream ProcessPutJson(string operation, Stream request)
        {
            var response = httpClient.PutAsync(string.Format(CultureInfo.InvariantCulture, Uri, operation), new StreamContent(request)).Result;
            if (!response.IsSuccessStatusCode)
            { // Good practice is to throw WebFaultExceptions for known http status codes.
                throw new WebFaultException(response.StatusCode);
            }

            return response.Content.ReadAsStreamAsync().Result;
        }

        /// <summary>
        /// Disposes the shared HttpClient; calls made after this fail.
        /// </summary>
        protected override void DisposeManaged()
        {
            httpClient.Dispose();
        }


        public static IConnectorService CreateDefaultClient(string remoteAddress)
        {
            return new ConnectorHttpClient(new EndpointAddress(remoteAddress));
        }
        public static IConnectorService CreateDefaultClient(EndpointAddress remoteAddress)
        {
            return new ConnectorHttpClient(remoteAddress);
        }


        /// <summary>
        /// Same steps as ProcessPostJson but awaited, so failures surface as the original exception
        /// instead of AggregateException.
        /// </summary>
        public async Task<Stream> ProcessPostJsonAsync(string operation, Stream request)
        {
            var response = await httpClient.PostAsync(string.Format(CultureInfo.InvariantCulture, Uri, operation), new StreamContent(request));
            if (!response.IsSuccessStatusCode)
            { // Good practice is to throw WebFaultExceptions for known http status codes.
                throw new WebFaultException(response.StatusCode);
            }

            return await response.Content.ReadAsStreamAsync();
        }

        public async Task<Stream> ProcessGetJsonAsync(string operation)
        {
            var response = await httpClient.GetAsync(string.Format(CultureInfo.InvariantCulture, Uri, operation));
            if (!response.IsSuccessStatusCode)
            { // Good practice is to throw WebFaultExceptions for known http status codes.
                throw new WebFaultException(response.StatusCode);
            }

            return await response.Content.ReadAsStreamAsync();
        }

        public async Task<Stream> ProcessPutJsonAsync(string operation, Stream request)
        {
            var response = await httpClient.PutAsync(string.Format(CultureInfo.InvariantCulture, Uri, operation), new StreamContent(request));
            if (!response.IsSuccessStatusCode)
            { // Good practice is to throw WebFaultExceptions for known http status codes.
                throw new WebFaultException(response.StatusCode);
            }

            return await response.Content.ReadAsStreamAsync();
        }
    }
}
