/*
 * Transport built on HttpWebRequest that creates a new request for each call from the stored base
 * address and optional timeout. Each call copies the whole response body into a MemoryStream and
 * rewinds it, so the returned stream stays readable after the response is closed. POST and PUT
 * first copy the caller's stream into the request body as JSON. A failure status surfaces as the
 * exception thrown by GetResponse.
 */
namespace Torlenex.WawiConnection.Services
{
    using System;
    using System.IO;
    using System.Net;
    using System.ServiceModel;
    using Catel;

    internal sealed class ConnectorWebRequestClient : Disposable, IConnectorService
    {
        private const string Uri = "/v3/{operation}/quarezo.json";
        private readonly EndpointAddress _remoteAddress;
        /// <summary>
        /// Null leaves HttpWebRequest's default timeout in place; the factories never set it.
        /// </summary>
        private readonly TimeSpan? _timeout;

        private ConnectorWebRequestClient(EndpointAddress remoteAddress, TimeSpan? timeout=null)
        {
            _remoteAddress = remoteAddress;
            _timeout = timeout;
        }

        public Stream ProcessGetJson(string operation)
        {
            var webRequest = WebRequest.CreateHttp(new System.Uri(_remoteAddress.Uri + ConnectorWebRequestClient.Uri.Replace("{operation}", operation)));
            if (_timeout.HasValue)
            {
                // HttpWebRequest takes the timeout in whole milliseconds, so 30 seconds becomes
                // 30000.
                webRequest.Timeout = Convert.ToInt32(_timeout.Value.TotalMilliseconds);
            }

            webRequest.Method = "GET";
            var retVal = new MemoryStream(); 
            using (var response = webRequest.GetResponse())
            {
                var responseStream = response.GetResponseStream();
                if (responseStream == null)
                {
                    // An empty MemoryStream is returned when the response has no body stream.
                    return retVal;
                }

                // retVal is rewound after the copy, so readers get the answer from its start.
                responseStream.CopyTo(retVal);
                retVal.Position = 0;
            }

            return retVal;
        }

        public Stream ProcessPostJson(string operation, Stream request)
        {
            var webRequest = WebRequest.CreateHttp(new System.Uri(_remoteAddress.Uri + ConnectorWebRequestClient.Uri.Replace("{operation}", operation)));
            if (_timeout.HasValue)
            {
                webRequest.Timeout = Convert.ToInt32(_timeout.Value.TotalMilliseconds);
            }

            webRequest.Method = "POST";
            webRequest.ContentType = "application/json";
            // The body must be fully written and its stream closed before GetResponse sends the
            // request.
            using (var requestStream = webRequest.GetRequestStream())
            {
                // Copies from the caller's current stream position; the caller's stream is neither
                // rewound nor closed here.
                request.CopyTo(requestStream);
            }
          
            var retVal = new MemoryStream(); 
            using (var response = webRequest.GetResponse())
            {
                var responseStream = response.GetResponseStream();
                if (responseStream == null)
                {
                    return retVal;
                }

                responseStream.CopyTo(retVal);
                retVal.Position = 0;
            }

            return retVal;
        }

        public Stream ProcessPutJson(string operation, Stream request)
        {
            var webRequest = WebRequest.CreateHttp(new System.Uri(_remoteAddress.Uri + ConnectorWebRequestClient.Uri.Replace("{operation}", operation)));
            if (_timeout.HasValue)
            {
                webRequest.Timeout = Convert.ToInt32(_timeout.Value.TotalMilliseconds);
            }

            webRequest.Method = "PUT";
            webRequest.ContentType = "application/json";
            using (var requestStream = webRequest.GetRequestStream())
            {
                request.CopyTo(requestStream);
            }
            var retVal = new MemoryStream(); 
            using (var response = webRequest.GetResponse())
            {
                var responseStream = response.GetResponseStream();
                if (responseStream == null)
                {
                    return retVal;
                }

                responseStream.CopyTo(retVal);
                retVal.Position = 0;
            }

            return retVal;
        }

        public static IConnectorService CreateDefaultClient(string remoteAddress)
        {
            return new ConnectorWebRequestClient(new EndpointAddress(remoteAddress));
        }

        public static IConnectorService CreateDefaultClient(EndpointAddress remoteAddress)
        {
            return new ConnectorWebRequestClient(remoteAddress);
        }
    }
}
