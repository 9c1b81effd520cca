/*
 * Initializer that applies pending migrations up to the latest version.
 */
using System.Data.Entity;

namespace Torlenex.Projects.ScUnkownProductResetter.Migrations
{
    internal class Migrator : MigrateDatabaseToLatestVersion<Data.VcResetContext, Configuration>
    {
        /// <summary>
        /// True migrates the database the initialized context points to, not a default connection.
        /// </summary>
        public Migrator()
            : base(true)
        {
        }
    }
}
