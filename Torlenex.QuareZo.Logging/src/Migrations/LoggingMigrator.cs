/*
 * Migrates LoggingDbContext to the latest migration via Configuration; base(true) reuses the
 * triggering context's connection settings.
 */
using System.Data.Entity;
using Torlenex.QuareZo.Logging.Models;
using Torlenex.QuareZo.Logging.Storage;

namespace Torlenex.QuareZo.Logging.Migrations
{
    internal sealed class LoggingMigrator : MigrateDatabaseToLatestVersion
        <
            LoggingDbContext,
            Configuration
        >
    {
        public LoggingMigrator()
            : base(true)
        {
        }
    }
}
