using System.Net;

namespace Torlenex.Core.Services.Model
{
    /// <inheritdoc />
    public abstract class BaseClientIpAddress : BaseDbEntity, IClientIpAddress
    {
        /// <summary>Initializes a new instance of the <see cref="BaseClientIpAddress"/> class.</summary>
        protected BaseClientIpAddress() { }

        /// <inheritdoc />
        public abstract string Ip { get; set; }

        /// <inheritdoc />
        public abstract IPAddress IpAddress { get; set; }
    }
}
