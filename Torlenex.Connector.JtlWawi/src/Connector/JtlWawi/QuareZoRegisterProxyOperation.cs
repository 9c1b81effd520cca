/*
 * Registers the endpoint address from a POST request with the singleton IQuareZoProxyService taken
 * from the dependency resolver; Process returns null, so the caller receives no payload.
 */
using Catel.IoC;

using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.Connector.JtlWawi
{
    internal class QuareZoRegisterProxyOperation : BaseConnectorOperation<QuareZoIdentityProxyModel>
    {
        public override Method Method => Method.Post;

        public override object Process(QuareZoIdentityProxyModel request)
        {
            ((IQuareZoProxyService)this.GetDependencyResolver().Resolve(typeof(IQuareZoProxyService), null))
              .Register(request.EndpointAddress);
            return null;
        }
    }
}
