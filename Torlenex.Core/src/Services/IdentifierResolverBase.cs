using System.Runtime.Remoting.Messaging;
using Catel.Logging;
using Catel.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Abstract implementation of the <see cref="IIdentifierResolver"/> interface.
    /// </summary>
    public abstract class IdentifierResolverBase : ServiceBase, IIdentifierResolver
    {
        /// <summary>
        /// Resolves an <see cref="IIdentifier"/> implementation parsed form its JSON representaion.
        /// </summary>
        /// <typeparam name="TIdentifier">The type of the identifier to resolve.</typeparam>
        /// <param name="json">The JSON representation of the identifier.</param>
        /// <returns>An instance <typeparamref name="TIdentifier"/></returns>
        public abstract TIdentifier ResolveFromJson<TIdentifier>(string json) where TIdentifier : IIdentifier;
        
    }
}
