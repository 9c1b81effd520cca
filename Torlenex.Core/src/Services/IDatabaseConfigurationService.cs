/*
 * Declares a service whose configuration step asynchronously returns a nullable bool.
 */
using System.Threading.Tasks;
using Catel.Services;

namespace Torlenex.Core.Services
{
    public interface IDatabaseConfigurationService : IService
    {
        Task<bool?> DeterminDatabaseConfig();
    }
}
