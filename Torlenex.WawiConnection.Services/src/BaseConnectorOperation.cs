/*
 * Abstract base for connector operations that gives subclasses the current WCF request: the
 * caller's address, the incoming HTTP headers and the outgoing status code. Subclasses implement
 * Process; by default the operation is named after its class, is not dynamic and has no request
 * type.
 */
namespace Torlenex.WawiConnection.Services
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Net;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Web;

    public abstract class BaseConnectorOperation : IConnectorOperation
    {
        public abstract object Process(object request);

        public string RemoteEndpointAddress
        {
            get
            {
                // If the remote endpoint property is missing, both parts format as empty and the
                // result is just ":".
                var endpoint = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
                return string.Format(CultureInfo.InvariantCulture, "{0}:{1}", endpoint?.Address, endpoint?.Port);
            }
        }
        public IReadOnlyDictionary<string, string> RequestHeaders
        {
            get
            {
                var context = WebOperationContext.Current;
                if (context == null)
                {
                    // Outside a web operation context no headers can be read, so an empty
                    // dictionary is returned.
                    return new Dictionary<string, string>();
                }

                var dictionary = new Dictionary<string, string>();
                foreach (var key in context.IncomingRequest.Headers.AllKeys)
                {
                    dictionary.Add(key, context.IncomingRequest.Headers[key]);
                }
                return dictionary;
            }
        }

        public virtual Type RequestType => null;

        /// <summary>
        /// Example: a class named GetStockOperation gives GetStock; every occurrence of Operation
        /// is removed, not only a suffix.
        /// </summary>
        public virtual string OperationName => GetType().Name.Replace("Operation", "");

        public virtual Method Method { get; }

        public virtual bool IsDynamic => false;

        protected void SetResponseCode(HttpStatusCode responseCode)
        {
            var context = WebOperationContext.Current;
            if (context == null)
            {
                // Without a web context the status code is left unset and no error is raised.
                return;
            }

            context.OutgoingResponse.StatusCode = responseCode;
        }
    }
}
