/*
 * Declares a Catel service exposing the web proxy and the credentials to use with it.
 */
using System.Net;
using Catel.Services;

namespace Torlenex.Utils.Service
{
    public interface IProxyResolverService : IService
    {
        ICredentials Credentials { get; }

        IWebProxy Proxy { get; }
    }
}
