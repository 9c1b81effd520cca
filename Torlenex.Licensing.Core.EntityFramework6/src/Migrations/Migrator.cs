/*
 * Database initializer that brings the database to the newest migration through Configuration.
 */
using System.Data.Entity;

namespace Torlenex.Licensing.Core.EntityFramework6.Migrations
{
    internal class Migrator: MigrateDatabaseToLatestVersion<LicenseDbContext, Configuration>
    {
        /// <summary>
        /// true runs the migrations on the connection of the context being initialized.
        /// </summary>
        public Migrator(): base(true)
        {
            
        }
    }
}
