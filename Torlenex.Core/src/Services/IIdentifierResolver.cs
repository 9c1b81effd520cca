/*
 * Declares a service that builds an identifier of the requested IIdentifier type from a JSON
 * string.
 */
using Catel.Services;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Services
{
    public interface IIdentifierResolver : IService
    {
        TIdentifier ResolveFromJson<TIdentifier>(string json)
            where TIdentifier : IIdentifier;
    }
}
