using System.Net;
using Catel.Services;

namespace Torlenex.Utils.Service
{
    /// <summary>
    /// Base for services that supply a web proxy and its credentials. Both come from derived
    /// classes.
    /// </summary>
    public abstract class BaseProxyResolverService : ServiceBase, IProxyResolverService
    {
        /// <summary>
        /// Diese Eigenschaft gibt oder setzt die Anmelde-Daten des Systems für den Proxyserver zurück.
        /// </summary>
        public abstract ICredentials Credentials { get; }

        /// <summary>
        /// Diese Eigenschaft gibt den Proxy zurück
        /// </summary>
        public abstract IWebProxy Proxy { get; }
    }
}
