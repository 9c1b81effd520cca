/*
 * Passes endpoint address, tenant, user id and profile from a POST request to SetDetails on the
 * singleton IQuareZoProxyService taken from the dependency resolver; Process returns null, so no
 * payload follows.
 */
using Catel.IoC;

using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.Connector.JtlWawi
{
    internal class QuareZoUpdateProxyOperation : BaseConnectorOperation<QuareZoIdentityDetailsProxyModel>
    {
        public override Method Method => Method.Post;

        public override object Process(QuareZoIdentityDetailsProxyModel request)
        {
            ((IQuareZoProxyService)this.GetDependencyResolver().Resolve(typeof(IQuareZoProxyService), null))
              .SetDetails(request.EndpointAddress, request.Tenant, request.UserId, request.Profile);
            return null;
        }
    }
}
