using System.Net;

namespace Torlenex.Utils.Service;

/// <summary>
/// Specialized Proxy resolver when no proxy should be initialized
/// Implements the <see cref="BaseProxyResolverService" />
/// </summary>
/// <seealso cref="BaseProxyResolverService" />
public class NullProxyResolverService : BaseProxyResolverService
{
    /// <summary>
    /// Gets the credentials.
    /// </summary>
    /// <value>The credentials.</value>
    public override ICredentials? Credentials { get; }
    /// <summary>
    /// Gets the proxy.
    /// </summary>
    /// <value>The proxy.</value>
    public override IWebProxy? Proxy { get; }
}
