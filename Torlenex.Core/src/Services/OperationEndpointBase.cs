using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.Web;
using Catel;
using Catel.Logging;
using System.ServiceModel.Channels;
using Catel.Services;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Base for HTTP operations hosted in WCF. The context helpers return empty results outside a
    /// request instead of throwing.
    /// </summary>
    public abstract class OperationEndpointBase : IOperationEndpoint
    {
        /// <summary>
        /// Gets the name of the operation.
        /// </summary>
        public virtual string OperationName => this.GetType().Name.Replace("Operation", "");

        /// <summary>
        /// Processes this operation asynchronously.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="request">The request.</param>
        /// <returns>A task that represents the running operation. The value of the <see cref="Task{TResult}"/> will be the response object.</returns>
        public abstract Task<object> ProcessAsync(JObject request, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the request headers.
        /// </summary>
        protected IReadOnlyDictionary<string, string> RequestHeaders
        {
            get
            {
                // Outside a web operation there is no context, so an empty header set is returned.
                var context = WebOperationContext.Current;
                if (context == null) return new Dictionary<string, string>();
                var headers = new Dictionary<string, string>();
                foreach (var headerName in context.IncomingRequest.Headers.AllKeys)
                {
                    // Add throws on a duplicate key. AllKeys yields each header name once, and a
                    // repeated header arrives as a single combined value.
                    headers.Add(headerName, context.IncomingRequest.Headers[headerName]);
                }
                return headers;
            }
        }


        /// <summary>
        /// Gets the remote endpoint address.
        /// </summary>
        protected string RemoteEndpointAddress
        {
            get
            {
                // Returns an empty string outside a WCF call. If the message property is missing,
                // the result is just ":".
                var context = OperationContext.Current;
                if (context == null) return string.Empty;
                var remoteEndpointMessageProperty = context.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
                return $"{remoteEndpointMessageProperty?.Address}:{remoteEndpointMessageProperty?.Port}";
            }
        }

        /// <summary>
        /// Sets the response code.
        /// </summary>
        protected void SetResponseCode(HttpStatusCode responseCode)
        {
            var context = WebOperationContext.Current;
            // Setting a status code outside a web request is silently ignored.
            if (context == null) return;
            context.OutgoingResponse.StatusCode = responseCode;
        }

        /// <summary>
        /// Gets the method.
        /// </summary>
        public virtual HttpMethod Method { get; } = HttpMethod.Post;
    }
}
