/*
 * Passes a POST request body to a resolved proxy service and reports the outcome only through the
 * status code, Accepted if forwarded and Gone otherwise, never returning a body.
 */
using Catel.IoC;
using Common.Logging;
using System.Net;
using Torlenex.Utils;
using Torlenex.WawiConnection.Services;

namespace Torlenex.Connector.JtlWawi
{
    class QuareZoProxyOperation : BaseConnectorOperation
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(QuareZoProxyOperation));

        public override Method Method => Method.Post;

        public override bool IsDynamic => true;

        public override object Process(object request)
        {
            dynamic bodyAsObject = request;

            // A null body returns before the service call, leaving the response code unset.
            if (bodyAsObject == null)
                return null;

            // Process is synchronous, so it blocks on the async proxy call here.
            var forwarded = this.GetDependencyResolver().Resolve<IQuareZoProxyService>().ProxyMessageAsync(bodyAsObject).GetAwaiter().GetResult();

            if (forwarded)
            {
                SetResponseCode(HttpStatusCode.Accepted);
            }
            else
            {
                SetResponseCode(HttpStatusCode.Gone);
            }

            return null;
        }
    }
}
