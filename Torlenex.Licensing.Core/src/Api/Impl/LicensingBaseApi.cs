/*
 * Carries out the HTTP calls of the Api classes. Each helper creates its own HttpClient, applies
 * headers, timeout, base address and credentials from the given LicenseConfig through Configure,
 * sends one GET, POST, PUT or DELETE to a path relative to the base address, and disposes client
 * and response before returning. Request objects become XML bodies through GetRequest, and
 * value-returning helpers pass the response to ProcessResponseAsync, which throws on a non-2xx
 * status and deserializes the XML body. HeadAsync and the bool DeleteAsync instead report success
 * as a flag.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Licensing.Core.Api.Impl
{
    internal abstract class LicensingBaseApi
    {
        protected LicensingBaseApi(ILicenseApiClient client)
        {
            Client = client;
        }

        /// <summary>
        /// The owning client; subclasses read Client.Configuration on each call, so a configuration
        /// changed after construction is used from the next request on.
        /// </summary>
        protected ILicenseApiClient Client { get; }

        /// <summary>
        /// Get request
        /// </summary>
        protected async Task<T> GetAsync<T>(LicenseConfig config, string requestUri, CancellationToken cancellationToken)
        {
            // Create httpclient
            using (var httpClient = new HttpClient())
            {
                // Configure httpclient
                httpClient.Configure(config);

                // Perform call
                using (var response = await httpClient.GetAsync(requestUri, cancellationToken).ConfigureAwait(false))
                {
                    // The response is disposed only after ProcessResponseAsync has read and
                    // deserialized the whole body.
                    return await ProcessResponseAsync<T>(response).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Head request
        /// </summary>
        protected async Task<bool> HeadAsync(LicenseConfig config, string requestUri, CancellationToken cancellationToken)
        {
            // Create httpclient
            using (var httpClient = new HttpClient())
            {
                // Configure httpclient
                httpClient.Configure(config);

                // Perform call
                using (var response = await httpClient.GetAsync(requestUri, cancellationToken).ConfigureAwait(false))
                {
                    // Issues a GET and reports only whether the status is 2xx; a non-success
                    // status gives false instead of an exception, while transport errors and
                    // cancellation still throw.
                    return response.IsSuccessStatusCode;
                }
            }
        }

        /// <summary>
        /// Post request with input and response
        /// </summary>
        protected async Task PostAsync<TInput>(LicenseConfig config, string requestUri, TInput input, CancellationToken cancellationToken)
        {
            // Create httpclient
            using (var httpClient = new HttpClient())
            {
                // Configure httpclient
                httpClient.Configure(config);

                // Create request
                StringContent stringContent = null;
                // A null input sends the POST with no body at all rather than an empty XML
                // document.
                if (input != null)
                    stringContent = GetRequest(input);

                // Perform call
                using (var response = await httpClient.PostAsync(requestUri, stringContent, cancellationToken).ConfigureAwait(false))
                {
                    // Throws HttpRequestException on a non-2xx status; any response body is
                    // ignored.
                    response.EnsureSuccessStatusCode();
                }
            }
        }

        /// <summary>
        /// Post request with input and response
        /// </summary>
        protected async Task<T> PostAsync<T, TInput>(LicenseConfig config, string requestUri, TInput input, CancellationToken cancellationToken)
        {
            // Create httpclient
            using (var httpClient = new HttpClient())
            {
                // Configure httpclient
                httpClient.Configure(config);

                // Create request
                StringContent stringContent = null;
                if (input != null)
                    stringContent = GetRequest(input);

                // Perform call
                using (var response = await httpClient.PostAsync(requestUri, stringContent, cancellationToken).ConfigureAwait(false))
                {
                    // Shares the success check and XML deserialization with the GET, PUT and
                    // DELETE helpers that return a value.
                    return await ProcessResponseAsync<T>(response).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Post request with response
        /// </summary>
        protected async Task<T> PostAsync<T>(LicenseConfig config, string requestUri, CancellationToken cancellationToken)
        {
            // Delegates with TInput fixed to object and a null input, so the request carries no
            // body.
            return await PostAsync<T, object>(config, requestUri, null, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Put request with response
        /// </summary>
        protected async Task<T> PutAsync<T>(LicenseConfig config, string requestUri, CancellationToken cancellationToken)
        {
            // Same as the POST variant: a bodiless PUT whose response is deserialized as T.
            return await PutAsync<T, object>(config, requestUri, null, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Serializes data with a DataContractSerializer built for the static type T and wraps the
        /// XML as UTF-8 text with content type application/xml.
        /// </summary>
        private StringContent GetRequest<T>(T data)
        {
            // Serialize
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(typeof(T)).WriteObject(stream, data);
                // Rewinds the stream after writing; without this the reader would start at the end
                // and ReadToEnd would return an empty string.
                stream.Position = 0;
                return new StringContent(new StreamReader(stream).ReadToEnd(), Encoding.UTF8, "application/xml");
            }
        }

        /// <summary>
        /// Put request with input and response
        /// </summary>
        protected async Task PutAsync<TInput>(LicenseConfig config, string requestUri, TInput input, CancellationToken cancellationToken)
        {
            // Create httpclient
            using (var httpClient = new HttpClient())
            {
                // Configure httpclient
                httpClient.Configure(config);

                // Create request
                StringContent stringContent = null;
                if (input != null)
                    stringContent = GetRequest(input);

                // Perform call
                using (var response = await httpClient.PutAsync(requestUri, stringContent, cancellationToken).ConfigureAwait(false))
                {
                    // Like the POST variant, only the status is checked and the body is not read.
                    response.EnsureSuccessStatusCode();
                }
            }
        }

        /// <summary>
        /// Put request with input and response
        /// </summary>
        protected async Task<T> PutAsync<T, TInput>(LicenseConfig config, string requestUri, TInput input, CancellationToken cancellationToken)
        {
            // Create httpclient
            using (var httpClient = new HttpClient())
            {
                // Configure httpclient
                httpClient.Configure(config);

                // Create request
                StringContent stringContent = null;
                if (input != null)
                    stringContent = GetRequest(input);

                // Perform call
                using (var response = await httpClient.PutAsync(requestUri, stringContent, cancellationToken).ConfigureAwait(false))
                {
                    return await ProcessResponseAsync<T>(response).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
		/// Used by methods supporting both PUT and POST in order to receive responses
		/// </summary>
		private async Task<T> ProcessResponseAsync<T>(HttpResponseMessage response)
        {
            // Any non-2xx status throws HttpRequestException here, before the body is touched, so
            // error responses are never deserialized as T.
            response.EnsureSuccessStatusCode();

            using (var stream = await response.Content.ReadAsStreamAsync())
            {
                // The XML root must match T's data contract name and namespace; the Accept header
                // set by Configure asks the server for application/xml.
                return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
            }
        }

        /// <summary>
        /// Delete a specific ressource
        /// </summary>
        protected async Task<T> DeleteAsync<T>(LicenseConfig config, string requestUri, CancellationToken cancellationToken)
        {
            // Create httpclient
            using (var httpClient = new HttpClient())
            {
                // Configure httpclient
                httpClient.Configure(config);

                // Perform call
                using (var response = await httpClient.DeleteAsync(requestUri, cancellationToken))
                {
                    // Unlike the bool overload, this one throws on a non-2xx status and
                    // deserializes the response body as T.
                    return await ProcessResponseAsync<T>(response).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Delete a specific ressource
        /// </summary>
        protected async Task<bool> DeleteAsync(LicenseConfig config, string requestUri, CancellationToken cancellationToken)
        {
            // Create httpclient
            using (var httpClient = new HttpClient())
            {
                // Configure httpclient
                httpClient.Configure(config);

                // Perform call
                using (var response = await httpClient.DeleteAsync(requestUri, cancellationToken).ConfigureAwait(false))
                {
                    // Returns false for a non-2xx status instead of throwing; the delete methods
                    // in LicenseApi and LicenseUsageApi await this and discard the value.
                    return response.IsSuccessStatusCode;
                }
            }
        }
    }
}
