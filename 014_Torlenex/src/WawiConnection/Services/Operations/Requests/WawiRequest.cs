using Torlenex.Utils.Versioning;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal abstract class WawiRequest : DbRequest
    {
        public string Tenant { get; set; }

        public int UserId { get; set; }
    }
}
