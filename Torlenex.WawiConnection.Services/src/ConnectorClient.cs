/*
 * Public connector client that picks one of three transports (WCF, HttpClient or WebRequest) when
 * it is built and forwards each GET, POST and PUT call to it. Async calls use the transport's own
 * async methods when it implements IConnectorServiceAsync; otherwise the synchronous call runs on
 * a thread-pool task. The factory overloads without a client type choose HttpClient.
 */
namespace Torlenex.WawiConnection.Services
{
    using System;
    using System.IO;
    using System.Net;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using Catel;

    public sealed class ConnectorClient : Disposable, IConnectorService, IConnectorServiceAsync
    {
        /// <summary>
        /// Null when the chosen transport has no async interface; of the three transports here only
        /// the HttpClient one implements it.
        /// </summary>
        private readonly IConnectorServiceAsync _baseConnectorServiceAsync;
        private readonly IConnectorService _baseConnectorService;

        private ConnectorClient(EndpointAddress remoteAddress, ClientType clientType)
        {
            switch (clientType)
            {
                case ClientType.Wcf:
                    _baseConnectorService = ConnectorWcfClient.CreateDefaultClient(remoteAddress);
                    break;
                case ClientType.HttpClient:
                    _baseConnectorService = ConnectorHttpClient.CreateDefaultClient(remoteAddress);
                    break;
                case ClientType.WebRequest:
                    _baseConnectorService = ConnectorWebRequestClient.CreateDefaultClient(remoteAddress);
                    break;
                default:
                    // Any value outside the enum, such as an integer cast to ClientType, fails
                    // here before any transport is built.
                    throw new ArgumentOutOfRangeException(nameof(clientType), clientType, null);
            }

            // The same transport object serves both interfaces; the cast yields null for the WCF
            // and WebRequest transports.
            _baseConnectorServiceAsync = _baseConnectorService as IConnectorServiceAsync;
        }

        public Stream ProcessGetJson(string operation)
        {
            return _baseConnectorService.ProcessGetJson(operation);
        }

        public Stream ProcessPostJson(string operation, Stream request)
        {
            return _baseConnectorService.ProcessPostJson(operation, request);
        }

        public Stream ProcessPutJson(string operation, Stream request)
        {
            return _baseConnectorService.ProcessPutJson(operation, request);
        }

        /// <summary>
        /// Parses the string into an EndpointAddress first, so a malformed address fails before any
        /// transport is chosen.
        /// </summary>
        public static ConnectorClient CreateDefaultClient(string remoteAddress, ClientType clientType)
        {
            return new ConnectorClient(new EndpointAddress(remoteAddress), clientType);
        }

        public static ConnectorClient CreateDefaultClient(EndpointAddress remoteAddress, ClientType clientType)
        {
            return new ConnectorClient(remoteAddress, clientType);
        }

        public static ConnectorClient CreateDefaultClient(string remoteAddress)
        {
            return CreateDefaultClient(remoteAddress, ClientType.HttpClient);
        }

        public static ConnectorClient CreateDefaultClient(EndpointAddress remoteAddress)
        {
            return CreateDefaultClient(remoteAddress, ClientType.HttpClient);
        }


        public async Task<Stream> ProcessPostJsonAsync(string operation, Stream request)
        {
            if (_baseConnectorServiceAsync != null)
            {
                return await _baseConnectorServiceAsync.ProcessPostJsonAsync(operation, request);
            }

            // Fallback: the blocking call runs on the thread pool, so the caller's thread is not
            // held while the transport waits.
            return await Task.Run(() => { return ProcessPostJson(operation, request); });
        }

        public async Task<Stream> ProcessGetJsonAsync(string operation)
        {
            if (_baseConnectorServiceAsync != null)
            {
                return await _baseConnectorServiceAsync.ProcessGetJsonAsync(operation);
            }

            // Same fallback as for POST: the synchronous GET runs on a pool thread when no async
            // transport is present.
            return await Task.Run(() => { return ProcessGetJson(operation); });
        }

        public async Task<Stream> ProcessPutJsonAsync(string operation, Stream request)
        {
            if (_baseConnectorServiceAsync != null)
            {
                return await _baseConnectorServiceAsync.ProcessPutJsonAsync(operation, request);
            }

            return await Task.Run(() => { return ProcessPutJson(operation, request); });
        }

        /// <summary>
        /// Wcf uses a default WebHttpBinding, HttpClient sends to cn/v3 paths with a 30 second
        /// timeout, and WebRequest sends to v3 paths with no timeout set by the factories.
        /// </summary>
        public enum ClientType
        {
            Wcf,
            HttpClient,
            WebRequest
        }
    }
}
