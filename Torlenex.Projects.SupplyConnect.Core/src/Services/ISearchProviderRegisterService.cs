/*
 * Service contract for registering a search provider by its type, with any number of extra
 * arguments given as an object array.
 */
using Catel.Services;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public interface ISearchProviderRegisterService : IService
    {
        void RegisterSearchProvider<TProvider>(params object[] arguments)
            where TProvider : ISupplyConnectorSearchProvider;
    }
}
