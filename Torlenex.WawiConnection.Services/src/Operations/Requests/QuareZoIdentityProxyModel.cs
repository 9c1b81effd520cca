/*
 * Request model with a single EndpointAddress string, extended by
 * QuareZoIdentityDetailsProxyModel.
 */
namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class QuareZoIdentityProxyModel
    {
        public string EndpointAddress { get; set; }
    }
}
