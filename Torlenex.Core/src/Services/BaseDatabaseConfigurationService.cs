using System;
using System.Threading.Tasks;
using Catel.Services;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Base class for database configuration starup checks.
    /// </summary>
    public abstract class BaseDatabaseConfigurationService : ServiceBase, IDatabaseConfigurationService
    {
        /// <summary>
        /// Checks if set database connections are working on app startup.
        /// </summary>
        /// <returns>Result of control: False if any connection cannot be resolved, true if all works well.</returns>
        public abstract Task<Boolean?> DeterminDatabaseConfig();
    }
}
