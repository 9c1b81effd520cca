namespace Torlenex.WawiConnection.Services
{
    internal class QuareZoIdentityDetailsProxyModel : QuareZoIdentityProxyModel
    {
        public string Tenant { get; set; }

        public int UserId { get; set; }

        public string Profile { get; set; }
    }

    internal class QuareZoIdentityProxyModel
    {

        public string EndpointAddress { get; set; }
    }
}
