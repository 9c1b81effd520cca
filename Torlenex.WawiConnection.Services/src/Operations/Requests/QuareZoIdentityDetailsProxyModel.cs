namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    /// <summary>
    /// Extends the identity model with tenant, user and profile for "QuareZoUpdateProxy".
    /// </summary>
    internal class QuareZoIdentityDetailsProxyModel : QuareZoIdentityProxyModel
    {
        public string Tenant { get; set; }
        public int UserId { get; set; }
        public string Profile { get; set; }
    }
}
